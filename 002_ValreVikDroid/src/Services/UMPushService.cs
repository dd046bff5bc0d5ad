// 友盟推送是外部服务: 设备 token 用一个本机生成并存在 preferences 里的值代替 (plain stand-in: the outside service is not rebuilt)
using System;
using Android.App;
using Android.Content;
using ValreVik.Dependency;
using Xamarin.Forms;

[assembly: Dependency(typeof(ValreVik.Droid.Services.UMPushService))]
namespace ValreVik.Droid.Services
{
    public class UMPushService : IUMPush
    {
        public string GetDeviceToken()
        {
            // Reads the token from private shared preferences. On the first call it makes a random
            // 32-hex-digit GUID and stores it, and later calls return that same value.
            var prefs = Forms.Context.GetSharedPreferences("umeng_push", FileCreationMode.Private);
            var token = prefs.GetString("device_token", null);
            if (token == null)
            {
                token = Guid.NewGuid().ToString("N");
                // Commit writes synchronously, so the token is saved before it is returned.
                prefs.Edit().PutString("device_token", token).Commit();
            }
            return token;
        }
    }
}
