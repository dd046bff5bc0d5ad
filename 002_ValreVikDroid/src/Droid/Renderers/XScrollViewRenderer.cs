/*
 * Lets shared code ask an XScrollView to scroll smoothly and to show or hide its scroll bars on
 * Android. OnElementChanged caches the element as scroll and subscribes to its AScrollToAsync
 * event. It also moves the PropertyChanged subscription from the old element to the new one. Both
 * handlers work on the renderer's first child view, which the scroll handler casts to
 * HorizontalScrollView before calling SmoothScrollTo with the requested offsets truncated to whole
 * pixels.
 */
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ValreVik.UIComponents;
using Android.Views;
using Android.Widget;
using ValreVik.Droid.Droid.Renderers;

[assembly: ExportRenderer(typeof(XScrollView), typeof(XScrollViewRenderer))]
namespace ValreVik.Droid.Droid.Renderers
{
    public class XScrollViewRenderer : ScrollViewRenderer
    {
        ValreVik.UIComponents.XScrollView scroll;
        HorizontalScrollView hScrollView;
        Layout<Xamarin.Forms.View> content;
        float startY, endY;
        double paddingTop;
        protected override void OnElementChanged(VisualElementChangedEventArgs e)
        {
            base.OnElementChanged(e);
            // scroll is set only from the first non-null element. Later element changes keep that
            // cached reference.
            if (Element != null && scroll == null)
            {
                scroll = (XScrollView)Element;
            }
            if (scroll != null && e.NewElement != null)
                scroll.AScrollToAsync += OnAScrollToAsync;

            if (e.OldElement != null)
                e.OldElement.PropertyChanged -= OnElementPropertyChanged;
            if (e.NewElement != null)
                e.NewElement.PropertyChanged += OnElementPropertyChanged;
        }

       void OnAScrollToAsync(object sender, ScrollToEventArgs e)
        {
            try
            {
                hScrollView = (HorizontalScrollView)this.GetChildAt(0);
                hScrollView.SmoothScrollTo((int)e.ScrollX, (int)e.ScrollY);
            }
            catch
            { }
        }

       void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any property change copies both scroll-bar flags again; the ChildCount check skips
            // this until the native child exists.
            if (this.ChildCount > 0)
            {
                this.GetChildAt(0).HorizontalScrollBarEnabled = scroll.HorizontalScrollBarEnabled;
                this.GetChildAt(0).VerticalScrollBarEnabled = scroll.VerticalScrollBarEnabled;
            }
        }
    }
}
