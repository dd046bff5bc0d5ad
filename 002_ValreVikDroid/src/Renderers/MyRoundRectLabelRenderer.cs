/*
 * Renders CircularLabel as white text on the RedCircle drawable, using a typeface loaded from the
 * iconfont/iconfont.ttf asset. The font field is created once for each renderer instance when it
 * is constructed. It is applied when the element is attached, and applied again after every
 * property change once the base class has handled that change.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using ValreVik.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ValreVik.UIComponents;

using ValreVik.Droid;
using ValreVik.Models;
using System.ComponentModel;

[assembly: ExportRenderer(typeof(CircularLabel), typeof(MyRoundRectLabelRenderer))]
namespace ValreVik.Droid.Renderers
{
    public class MyRoundRectLabelRenderer : LabelRenderer
    {

        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);
            // BringToFront moves the native view to the top of its parent's drawing order.
            this.Control.BringToFront();
            this.Control.SetTextColor(Android.Graphics.Color.White);
            this.Control.SetBackgroundResource(Resource.Drawable.RedCircle);
            this.Control.Typeface = font;

        }
        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            this.Control.Typeface = font;
        }
        private Android.Graphics.Typeface font = Android.Graphics.Typeface.CreateFromAsset(Forms.Context.Assets, "iconfont/iconfont.ttf");
    }
}
