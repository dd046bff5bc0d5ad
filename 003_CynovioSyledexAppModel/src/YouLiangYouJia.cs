using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Cynovio.Syledex.AppModel
{
    public class YouLiangYouJia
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
        /// 商品Id
        /// </summary>
        public int ProductId { get; set; }

        /// <summary>
        /// 价格体系
        /// </summary>
        public List<PriceModel> Price { get; set; }

        /// <summary>
        /// One price tier. BuyCount is a string range, not a number, so tiers must be parsed before
        /// they can be compared or sorted numerically.
        /// </summary>
        public class PriceModel
        {
            /// <summary>
            /// 购买数量区间
            /// </summary>
            public string BuyCount { get; set; }

            /// <summary>
            /// 价格
            /// </summary>
            public decimal Price { get; set; }
        }
    }
}
