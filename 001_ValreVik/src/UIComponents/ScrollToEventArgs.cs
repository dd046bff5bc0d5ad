/*
 * Carries horizontal and vertical scroll coordinates as event data; both stay settable after
 * construction.
 */
using System;

namespace ValreVik.UIComponents
{
    public class ScrollToEventArgs : EventArgs
    {
        public ScrollToEventArgs(double x, double y)
        {
            ScrollX = x;
            ScrollY = y;
        }

        public double ScrollX { get; set; }

        public double ScrollY { get; set; }
    }
}
