/*
 * Hands a prepared WeChat payment request to the WeChat app: it registers the app id, copies each
 * signed field into a PayReq, and sends it.
 */
using System;
using Com.Tencent.Mm.Sdk.Modelpay;
using Com.Tencent.Mm.Sdk.Openapi;
using ValreVik.Dependency;
using ValreVik.Models;
using Xamarin.Forms;

[assembly: Dependency(typeof(ValreVik.Droid.Services.WeixinPayService))]
namespace ValreVik.Droid.Services
{
    public class WeixinPayService : IWeixinPay
    {
        public bool SendPayRequest(WeixinPayReq req, Action callback)
        {
            var api = WXAPIFactory.CreateWXAPI(Forms.Context, req.AppId);
            api.RegisterApp(req.AppId);
            // Returns whether SendReq accepted the request, not the outcome of the payment.
            return api.SendReq(new PayReq
            {
                AppId = req.AppId,
                PartnerId = req.PartnerId,
                PrepayId = req.PrepayId,
                PackageValue = req.PackageValue,
                NonceStr = req.NonceStr,
                TimeStamp = req.TimeStamp,
                Sign = req.Sign,
            });
        }
    }
}
