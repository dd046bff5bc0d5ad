// Stand-in for Mono.Android: Instrumentation, what Android itself does to an activity, for the host that plays Android.
namespace Android.App
{
    public partial class Instrumentation : Java.Lang.Object
    {
        public void CallActivityOnCreate(Activity activity, Android.OS.Bundle icicle)
        {
            activity.OnCreate(icicle);
        }

        public void CallActivityOnResume(Activity activity)
        {
            activity.OnResume();
        }

        public void CallActivityOnPause(Activity activity)
        {
            activity.OnPause();
        }

        // The answer to the activity's open pick request (a chosen file); false when none is open.
        public bool SendActivityResult(Activity activity, Result resultCode, Android.Content.Intent data)
        {
            var code = activity.PendingRequestCode;
            if (code == null)
                return false;
            activity.PendingRequestCode = null;
            activity.OnActivityResult(code.Value, resultCode, data);
            return true;
        }
    }
}
