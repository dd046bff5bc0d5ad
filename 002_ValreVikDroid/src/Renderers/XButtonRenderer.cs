using Android.Graphics;
using ValreVik.UIComponents;
using ValreVik.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace ValreVik.Droid.Renderers
{
    public class XButtonRenderer : ButtonRenderer
    {
    }
}
