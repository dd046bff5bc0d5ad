/*
 * Answers IDevice queries on Android: screen size in density-independent units, the Android ID,
 * manufacturer and model, the app's version name and the OS release string. Each call reads fresh
 * values from the Forms context or Build.
 */
using Android.OS;
using Android.Provider;
using ValreVik.Dependency;
using Xamarin.Forms;

[assembly: Dependency(typeof(ValreVik.Droid.Services.DeviceService))]
namespace ValreVik.Droid.Services
{
    public class DeviceService : IDevice
    {
        public double GetDisplayWidth()
        {
            var metrics = Forms.Context.Resources.DisplayMetrics;
            // Pixels divided by density give dp; for example, 1080 pixels at density 3 gives 360.
            return metrics.WidthPixels / metrics.Density;
        }

        public double GetDisplayHeight()
        {
            var metrics = Forms.Context.Resources.DisplayMetrics;
            return metrics.HeightPixels / metrics.Density;
        }

        public string GetDeviceId()
        {
            return Settings.Secure.GetString(Forms.Context.ContentResolver, Settings.Secure.AndroidId);
        }

        public string GetDeviceInfo()
        {
            return Build.Manufacturer + " " + Build.Model;
        }

        public string GetAppVersion()
        {
            return Forms.Context.PackageManager.GetPackageInfo(Forms.Context.PackageName, 0).VersionName;
        }

        public string GetSystemVersion()
        {
            return Build.VERSION.Release;
        }
    }
}
