using System.Collections.Generic;

namespace Cynovio.Syledex.AppModel.PageModel
{
    /// <summary>
    /// v1.69.0
    /// </summary>
    public class HomePageModel_1_69
    {
        /// <summary>
        /// 头条滚动广告
        /// </summary>
        public List<RollAD> RollAds { get; set; }

        /// <summary>
        /// 菜单集合
        /// </summary>
        public List<HomeMenu> HomeMenus { get; set; }

        /// <summary>
        /// 活动要闻
        /// </summary>
        public Dictionary<string, string> News { get; set; }

        /// <summary>
        /// 头条下方的小区域广告位
        /// </summary>
        public List<RollAD> AdAreas { get; set; }

        /// <summary>
        /// 限量特卖
        /// </summary>
        public List<ActivityProduct> XianLiangSyleDex { get; set; }

        /// <summary>
        /// 今日热卖
        /// </summary>
        public List<Product> JinRiReMai { get; set; }

        /// <summary>
        /// 正在进行
        /// </summary>
        public List<ProductActivity> ZhengZaiJinXing { get; set; }

        /// <summary>
        /// 即将开始
        /// </summary>
        public List<ProductActivity> JiJiangKaiShi { get; set; }

        /// <summary>
        /// 全部商品
        /// </summary>
        public PagerModel<List<Product>> AllProducts { get; set; }

        /// <summary>
        /// 版块顺序
        /// </summary>
        public List<HomePlate> HomePlate { get; set; }
    }
}
