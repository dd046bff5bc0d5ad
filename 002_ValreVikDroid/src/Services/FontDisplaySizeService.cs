/*
 * Measures how tall a string wraps to at a given font size and width, in density-independent
 * units, by laying it out with Android's StaticLayout.
 */
using Android.Text;
using ValreVik.Dependency;
using Xamarin.Forms;

[assembly: Dependency(typeof(ValreVik.Droid.Services.FontDisplaySizeService))]
namespace ValreVik.Droid.Services
{
    public class FontDisplaySizeService : IFontDisplaySize
    {
        public double GetFontDisplayHeight(string str, float fontSize, float contentWidth)
        {
            var density = Forms.Context.Resources.DisplayMetrics.Density;
            var paint = new TextPaint();
            // Size and width are converted from dp to pixels and the height converted back; for
            // example, size 16 at density 2 lays out at 32 px.
            paint.TextSize = fontSize * density;
            var layout = new StaticLayout(str, paint, (int)(contentWidth * density), Android.Text.Layout.Alignment.AlignNormal, 1f, 0f, false);
            return layout.Height / density;
        }
    }
}
