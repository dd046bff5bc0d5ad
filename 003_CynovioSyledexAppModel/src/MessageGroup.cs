using System.ComponentModel.DataAnnotations;
using System.Net.Mail;
using System.Xml.Serialization;

namespace Cynovio.Syledex.AppModel
{
    /// <summary>
    /// 个人中心消息箱按分类
    /// </summary>
    public class MessageGroup
    {
        /// <summary>
        /// 分类ID
        /// </summary>
        public int GroupId { get; set; }

        /// <summary>
        /// 标签
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int Sort { get; set; }

        /// <summary>
        /// 是否已锁定
        /// </summary>
        public bool IsClose { get; set; }

        /// <summary>
        /// 是否公开
        /// </summary>
        public bool IsPublic { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public long CreateTime { get; set; }

        /// <summary>
        /// 简介
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 图片
        /// </summary>
        public string Icon { get; set; }

        /// <summary>
        /// 等待阅读数
        /// </summary>
        public int WaitReadCount { get; set; }
    }
}
