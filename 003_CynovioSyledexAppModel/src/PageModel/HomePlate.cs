namespace Cynovio.Syledex.AppModel.PageModel
{
    /// <summary>
    /// 控制当前版块顺序
    /// </summary>
    public class HomePlate
    {
        /// <summary>
        /// 限量特卖
        /// </summary>
        public static readonly string XianLiangSyledex = "XianLiangSyledex";

        /// <summary>
        /// 今日热卖
        /// </summary>
        public static readonly string JinRiRemai = "JinRiRemai";

        /// <summary>
        /// 正在进行
        /// </summary>
        public static readonly string ZhengZaiJinXing = "ZhengZaiJinXing";

        /// <summary>
        /// 即将开抢
        /// </summary>
        public static readonly string JiJiangKaiQiang = "JiJiangKaiQiang";

        /// <summary>
        /// 全部商品
        /// </summary>
        public static readonly string QuanBuShangPin = "QuanBuShangPin";

        /// <summary>
        /// 版块唯一Id
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 英文副标题
        /// </summary>
        public string SubTitle { get; set; }
    }
}
