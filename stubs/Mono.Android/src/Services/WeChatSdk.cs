// Stand-in for the WeChat SDK (libammsdk binding): refuses every request, so a payment always answers unpaid.
using Android.Content;

namespace Com.Tencent.Mm.Sdk.Modelbase
{
    public abstract class BaseReq
    {
    }
}

namespace Com.Tencent.Mm.Sdk.Modelpay
{
    public class PayReq : Com.Tencent.Mm.Sdk.Modelbase.BaseReq
    {
        public string AppId { get; set; }
        public string PartnerId { get; set; }
        public string PrepayId { get; set; }
        public string PackageValue { get; set; }
        public string NonceStr { get; set; }
        public string TimeStamp { get; set; }
        public string Sign { get; set; }
    }
}

namespace Com.Tencent.Mm.Sdk.Openapi
{
    public interface IWXAPI
    {
        bool RegisterApp(string appId);
        bool SendReq(Com.Tencent.Mm.Sdk.Modelbase.BaseReq req);
    }

    public static class WXAPIFactory
    {
        public static IWXAPI CreateWXAPI(Context context, string appId)
        {
            // Ignores both arguments and returns an API that fails every call, whereas the real
            // SDK's API can register with an installed WeChat and send requests to it.
            return new NotInstalledWXAPI();
        }

        // 注册与发送都不成: 支付一律未付
        class NotInstalledWXAPI : IWXAPI
        {
            public bool RegisterApp(string appId)
            {
                return false;
            }

            public bool SendReq(Com.Tencent.Mm.Sdk.Modelbase.BaseReq req)
            {
                return false;
            }
        }
    }
}
