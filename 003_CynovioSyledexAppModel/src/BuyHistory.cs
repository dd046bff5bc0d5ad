/*
 * Plain record of one purchase: order id, when it was made, and the product's title and image.
 */
using System;

namespace Cynovio.Syledex.AppModel
{
    /// <summary>
    /// 客户购买记录
    /// </summary>
    public class BuyHistory
    {
        public long OrderId { get; set; }
        public DateTime CreateTime { get; set; }
        public string ProductTitle { get; set; }
        public string ProductImg { get; set; }
    }
}
