/*
 * Android launcher activity that starts Forms and the shared App and forwards resume and pause to
 * the analytics dependency. It also hands activity results to FileDialogService, so image picks
 * started elsewhere reach their callback.
 */
using Android.App;
using Android.Content;
using Android.OS;
using ValreVik.Droid.Services;

namespace ValreVik.Droid
{
    [Activity(Label = "友店", MainLauncher = true)]
    public class MainActivity : Xamarin.Forms.Platform.Android.FormsApplicationActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Forms must be initialized before App is constructed and loaded.
            global::Xamarin.Forms.Forms.Init(this, bundle);
            LoadApplication(new App());
        }

        protected override void OnResume()
        {
            base.OnResume();
            D.UMAnalytics.OnResume();
        }

        protected override void OnPause()
        {
            base.OnPause();
            D.UMAnalytics.OnPause();
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            FileDialogService.OnActivityResult(requestCode, resultCode, data);
        }
    }
}
