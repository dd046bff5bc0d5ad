using System.ComponentModel.DataAnnotations;

namespace Cynovio.Syledex.AppModel
{
    /// <summary>
    /// Unread count per user and module. A Module left at 0 matches no EnumSyledexModule member.
    /// </summary>
    public class RemindMark
    {
        /// <summary>
        /// 自增ID
        /// </summary>
        public long PKID { get; set; }

        /// <summary>
        /// 用户Id
        /// </summary>
        public long UserId { get; set; }

        /// <summary>
        /// 该未读取所属模块
        /// </summary>
        public EnumSyledexModule Module { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int Count { get; set; }
    }
}
