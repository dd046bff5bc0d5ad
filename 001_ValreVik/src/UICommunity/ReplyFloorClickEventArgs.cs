/*
 * Event data carrying the MessageReply of the floor that was tapped.
 */
using System;
using Cynovio.Syledex.AppModel;

namespace ValreVik.UICommunity
{
    public class ReplyFloorClickEventArgs : EventArgs
    {
        public ReplyFloorClickEventArgs(MessageReply item)
        {
            Item = item;
        }
        public MessageReply Item { get; set; }
    }
}
