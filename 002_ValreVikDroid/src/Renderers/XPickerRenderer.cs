/*
 * Renders XPicker with gray (102, 102, 102) text, start gravity, the element's background color
 * and a text alignment mapped from the Forms value. All of these are set once, when an element is
 * attached and a native control exists. No property-change handling is done here.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using ValreVik.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ValreVik.UIComponents;

[assembly: ExportRenderer(typeof(XPicker), typeof(XPickerRenderer))]
namespace ValreVik.Droid.Renderers
{
    public class XPickerRenderer : PickerRenderer
    {
        XPicker xpicker;

        protected override void OnElementChanged(ElementChangedEventArgs<Picker> e)
        {
            base.OnElementChanged(e);
            if (this.Control != null && this.Element != null)
            {
                xpicker = (XPicker)this.Element;
                this.Control.TextAlignment = NativeTextAlignment(xpicker.TextAlignment);
                this.Control.SetTextColor(new Android.Graphics.Color(102, 102, 102));
                this.Control.Gravity = GravityFlags.Start;
                this.Control.SetBackgroundColor(xpicker.BackgroundColor.ToAndroid());
            }
        }

        /// <summary>
        /// Start becomes TextStart and End becomes TextEnd. Center, or any value not listed,
        /// becomes Center.
        /// </summary>
        private Android.Views.TextAlignment NativeTextAlignment(Xamarin.Forms.TextAlignment ta)
        {
            switch (ta)
            {
                case  Xamarin.Forms.TextAlignment.Center : return Android.Views.TextAlignment.Center;
                case  Xamarin.Forms.TextAlignment.End : return Android.Views.TextAlignment.TextEnd;
                case  Xamarin.Forms.TextAlignment.Start: return Android.Views.TextAlignment.TextStart;
                default: return Android.Views.TextAlignment.Center;
            }

            }
    }
}
