/*
 * Carries what a reply screen needs: the post id, the floor and reply id being answered, and the
 * name of the person answered. The constructor sets all four, and they stay settable afterwards.
 */
namespace ValreVik.UICommunity
{
    /// <summary>
    /// 回复页面的数据:帖子、被回复的楼层和回复
    /// </summary>
    public class ReplyDataPck
    {
        public ReplyDataPck(long msgId, int floor, long pkid, string name)
        {
            MsgId = msgId;
            Floor = floor;
            PKID = pkid;
            Name = name;
        }

        public long MsgId { get; set; }

        /// <summary>
        /// 被回复的楼层，0为回复楼主
        /// </summary>
        public int Floor { get; set; }

        /// <summary>
        /// 被回复的回复Id，0为没有
        /// </summary>
        public long PKID { get; set; }

        /// <summary>
        /// 被回复者
        /// </summary>
        public string Name { get; set; }
    }
}
