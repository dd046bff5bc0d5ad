namespace Cynovio.Syledex.AppModel
{
    /// <summary>
    /// 限量特卖商品
    /// </summary>
    public class ActivityProduct
    {
        public int ProductId { get; set; }
        public string Title { get; set; }
        public string Image { get; set; }
        public decimal Price { get; set; }
        public decimal OriginalPrice { get; set; }
        /// <summary>
        /// 开始时间 (Ticks)
        /// </summary>
        public long StartTime { get; set; }
        /// <summary>
        /// 已售
        /// </summary>
        public int SaledCount { get; set; }
        /// <summary>
        /// 剩余
        /// </summary>
        public int RemainCount { get; set; }
    }
}
