using System.ComponentModel.DataAnnotations;
using System.Net.Mail;
using System.Xml.Serialization;

namespace Cynovio.Syledex.AppModel
{
    /// <summary>
    /// 代理团队绑定
    /// </summary>
    public class AgentTeam
    {
        /// <summary>
        /// 下级代理用户Id
        /// </summary>
        public long AgentUserId { get; set; }

        /// <summary>
        /// 代理详细信息
        /// </summary>
        public Agents Agent { get; set; }

        /// <summary>
        /// 代理分销店
        /// </summary>
        public AgentShop Shop { get; set; }

        /// <summary>
        /// 本月产生的销售额
        /// </summary>
        public double ThisMonthSaleAmount { get; set; }
    }
}
