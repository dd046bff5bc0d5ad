using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Net.Mail;
using System.Xml.Serialization;

namespace Cynovio.Syledex.AppModel
{
    /// <summary>
    /// 个人中心消息回复
    /// </summary>
    public class MessageReply
    {
        /// <summary>
        /// 自增ID
        /// </summary>
        public long PKID { get; set; }

        /// <summary>
        /// 消息ID
        /// </summary>
        public long MsgId { get; set; }

        /// <summary>
        /// 内容
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 用户
        /// </summary>
        public long UserId { get; set; }

        /// <summary>
        /// 审核状态
        /// </summary>
        public int Checked { get; set; }

        /// <summary>
        /// 是否已删除
        /// </summary>
        public bool IsDelete { get; set; }

        /// <summary>
        /// 楼层
        /// </summary>
        public int Floor { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public long CreateTime { get; set; }

        /// <summary>
        /// 上级ID
        /// </summary>
        public long ParentId { get; set; }

        /// <summary>
        /// 上级楼层
        /// </summary>
        public int ParentFloor { get; set; }

        /// <summary>
        /// 图片
        /// </summary>
        public List<string> Images { get; set; }

        /// <summary>
        /// 回复者
        /// </summary>
        public AgentShop User { get; set; }

        /// <summary>
        /// 被回复者
        /// </summary>
        public AgentShop ParentUser { get; set; }

        /// <summary>
        /// 子回复
        /// </summary>
        public List<MessageReply> ChildReply { get; set; }

        /// <summary>
        /// 子回复里是否有更多回复
        /// </summary>
        public bool HasMoreChildren { get; set; }

        /// <summary>
        /// 子回复里是否有更多回复总数
        /// </summary>
        public int HasMoreChildrenCount { get; set; }
    }
}
