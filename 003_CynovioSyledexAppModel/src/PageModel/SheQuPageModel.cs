using System.Collections.Generic;

namespace Cynovio.Syledex.AppModel.PageModel
{
    /// <summary>
    /// TopAds and TopAds_1_67 coexist. Recommends is paged, so it carries HasMore and TotalCount
    /// alongside the messages.
    /// </summary>
    public class SheQuPageModel
    {
        /// <summary>
        /// 头条滚动广告
        /// </summary>
        public List<RollAD> TopAds { get; set; }

        /// <summary>
        /// 头条滚动广告 1.67 新版
        /// </summary>
        public List<RollAD> TopAds_1_67 { get; set; }

        /// <summary>
        /// 类目
        /// </summary>
        public List<MessageGroup> Groups { get; set; }

        /// <summary>
        /// 推荐
        /// </summary>
        public PagerModel<List<Message>> Recommends { get; set; }
    }
}
