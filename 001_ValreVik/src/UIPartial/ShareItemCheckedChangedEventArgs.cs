/*
 * Event data naming which share platform item became checked.
 */
using System;
using Xamarin.Forms;

namespace ValreVik.UIPartial
{
    public class ShareItemCheckedChangedEventArgs : EventArgs
    {
        public Dependency.SharePlatformType CheckedType { get; set; }
    }
}
