// Stand-in for Mono.Android (Android.App, Android.Content, Android.OS, Android.Net, Android.Provider): one app, one process, device facts as plain values.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content.PM;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract partial class Context : Java.Lang.Object
    {
        public const string ClipboardService = "clipboard";

        static ClipboardManager clipboard;

        public virtual Resources Resources { get { return Resources.System; } }

        public virtual AssetManager Assets { get { return AssetManager.Instance; } }

        public virtual Context ApplicationContext { get { return Android.App.Application.Context; } }

        public virtual string PackageName { get { return AppResources.Manifest?.Root.Attribute("package")?.Value; } }

        public virtual PackageManager PackageManager { get { return PackageManager.Instance; } }

        public virtual ContentResolver ContentResolver { get { return ContentResolver.Instance; } }

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            // Any name but the clipboard gives null in this stub, whereas Android returns a
            // service for each of its service names. One ClipboardManager is created on first use
            // and shared by every context.
            if (name == ClipboardService)
                return clipboard ?? (clipboard = new ClipboardManager());
            return null;
        }
    }

    [Register("android/content/ContextWrapper", DoNotGenerateAcw = true)]
    public partial class ContextWrapper : Context
    {
    }

    [Register("android/content/ContentResolver", DoNotGenerateAcw = true)]
    public partial class ContentResolver : Java.Lang.Object
    {
        internal static readonly ContentResolver Instance = new ContentResolver();
    }

    [Register("android/content/Intent", DoNotGenerateAcw = true)]
    public partial class Intent : Java.Lang.Object
    {
        public Intent()
        {
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public string Action { get; set; }

        public Android.Net.Uri Data { get; set; }
    }

    // The clipboard keeps what it is given.
    [Register("android/content/ClipboardManager", DoNotGenerateAcw = true)]
    public partial class ClipboardManager : Java.Lang.Object
    {
        public ClipData PrimaryClip { get; set; }

        public bool HasPrimaryClip { get { return PrimaryClip != null; } }

        public string Text
        {
            get { return PrimaryClip == null || PrimaryClip.ItemCount == 0 ? null : PrimaryClip.GetItemAt(0).Text; }
            set { PrimaryClip = ClipData.NewPlainText(null, value); }
        }
    }

    [Register("android/content/ClipData", DoNotGenerateAcw = true)]
    public partial class ClipData : Java.Lang.Object
    {
        readonly List<Item> items = new List<Item>();

        public static ClipData NewPlainText(string label, string text)
        {
            var clip = new ClipData();
            clip.items.Add(new Item(text));
            return clip;
        }

        public int ItemCount { get { return items.Count; } }

        public Item GetItemAt(int index)
        {
            return items[index];
        }

        [Register("android/content/ClipData$Item", DoNotGenerateAcw = true)]
        public partial class Item : Java.Lang.Object
        {
            public Item(string text)
            {
                Text = text;
            }

            public string Text { get; private set; }
        }
    }

    // Files the app ships (AndroidManifest.xml, layouts) as embedded resources of its assemblies.
    internal static partial class AppResources
    {
        static XDocument manifest;

        public static Stream Open(string nameEnd)
        {
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
            {
                var name = asm.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith(nameEnd, StringComparison.OrdinalIgnoreCase));
                if (name != null)
                    return asm.GetManifestResourceStream(name);
            }
            return null;
        }

        public static XDocument Manifest
        {
            get
            {
                if (manifest == null)
                {
                    var stream = Open("AndroidManifest.xml");
                    if (stream != null)
                        using (stream)
                            manifest = XDocument.Load(stream);
                }
                return manifest;
            }
        }

        public static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
    }
}

namespace Android.Content.Res
{
    [Register("android/content/res/Resources", DoNotGenerateAcw = true)]
    public partial class Resources : Java.Lang.Object
    {
        public static Resources System { get; } = new Resources();

        // Ids of the framework's own views that apps look up by name.
        static readonly Dictionary<string, int> systemIds = new Dictionary<string, int>
        {
            { "android:id/search_src_text", Android.Widget.SearchView.SearchSrcTextId },
        };

        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();

        public int GetIdentifier(string name, string defType, string defPackage)
        {
            int id;
            // Only the listed framework ids are found, and defType and defPackage are ignored, so
            // any other name gives 0. Android also resolves the app's own resources.
            return systemIds.TryGetValue(name, out id) ? id : 0;
        }
    }

    [Register("android/content/res/AssetManager", DoNotGenerateAcw = true)]
    public sealed partial class AssetManager : Java.Lang.Object
    {
        internal static readonly AssetManager Instance = new AssetManager();
    }
}

namespace Android.Content.PM
{
    [Register("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
    public partial class PackageManager : Java.Lang.Object
    {
        internal static readonly PackageManager Instance = new PackageManager();

        // Other apps that a test's own call marks installed; no start, setting or example command adds to it.
        public static readonly HashSet<string> InstalledByTest = new HashSet<string>();

        // Only the app itself is installed; its facts come from its AndroidManifest.xml.
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            // The flags are ignored in this stub, unlike Android, which fills in activities or
            // meta-data as they ask.
            if (InstalledByTest.Contains(packageName))
                return new PackageInfo { PackageName = packageName };
            var root = AppResources.Manifest?.Root;
            if (root == null || root.Attribute("package")?.Value != packageName)
                throw new NameNotFoundException(packageName);
            int code;
            // A missing or unparsable versionCode leaves code at 0, because TryParse sets it to 0
            // on failure.
            int.TryParse(root.Attribute(AppResources.AndroidNs + "versionCode")?.Value, out code);
            return new PackageInfo { PackageName = packageName, VersionName = root.Attribute(AppResources.AndroidNs + "versionName")?.Value, VersionCode = code };
        }

        [Register("android/content/pm/PackageManager$NameNotFoundException", DoNotGenerateAcw = true)]
        public partial class NameNotFoundException : Android.Util.AndroidException
        {
            public NameNotFoundException(string name) : base(name)
            {
            }
        }
    }

    [Register("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
    public partial class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        public string VersionName { get; set; }
        public int VersionCode { get; set; }
    }

    [Flags]
    public enum PackageInfoFlags
    {
        Activities = 1,
        MetaData = 128,
    }

    [Flags]
    public enum ConfigChanges
    {
        Orientation = 128,
        ScreenSize = 1024,
    }

    public enum ScreenOrientation
    {
        Unspecified = -1,
        Landscape = 0,
        Portrait = 1,
    }
}

namespace Android.Util
{
    [Register("android/util/AndroidException", DoNotGenerateAcw = true)]
    public partial class AndroidException : Java.Lang.Exception
    {
        public AndroidException(string message) : base(message)
        {
        }
    }

    // A 1080x1920 phone at 3x.
    [Register("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
    public partial class DisplayMetrics : Java.Lang.Object
    {
        public int WidthPixels { get; set; } = 1080;
        public int HeightPixels { get; set; } = 1920;
        public float Density { get; set; } = 3f;
        public float ScaledDensity { get; set; } = 3f;
    }

    public partial interface IAttributeSet : IJavaObject
    {
    }

    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2,
    }
}

namespace Android.App
{
    [Register("android/app/Application", DoNotGenerateAcw = true)]
    public partial class Application : Android.Content.ContextWrapper
    {
        static Android.Content.Context context;

        public static Android.Content.Context Context { get { return context ?? (context = new Application()); } }
    }

    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public partial class Activity : Android.Content.ContextWrapper
    {
        public Application Application { get { return (Application)Android.App.Application.Context; } }

        protected internal virtual void OnCreate(Android.OS.Bundle savedInstanceState)
        {
        }

        protected internal virtual void OnResume()
        {
        }

        protected internal virtual void OnPause()
        {
        }

        protected internal virtual void OnDestroy()
        {
        }

        // The gallery takes a pick request and the host answers it (Instrumentation.SendActivityResult);
        // no other app is installed to answer anything else: that request comes straight back cancelled.
        public virtual void StartActivityForResult(Android.Content.Intent intent, int requestCode)
        {
            if (intent.Action == Android.Content.Intent.ActionPick)
                PendingRequestCode = requestCode;
            else
                OnActivityResult(requestCode, Result.Canceled, null);
        }

        internal int? PendingRequestCode;

        public bool IsFinishing { get; private set; }

        public void Finish()
        {
            // Only the flag is set here, and no OnPause or OnDestroy follows, whereas Android goes
            // on to pause and destroy a finished activity.
            IsFinishing = true;
        }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        protected internal virtual void OnActivityResult(int requestCode, Result resultCode, Android.Content.Intent data)
        {
        }
    }

    [Register("android/app/ProgressDialog", DoNotGenerateAcw = true)]
    public partial class ProgressDialog : Java.Lang.Object
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed partial class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
        public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
    }

    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1,
    }
}

namespace Android.OS
{
    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed partial class Bundle : Java.Lang.Object
    {
    }

    // The device: plain facts.
    public static partial class Build
    {
        public static string Model { get { return "Android SDK built for x86"; } }
        public static string Manufacturer { get { return "Google"; } }

        public static partial class VERSION
        {
            public static string Release { get { return "6.0"; } }
            public static BuildVersionCodes SdkInt { get { return BuildVersionCodes.M; } }
        }
    }

    public enum BuildVersionCodes
    {
        Kitkat = 19,
        Lollipop = 21,
        M = 23,
    }

    [Register("android/os/Message", DoNotGenerateAcw = true)]
    public sealed partial class Message : Java.Lang.Object
    {
        public int What { get; set; }
        public int Arg1 { get; set; }
        public int Arg2 { get; set; }
        public Handler Target { get; set; }

        public static Message Obtain(Handler h, int what, int arg1, int arg2)
        {
            return new Message { Target = h, What = what, Arg1 = arg1, Arg2 = arg2 };
        }
    }

    // No Looper runs in the stand-in: sent messages wait in the queue and are never handled.
    [Register("android/os/Handler", DoNotGenerateAcw = true)]
    public partial class Handler : Java.Lang.Object
    {
        readonly List<Message> queue = new List<Message>();

        public virtual void HandleMessage(Message msg)
        {
        }

        public bool SendMessage(Message msg)
        {
            queue.Add(msg);
            return true;
        }

        public bool SendEmptyMessage(int what)
        {
            return SendMessage(new Message { Target = this, What = what });
        }

        public bool SendEmptyMessageDelayed(int what, long delayMillis)
        {
            // The delay is dropped, unlike Android; the message joins the queue at once.
            return SendEmptyMessage(what);
        }

        public bool HasMessages(int what)
        {
            return queue.Any(m => m.What == what);
        }

        public void RemoveMessages(int what)
        {
            queue.RemoveAll(m => m.What == what);
        }
    }
}

namespace Android.Net
{
    [Register("android/net/Uri", DoNotGenerateAcw = true)]
    public partial class Uri : Java.Lang.Object
    {
        readonly string text;

        Uri(string text)
        {
            this.text = text;
        }

        public static Uri Parse(string uriString)
        {
            return new Uri(uriString);
        }

        public override string ToString()
        {
            return text;
        }
    }
}

namespace Android.Provider
{
    public partial class Settings
    {
        public partial class Secure
        {
            public const string AndroidId = "android_id";

            public static string GetString(Android.Content.ContentResolver resolver, string name)
            {
                // Only android_id gives a value, one fixed id, and any other name gives null,
                // whereas Android reads these from the device's settings.
                return name == AndroidId ? "5d3f8a2c91b7e604" : null;
            }
        }
    }

    public sealed partial class MediaStore
    {
        public sealed partial class Images
        {
            public sealed partial class Media
            {
            }
        }
    }
}

namespace Android.Locations
{
    [Register("android/location/Location", DoNotGenerateAcw = true)]
    public partial class Location : Java.Lang.Object
    {
    }
}
