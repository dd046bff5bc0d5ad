/*
 * Event data carrying one integer product id from a button click.
 */
using System;

namespace ValreVik.UIPartial
{
    public class ButtonClickEventArgs : EventArgs
    {
        public ButtonClickEventArgs(int id)
        {
            productId = id;
        }

        public int productId { get; set; }
    }
}
