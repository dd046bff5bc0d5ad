/*
 * Picks an image with the system gallery and returns its file path through a callback. ImagePicker
 * stores the callback and starts the pick. The result arrives later in OnActivityResult, which the
 * activity must call, and which turns the returned URI into a path.
 */
using System;
using Android.App;
using Android.Content;
using Android.Provider;
using ValreVik.Dependency;
using Xamarin.Forms;

[assembly: Dependency(typeof(ValreVik.Droid.Services.FileDialogService))]
namespace ValreVik.Droid.Services
{
    public class FileDialogService : IFileDialog
    {
        public const int PickImageRequestCode = 1001;

        static Action<string> pickCallback;

        public void ImagePicker(Action<string> callback, FileDialogSourceType type = FileDialogSourceType.PhotoLibrary, bool allowsEditing = false)
        {
            // Only one callback is held, so a second call before the first pick finishes replaces
            // it.
            pickCallback = callback;
            var intent = new Intent(Intent.ActionPick);
            intent.SetType("image/*");
            ((Activity)Forms.Context).StartActivityForResult(intent, PickImageRequestCode);
        }

        // MainActivity.OnActivityResult 把选中的图片交回来; 取消时什么也不做
        public static void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if (requestCode != PickImageRequestCode || resultCode != Result.Ok || pickCallback == null)
                return;
            var callback = pickCallback;
            // The field is cleared before the call, so each callback runs at most once.
            pickCallback = null;
            callback(GetPath(data.Data));
        }

        static string GetPath(Android.Net.Uri uri)
        {
            // File URIs carry the path directly. Other URIs are looked up in the media store's
            // data column, and null is returned when no row comes back.
            if (uri.Scheme == "file")
                return uri.Path;
            using (var cursor = Forms.Context.ContentResolver.Query(uri, new[] { MediaStore.Images.Media.InterfaceConsts.Data }, null, null, null))
            {
                if (cursor == null || !cursor.MoveToFirst())
                    return null;
                return cursor.GetString(cursor.GetColumnIndex(MediaStore.Images.Media.InterfaceConsts.Data));
            }
        }
    }
}
