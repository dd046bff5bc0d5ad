using System.Collections.Generic;

namespace Cynovio.Syledex.AppModel.PageModel
{
    /// <summary>
    /// Team puts the combined team sales, a double, in PagerModel's Ready1 slot. ShareConent holds
    /// the share title as Key and the body as Value.
    /// </summary>
    public class YaoQingPageModel
    {
        /// <summary>
        /// 战队 和 其下成员的总销售额
        /// </summary>
        public PagerModel<List<AgentTeam>, double> Team { get; set; }

        /// <summary>
        /// 奖励制度 简洁版 (供接口调用)
        /// </summary>
        public string JiangliSummary { get; set; }

        /// <summary>
        /// 奖励制度 详细版 (弹窗显示)
        /// </summary>
        public List<string> JiangliDetail { get; set; }

        /// <summary>
        /// 邀请短信模板
        /// </summary>
        public string ShareSmsContent { get; set; }

        /// <summary>
        /// 微信分享 标题 和 内容
        /// </summary>
        public NameValuePair<string,string> ShareConent { get; set; }
    }
}
