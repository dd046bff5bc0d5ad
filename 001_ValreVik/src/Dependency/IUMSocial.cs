/*
 * Social sharing contract: check whether the WeChat, Weibo or QQ client is installed, then share a
 * title, text, image and link to one platform, with the outcome passed to a callback.
 */
using System;
using ValreVik.Models;

namespace ValreVik.Dependency
{
	public interface IUMSocial
	{
		bool HasWeiXinClient();
		bool HasWeiboClient();
		bool HasQQClient();

		void Share(SharePlatformType sharePlatformType, string title, string content, string imageUrl, string url, Action<UMSocialResponseModel> callback);
	}
}
