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

        // 宿主(示例程序)代替相册回答选图: 以文件 Uri 交回, 如同相册的结果
        public void PickResult(string file)
        {
            OnActivityResult(FileDialogService.PickImageRequestCode, Result.Ok, new Intent { Data = Android.Net.Uri.FromFile(new Java.IO.File(file)) });
        }
    }
}
