/*
 * Android image service registered through the Xamarin.Forms Dependency attribute. Load fetches
 * bytes from an http(s) URL or reads them from a local path. Save writes a JPEG into a ValreVik
 * folder under the public Pictures directory and triggers a media scan. ImageSize reads pixel
 * dimensions without building a bitmap. Load and Save report results through callbacks instead of
 * return values.
 */
using System;
using System.IO;
using System.Net.Http;
using Android.Content;
using Android.Graphics;
using ValreVik.Dependency;
using Xamarin.Forms;

[assembly: Dependency(typeof(ValreVik.Droid.Services.ImageService))]
namespace ValreVik.Droid.Services
{
    public class ImageService : IImageService
    {
        public async void Load(string path, Action<byte[]> callback)
        {
            byte[] data;
            try
            {
                // The "http" prefix also matches https. A null path throws here and, like download
                // or read errors, ends in a null callback argument.
                if (path.StartsWith("http"))
                    data = await new HttpClient().GetByteArrayAsync(path);
                else
                    data = File.ReadAllBytes(path);
            }
            catch
            {
                data = null;
            }
            // This runs outside the try, so an exception thrown by the callback itself isn't
            // caught here.
            callback(data);
        }

        // 存到相册: Pictures 目录, 再通知媒体库扫描
        public void Save(byte[] buffer, Action<bool> callback)
        {
            try
            {
                var dir = System.IO.Path.Combine(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures).AbsolutePath, "ValreVik");
                Directory.CreateDirectory(dir);
                // Each file is named from the local time down to milliseconds.
                var file = System.IO.Path.Combine(dir, DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".jpg");
                File.WriteAllBytes(file, buffer);
                // The scan broadcast makes the new file visible to gallery apps straight away.
                Forms.Context.SendBroadcast(new Intent(Intent.ActionMediaScannerScanFile, Android.Net.Uri.FromFile(new Java.IO.File(file))));
                callback(true);
            }
            catch
            {
                callback(false);
            }
        }

        public Xamarin.Forms.Size ImageSize(byte[] buffer)
        {
            // InJustDecodeBounds decodes only the header, so OutWidth and OutHeight are filled in
            // pixels without allocating a bitmap.
            var options = new BitmapFactory.Options { InJustDecodeBounds = true };
            BitmapFactory.DecodeByteArray(buffer, 0, buffer.Length, options);
            return new Xamarin.Forms.Size(options.OutWidth, options.OutHeight);
        }
    }
}
