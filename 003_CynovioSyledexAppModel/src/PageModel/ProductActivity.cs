namespace Cynovio.Syledex.AppModel.PageModel
{
    /// <summary>
    /// 特卖活动商品 (正在进行/即将开始)
    /// </summary>
    public class ProductActivity
    {
        /// <summary>
        /// The running and upcoming lists both use this shape, so only the times tell them apart.
        /// </summary>
        public int ProductId { get; set; }
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public string Image { get; set; }
        public bool IsSellOut { get; set; }
        /// <summary>
        /// 开始时间 (Ticks)
        /// </summary>
        public long StartTime { get; set; }
        /// <summary>
        /// 结束时间 (Ticks)
        /// </summary>
        public long EndTime { get; set; }
    }
}
