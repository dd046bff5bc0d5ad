using System.ComponentModel.DataAnnotations;
using System.Net.Mail;
using System.Xml.Serialization;

namespace Cynovio.Syledex.AppModel
{
    /// <summary>
    /// One buyer's order statistics together with contact and delivery fields. Nothing here keeps
    /// OrderCount and TotalAmount consistent with each other.
    /// </summary>
    public class Customer
    {
        /// <summary>
        /// 买家UserId
        /// </summary>
        public long UserId { get; set; }

        /// <summary>
        /// 订单数量
        /// </summary>
        public int OrderCount { get; set; }

        /// <summary>
        /// 已付款订单总金额
        /// </summary>
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// 真实姓名
        /// </summary>
        public string RealName { get; set; }

        /// <summary>
        /// 手机号码
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        /// 所在地区
        /// </summary>
        public string AreaName { get; set; }

        /// <summary>
        /// 收货地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 邮政编码
        /// </summary>
        public string PostCode { get; set; }

        /// <summary>
        /// QQ
        /// </summary>
        public string QQ { get; set; }

        /// <summary>
        /// 微信号
        /// </summary>
        public string WeiXin { get; set; }
    }
}
