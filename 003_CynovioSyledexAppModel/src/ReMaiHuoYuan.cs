using System.ComponentModel.DataAnnotations;

namespace Cynovio.Syledex.AppModel
{
    /// <summary>
    /// Display card for one hot-selling product. HasShoperCount and SaledCount are plain values
    /// stored here. Nothing links them to Product's own counters.
    /// </summary>
    public class ReMaiHuoYuan
    {
        /// <summary>
        /// 主图
        /// </summary>
        public string Image { get; set; }
        
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 品牌
        /// </summary>
        public string BrandTitle { get; set; }

        /// <summary>
        /// 活动文案
        /// </summary>
        public string OperateTitle { get; set; }

        /// <summary>
        /// 参与分销商人数
        /// </summary>
        public int HasShoperCount { get; set; }

        /// <summary>
        /// 已经销售件数
        /// </summary>
        public int SaledCount { get; set; }

        /// <summary>
        /// 特卖价
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 商品Id
        /// </summary>
        public int ProductId { get; set; }
    }
}
