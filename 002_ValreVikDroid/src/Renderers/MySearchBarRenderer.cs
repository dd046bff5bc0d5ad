/*
 * Restyles every Xamarin.Forms SearchBar on Android. It removes the search view's background and
 * the inner text field's background, and sets that field's text to gray (102, 102, 102). The inner
 * field is found at run time by resolving the platform id android:id/search_src_text.
 */
using Android.Graphics;
using Android.Widget;
using ValreVik.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(Xamarin.Forms.SearchBar), typeof(MySearchBarRenderer))]
namespace ValreVik.Droid.Renderers
{
    public class MySearchBarRenderer : SearchBarRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.SearchBar> e)
        {
            base.OnElementChanged(e);

            // box 下划线颜色
            this.Control.SetBackgroundDrawable(null);
            int textId = this.Control.Context.Resources.GetIdentifier("android:id/search_src_text", null, null);
            TextView textView = (TextView)this.Control.FindViewById(textId);
            textView.SetTextColor(new Android.Graphics.Color(102, 102, 102));
            textView.SetBackgroundDrawable(null);
        }
    }
}
