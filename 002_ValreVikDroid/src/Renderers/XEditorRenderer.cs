/*
 * Renders XEditor as an Android text field with no background, taking its hint from Placeholder
 * and its text size from TextSize. Both are applied when an element is attached. After that they
 * are applied again only when Placeholder changes, so TextSize is refreshed together with a
 * Placeholder change.
 */
using Android.Content;
using Android.Content.Res;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ValreVik.UIComponents;
using ValreVik.Droid.Renderers;

[assembly: ExportRenderer(typeof(XEditor), typeof(XEditorRenderer))]
namespace ValreVik.Droid.Renderers
{
    public class XEditorRenderer : EditorRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Editor> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                var entry = e.NewElement as XEditor;
                this.Control.Hint = entry.Placeholder;
                // Setting TextSize on the native view uses scaled pixels, its default unit.
                this.Control.TextSize = (float)entry.TextSize;
                this.Control.SetBackgroundDrawable(null);
            }
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == XEditor.PlaceholderProperty.PropertyName)
            {
                var entry = this.Element as XEditor;
                this.Control.Hint = entry.Placeholder;
                this.Control.TextSize = (float)entry.TextSize;
                this.Control.SetBackgroundDrawable(null);
            }
        }
    }
}
