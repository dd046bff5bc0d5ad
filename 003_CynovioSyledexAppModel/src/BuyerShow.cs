using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Net.Mail;
using System.Xml.Serialization;

namespace Cynovio.Syledex.AppModel
{
    /// <summary>
    /// 晒单
    /// </summary>
    public class BuyerShow
    {
        /// <summary>
        /// 自增ID
        /// </summary>
        public long PKID { get; set; }

        /// <summary>
        /// 晒单发布者ID
        /// </summary>
        public long CreatorId { get; set; }

        /// <summary>
        /// 买家ID
        /// </summary>
        public long BuyerId { get; set; }

        /// <summary>
        /// 显示的买家名称
        /// </summary>
        public string BuyerName { get; set; }

        /// <summary>
        /// 买家所在地
        /// </summary>
        public string BuyerCity { get; set; }

        /// <summary>
        /// 购买商品项ID
        /// </summary>
        public int ShopProductId { get; set; }

        /// <summary>
        /// 套装编号
        /// </summary>
        public int ShopId { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        public int ProductId { get; set; }

        /// <summary>
        /// 订单ID
        /// </summary>
        public long OrderId { get; set; }

        /// <summary>
        /// 订单商品项ID
        /// </summary>
        public long OrderDetailId { get; set; }

        /// <summary>
        /// 内容
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 图片
        /// </summary>
        public List<string> Images { get; set; }

        /// <summary>
        /// 是否顶置
        /// </summary>
        public bool IsTop { get; set; }

        /// <summary>
        /// 是否匿名
        /// </summary>
        public bool IsAnonymity { get; set; }

        /// <summary>
        /// 审核状态
        /// </summary>
        public int Checked { get; set; }

        /// <summary>
        /// 顶置时间
        /// </summary>
        public DateTime TopTime { get; set; }

        /// <summary>
        /// 发布时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime CheckedTime { get; set; }

        /// <summary>
        /// 选为头条
        /// </summary>
        public bool ShowInHot { get; set; }
    }
}
