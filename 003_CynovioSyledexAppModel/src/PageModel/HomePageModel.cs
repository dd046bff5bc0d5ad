using System.Collections.Generic;

namespace Cynovio.Syledex.AppModel.PageModel
{
    /// <summary>
    /// Home page payload. The older and newer menu lists sit side by side in HomeMenus and
    /// HomeMenus_1_67, so the code that fills this must set whichever one the client reads. Menus
    /// is a separate dictionary form. BottomAd holds a single ad, while BottomAds holds a list.
    /// </summary>
    public class HomePageModel
    {
        /// <summary>
        /// 滚动广告数据
        /// </summary>
        public List<RollAD> RollAds { get; set; }

        /// <summary>
        /// 菜单集合
        /// </summary>
        public Dictionary<string, string> Menus { get; set; }

        /// <summary>
        /// 首页菜单集合
        /// </summary>
        public List<HomeMenu> HomeMenus { get; set; }

        /// <summary>
        /// 首页菜单集合 1.67 新版
        /// </summary>
        public List<HomeMenu> HomeMenus_1_67 { get; set; }

        /// <summary>
        /// 活动公告信息
        /// </summary>
        public List<string> News { get; set; }

        /// <summary>
        /// 今日热推
        /// </summary>
        public List<ActivityProduct> JinRiReTui { get; set; }

        /// <summary>
        /// 独家货源
        /// </summary>
        public List<ActivityProduct> DuJiaHuoYuan { get; set; }

        /// <summary>
        /// 热卖货源
        /// </summary>
        public List<ReMaiHuoYuan> ReMaiHuoYuan { get; set; }

        /// <summary>
        /// 优粮优价
        /// </summary>
        public List<YouLiangYouJia> YouLiangYouJia { get; set; }

        /// <summary>
        /// 首页底部的广告图
        /// </summary>
        public RollAD BottomAd { get; set; }

        /// <summary>
        /// 头条下方的小区域广告数据
        /// </summary>
        public List<RollAD> BottomAds { get; set; }

        /// <summary>
        /// 当前代理商自己的店铺信息
        /// </summary>
        public AgentShop AgentShop { get; set; }

    }
}
