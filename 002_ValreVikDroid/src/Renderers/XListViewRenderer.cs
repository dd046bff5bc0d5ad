/*
 * Lets shared code return an XListView to its first row: each ScrollTop event raised by the
 * element calls SetSelection(0) on the native list. The handler is attached whenever a new element
 * arrives while a native control exists.
 */
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using ValreVik.UIComponents;
using ValreVik.Droid.Renderers;

[assembly: ExportRenderer(typeof(XListView), typeof(XListViewRenderer))]
namespace ValreVik.Droid.Renderers
{
    public class XListViewRenderer : ListViewRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<ListView> e)
        {
            base.OnElementChanged(e);
            if (Control != null && e.NewElement != null)
            {
                var listview = e.NewElement as XListView;
                listview.ScrollTop += (s, args) => { Control.SetSelection(0); };
            }
        }

    }

}
