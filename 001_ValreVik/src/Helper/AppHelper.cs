/*
 * Finds the push device token: an in-memory copy first, then the value saved in PageCache, then
 * repeated polling of the push service, storing any token it finds in both places.
 */
using ValreVik.Models;
using ValreVik.UIComponents;
using System;
using System.Threading.Tasks;

namespace ValreVik.Helper
{
    public static class AppHelper
    {
        static string _DeviceToken;

        public static IFastCellCache FastCellCache
        {
            get;
            set;
        }

        public async static Task<string> GetDeviceToken()
        {
            if (!String.IsNullOrWhiteSpace(_DeviceToken))
                return _DeviceToken;

            _DeviceToken = PageCache.Get("DeviceToken");
            if (!String.IsNullOrWhiteSpace(_DeviceToken)) {
                PageCache.SaveOrUpdateCache("DeviceToken", _DeviceToken);
                return _DeviceToken;
            }

            // 尝试多次获取
            for (int index = 0; index < 60; index++) {
                _DeviceToken = D.UMPush.GetDeviceToken();
                if (String.IsNullOrWhiteSpace(_DeviceToken))
                    await Task.Delay(2000 + index * 1000);
                else {
                    PageCache.SaveOrUpdateCache("DeviceToken", _DeviceToken);
                    break;
                }
            }

            return _DeviceToken;
        }
    }
}
