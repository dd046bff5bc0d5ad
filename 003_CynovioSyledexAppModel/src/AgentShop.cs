using System;
using System.ComponentModel.DataAnnotations;
using System.Net.Mail;
using System.Xml.Serialization;

namespace Cynovio.Syledex.AppModel
{
    /// <summary>
    /// 分销店铺信息
    /// </summary>
    public class AgentShop
    {
        /// <summary>
        /// 店主UserId
        /// </summary>
        public long AgentUserId { get; set; }

        /// <summary>
        /// 店铺名称
        /// </summary>
        public string ShopName { get; set; }
        
        /// <summary>
        /// 微信号
        /// </summary>	
        public string WeiXin { get; set; }

        /// <summary>
        /// 微信二维码
        /// </summary>
        public string ShopLogo { get; set; }

        /// <summary>
        /// 店铺Banner
        /// </summary>
        public string Banner { get; set; }

        /// <summary>
        /// 分销店铺描述
        /// </summary>
        public string Intro { get; set; }

        /// <summary>
        /// 联系手机号码
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        /// 总营业额
        /// </summary>
        public decimal SaleAmount { get; set; }

        /// <summary>
        /// 总收入
        /// </summary>
        public decimal InCome { get; set; }

        /// <summary>
        /// 可提现金额
        /// </summary>
        public decimal EnableWithraw { get; set; }

        /// <summary>
        /// 上次登录日期
        /// </summary>
        public DateTime LastVisitTime { get; set; }
    }
}
