/*
 * Registers a renderer for XButton that adds nothing, so XButton draws exactly like a standard
 * Forms Button on Android.
 */
using Android.Graphics;
using ValreVik.UIComponents;
using ValreVik.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(XButton), typeof(XButtonRenderer))]
namespace ValreVik.Droid.Renderers
{
    public class XButtonRenderer : ButtonRenderer
    {
    }
}
