/*
 * A web view that keeps a content height and applies it as its requested height only when
 * ChangedHeightRequest is called.
 */
using Xamarin.Forms;

namespace ValreVik.UIComponents
{
    public class XWebView : WebView
    {
        public int ContentHeight { get; set; }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
        }

        public void ChangedHeightRequest()
        {
            this.HeightRequest = ContentHeight;
        }
    }
}
