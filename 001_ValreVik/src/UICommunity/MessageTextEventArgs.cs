/*
 * Event arguments that carry one text string, stored from the constructor in a settable property.
 */
using System;
using Xamarin.Forms;

namespace ValreVik.UICommunity
{
    public class MessageTextEventArgs : EventArgs
    {
        public MessageTextEventArgs(string text)
        {
            this.Text = text;
        }
        public string Text { get; set; }
    }
}
