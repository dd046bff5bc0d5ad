using System;
using System.ComponentModel.DataAnnotations;
using System.Net.Mail;
using System.Xml.Serialization;

namespace Cynovio.Syledex.AppModel
{
    /// <summary>
    /// App客户端登录状态扩展
    /// </summary>
    public class AppStatus
    {
        /// <summary>
        /// 用户Id
        /// </summary>
        public long UserId
        {
            // Plain auto-properties with no checks. Any value, including a null or empty string,
            // is stored exactly as given.
            get;
            set;
        }

        /// <summary>
        /// 用户名/登录账户
        /// </summary>
        public string UserName
        {
            get;
            set;
        }

        /// <summary>
        /// 客户端设备Id
        /// </summary>
        public string DeviceId
        {
            get;
            set;
        }

        /// <summary>
        /// 客户端设备型号
        /// </summary>
        public string DeviceInfo
        {
            get;
            set;
        }

        /// <summary>
        /// 客户端设备IP
        /// </summary>
        public string IP
        {
            get;
            set;
        }

        /// <summary>
        /// 用户令牌
        /// </summary>
        public string Token
        {
            get;
            set;
        }

        /// <summary>
        /// 登录时间
        /// </summary>
        public DateTime LoginTime
        {
            // LoginTime is a non-nullable DateTime, so an unset login time reads as
            // DateTime.MinValue, not null.
            get;
            set;
        }

        /// <summary>
        /// 是否为在线状态
        /// </summary>
        public bool Online
        {
            // Online defaults to false until something sets it.
            get;
            set;
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get;
            set;
        }
    }
}
