/*
 * Shares to Android apps through the Umeng social SDK. It maps the shared platform enum to Umeng
 * media, checks by package name whether the WeChat, Weibo and QQ apps are installed, and posts
 * content, image and link to one platform. The result returns through a Java listener that turns
 * the Umeng code into a UMSocialResponseModel for the caller's callback.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Com.Umeng.Socialize.Bean;
using Com.Umeng.Socialize.Controller;
using Com.Umeng.Socialize.Controller.Listener;
using Com.Umeng.Socialize.Media;
using ValreVik.Dependency;
using ValreVik.Models;
using Xamarin.Forms;

[assembly: Dependency(typeof(ValreVik.Droid.Services.UMSocialService))]
namespace ValreVik.Droid.Services
{
    public class UMSocialService : IUMSocial
    {
        /// <summary>
        /// Share looks the platform up here; a SharePlatformType missing from this map throws
        /// KeyNotFoundException.
        /// </summary>
        static readonly Dictionary<SharePlatformType, SHARE_MEDIA> Platforms = new Dictionary<SharePlatformType, SHARE_MEDIA>
        {
            { SharePlatformType.WechatSession, SHARE_MEDIA.Weixin },
            { SharePlatformType.WechatTimeline, SHARE_MEDIA.WeixinCircle },
            { SharePlatformType.Sina, SHARE_MEDIA.Sina },
            { SharePlatformType.QQ, SHARE_MEDIA.Qq },
            { SharePlatformType.Qzone, SHARE_MEDIA.Qzone },
        };

        public bool HasWeiXinClient()
        {
            return IsInstalled("com.tencent.mm");
        }

        public bool HasWeiboClient()
        {
            return IsInstalled("com.sina.weibo");
        }

        public bool HasQQClient()
        {
            return IsInstalled("com.tencent.mobileqq");
        }

        /// <summary>
        /// GetPackageInfo throws NameNotFoundException for a package that is not installed, and the
        /// catch turns that into false.
        /// </summary>
        static bool IsInstalled(string packageName)
        {
            try
            {
                Forms.Context.PackageManager.GetPackageInfo(packageName, 0);
                return true;
            }
            catch (PackageManager.NameNotFoundException)
            {
                return false;
            }
        }

        public void Share(SharePlatformType sharePlatformType, string title, string content, string imageUrl, string url, Action<UMSocialResponseModel> callback)
        {
            var activity = (Activity)Forms.Context;
            var media = Platforms[sharePlatformType];
            var controller = UMServiceFactory.GetUMSocialService("com.umeng.share");
            controller.SetShareContent(content);
            controller.SetShareMedia(new UMImage(activity, imageUrl));
            // The link is attached for the chosen platform only.
            controller.SetAppWebSite(media, url);
            controller.PostShare(activity, media, new SnsPostListener(callback));
        }

        /// <summary>
        /// Inherits Java.Lang.Object so the Java SDK can call it. Only OnComplete does any work,
        /// passing one response to the callback each time it runs.
        /// </summary>
        class SnsPostListener : Java.Lang.Object, SocializeListeners.ISnsPostListener
        {
            readonly Action<UMSocialResponseModel> callback;

            public SnsPostListener(Action<UMSocialResponseModel> callback)
            {
                this.callback = callback;
            }

            public void OnStart()
            {
            }

            public void OnComplete(SHARE_MEDIA platform, int eCode, SocializeEntity entity)
            {
                callback(new UMSocialResponseModel
                {
                    ResponseCode = (UMSResponseCode)eCode,
                    ResponseType = UMSResponse.UMSResponseShareToSNS,
                    Messsage = eCode == (int)UMSResponseCode.UMSResponseCodeSuccess ? "分享成功" : "分享失败",
                });
            }
        }
    }
}
