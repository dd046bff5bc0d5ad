// Stand-in for the Android SDK members the Droid platform services call: pick intent, Uri, content query, shared storage, preferences, broadcasts.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
    public partial class Context
    {
        static readonly Dictionary<string, SharedPreferences> preferences = new Dictionary<string, SharedPreferences>();

        // No receiver (media scanner or other) runs in the stand-in.
        public virtual void SendBroadcast(Intent intent)
        {
        }

        /// <summary>
        /// The mode argument is ignored here, whereas Android applies it to the preferences file it
        /// keeps on disk.
        /// </summary>
        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            SharedPreferences prefs;
            if (!preferences.TryGetValue(name, out prefs))
                preferences[name] = prefs = new SharedPreferences();
            return prefs;
        }
    }

    public partial class Intent
    {
        public const string ActionPick = "android.intent.action.PICK";
        public const string ActionMediaScannerScanFile = "android.intent.action.MEDIA_SCANNER_SCAN_FILE";

        public string Type { get; set; }

        public Intent SetType(string type)
        {
            Type = type;
            return this;
        }
    }

    public partial class ContentResolver
    {
        // No content provider answers in the stand-in.
        public Android.Database.ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
        {
            return null;
        }
    }

    public enum FileCreationMode
    {
        Private = 0,
    }

    public partial interface ISharedPreferences : IJavaObject
    {
        string GetString(string key, string defValue);
        ISharedPreferencesEditor Edit();
    }

    public partial interface ISharedPreferencesEditor : IJavaObject
    {
        ISharedPreferencesEditor PutString(string key, string value);
        bool Commit();
    }

    // Preferences kept in memory for the life of the process; the editor writes straight through.
    class SharedPreferences : Java.Lang.Object, ISharedPreferences, ISharedPreferencesEditor
    {
        readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public string GetString(string key, string defValue)
        {
            string value;
            return values.TryGetValue(key, out value) ? value : defValue;
        }

        public ISharedPreferencesEditor Edit()
        {
            return this;
        }

        public ISharedPreferencesEditor PutString(string key, string value)
        {
            values[key] = value;
            return this;
        }

        public bool Commit()
        {
            return true;
        }
    }
}

namespace Android.Database
{
    public partial interface ICursor : IJavaObject
    {
        bool MoveToFirst();
        int GetColumnIndex(string columnName);
        string GetString(int columnIndex);
    }
}

namespace Android.Net
{
    public partial class Uri
    {
        public string Scheme
        {
            get
            {
                int i = text.IndexOf(':');
                return i > 0 ? text.Substring(0, i) : null;
            }
        }

        public string Path
        {
            get
            {
                System.Uri uri;
                return System.Uri.TryCreate(text, System.UriKind.Absolute, out uri) ? System.Uri.UnescapeDataString(uri.AbsolutePath) : text;
            }
        }

        public static Uri FromFile(Java.IO.File file)
        {
            return Parse(new System.Uri(file.AbsolutePath).AbsoluteUri);
        }
    }
}

namespace Java.IO
{
    public partial class File
    {
        readonly string path;

        public File(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// System.IO.Path.GetFullPath also collapses "." and ".." segments, which Java's
        /// getAbsolutePath leaves in the path.
        /// </summary>
        public string AbsolutePath { get { return System.IO.Path.GetFullPath(path); } }
    }
}

namespace Android.OS
{
    // Shared storage ("/sdcard") is a folder under the temp directory.
    public partial class Environment
    {
        public static string DirectoryPictures { get { return "Pictures"; } }

        public static Java.IO.File GetExternalStoragePublicDirectory(string type)
        {
            return new Java.IO.File(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "sdcard", type));
        }
    }
}

namespace Android.Provider
{
    public partial class MediaStore
    {
        public partial class Images
        {
            public partial class Media
            {
                public static partial class InterfaceConsts
                {
                    public const string Data = "_data";
                }
            }
        }
    }
}
