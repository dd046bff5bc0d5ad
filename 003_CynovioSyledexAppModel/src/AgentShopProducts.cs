using System;
using System.ComponentModel.DataAnnotations;
using System.Net.Mail;
using System.Xml.Serialization;

namespace Cynovio.Syledex.AppModel
{
    /// <summary>
    /// 代理店铺商品
    /// </summary>
    public class AgentShopProducts
    {
        /// <summary>
        /// 自增Id
        /// </summary>
        public int PKID { get; set; }

        /// <summary>
        /// SyleDex_Products表PKID
        /// </summary>
        public int ProductId { get; set; }

        /// <summary>
        /// 状态1:已下架 2:在售 3:售罄
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 代理商用户Id
        /// </summary>
        public long AgentUserId { get; set; }

        /// <summary>
        /// 是否已删除
        /// </summary>
        public bool IsDelete { get; set; }

        /// <summary>
        /// 置顶 推荐
        /// </summary>
        public bool IsRecommend { get; set; }

        /// <summary>
        /// 置顶时间
        /// </summary>
        public DateTime RecommendTime { get; set; }

        /// <summary>
        /// 分销商城设置的分销价
        /// </summary>
        public decimal AgentShopPrice { get; set; }

        /// <summary>
        /// 扩展信息
        /// </summary>
        public ProductExpandInfos ExpandInfos { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime { get; set; }

        /// <summary>
        /// 计算Size尺寸
        /// </summary>
        public string Size { get; set; }

        /// <summary>
        /// 模型对象加载成功 该成员才能赋值
        /// </summary>
        public Product Product { get; set; }

    }
}
