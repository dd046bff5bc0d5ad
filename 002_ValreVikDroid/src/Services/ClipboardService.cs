/*
 * Puts the Android clipboard behind IClipboard and registers it for the Forms DependencyService.
 * It writes plain text and reads back the first item of the primary clip.
 */
using Android.Content;
using ValreVik.Dependency;
using Xamarin.Forms;

[assembly: Dependency(typeof(ValreVik.Droid.Services.ClipboardService))]
namespace ValreVik.Droid.Services
{
    public class ClipboardService : IClipboard
    {
        ClipboardManager Manager
        {
            get { return (ClipboardManager)Forms.Context.GetSystemService(Context.ClipboardService); }
        }

        public void SetText(string content)
        {
            Manager.PrimaryClip = ClipData.NewPlainText("text", content);
        }

        public string GetText()
        {
            // Returns null when the clipboard is empty; a non-text item can also give null Text.
            return Manager.HasPrimaryClip ? Manager.PrimaryClip.GetItemAt(0).Text : null;
        }
    }
}
