/*
 * Exposes the app version by forwarding to D.Device.GetAppVersion.
 */
namespace Cynovio.FastStone.Client
{
    public static class Device
    {
        public static string GetAppVersion()
        {
            return D.Device.GetAppVersion();
        }
    }
}
