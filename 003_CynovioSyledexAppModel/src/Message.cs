using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Net.Mail;
using System.Xml.Serialization;

namespace Cynovio.Syledex.AppModel
{
    /// <summary>
    /// 个人中心消息箱
    /// </summary>
    public class Message
    {
        /// <summary>
        /// 消息ID
        /// </summary>
        public long MsgId { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 内容
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        /// 短信内容
        /// </summary>
        public string SMSContent { get; set; }

        /// <summary>
        /// 外链
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// 文章图片
        /// </summary>
        public string Src { get; set; }

        /// <summary>
        /// 发送短信
        /// </summary>
        public bool SendSMS { get; set; }

        /// <summary>
        /// 消息类型
        /// </summary>
        public MessageType Type { get; set; }

        /// <summary>
        /// 分类Id
        /// </summary>
        public int GroupId { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public string OptUser { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public long CreateTime { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public long LastModifyTime { get; set; }

        /// <summary>
        /// 封面
        /// </summary>
        public string Cover { get; set; }

        /// <summary>
        /// 图片
        /// </summary>
        public List<string> Images { get; set; }

        /// <summary>
        /// 发布时间
        /// </summary>
        public long StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public long EndTime { get; set; }

        /// <summary>
        /// 发布者
        /// </summary>
        public long EditorId { get; set; }

        /// <summary>
        /// 审核状态
        /// </summary>
        public int Checked { get; set; }

        /// <summary>
        /// 赞数
        /// </summary>
        public int ZanCount { get; set; }

        /// <summary>
        /// 回复数
        /// </summary>
        public int ReplyCount { get; set; }

        /// <summary>
        /// 浏览量
        /// </summary>
        public int ViewCount { get; set; }

        /// <summary>
        /// 是否置顶
        /// </summary>
        public bool IsTop { get; set; }

        /// <summary>
        /// 置顶时间
        /// </summary>
        public long TopTime { get; set; }

        /// <summary>
        /// 精华
        /// </summary>
        public bool IsPerfect { get; set; }

        /// <summary>
        /// 精选时间
        /// </summary>
        public long PerfectTime { get; set; }

        /// <summary>
        /// 热门
        /// </summary>
        public bool IsHot { get; set; }

        /// <summary>
        /// 热门时间
        /// </summary>
        public long HotTime { get; set; }

        /// <summary>
        /// 最新
        /// </summary>
        public bool IsNew { get; set; }

        /// <summary>
        /// 最新时间
        /// </summary>
        public long NewTime { get; set; }

        /// <summary>
        /// 系统推荐
        /// </summary>
        public bool IsRecommend { get; set; }

        /// <summary>
        /// 系统推荐时间
        /// </summary>
        public long RecommendTime { get; set; }

        /// <summary>
        /// 是否已删除
        /// </summary>
        public bool IsDelete { get; set; }

        /// <summary>
        /// 匿名
        /// </summary>
        public bool IsAnonymity { get; set; }

        /// <summary>
        /// 相同分类下的排序
        /// </summary>
        public int Sort { get; set; }

        /// <summary>
        /// 操作user
        /// </summary>
        public AgentShop EditorUser { get; set; }

        /// <summary>
        /// HasZan is a plain bool, separate from ZanCount. Setting one never changes the other, so
        /// HasZan true with ZanCount 0 can be represented. It defaults to false. Every time field
        /// in this class is a long rather than a DateTime, so the unit and epoch depend on whatever
        /// code fills them.
        /// </summary>
        public bool HasZan { get; set; }
    }
}
