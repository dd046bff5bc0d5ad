/*
 * Extends the list view with two events that callers raise by hand: ScrollToTop fires ScrollTop,
 * and OnScrolled packs coordinates into ScrolledEventArgs.
 */
using System;
using Xamarin.Forms;

namespace ValreVik.UIComponents
{
    public class XListView : ListView
    {
        public event EventHandler ScrollTop;
        public void ScrollToTop()
        {
            // Raising is skipped when no handler is subscribed.
            if (ScrollTop != null)
            {
                ScrollTop(this, new EventArgs());
            }
        }

        public event EventHandler<ScrolledEventArgs> Scrolled;

        public void OnScrolled(double x, double y)
        {
            if (Scrolled != null)
            {
                var e = new ScrolledEventArgs(x, y);
                Scrolled(this, e);
            }
        }
    }
}
