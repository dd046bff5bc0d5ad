using System;
using System.ComponentModel.DataAnnotations;
using System.Net.Mail;
using System.Xml.Serialization;

namespace Cynovio.Syledex.AppModel
{
    /// <summary>
    /// 版本信息
    /// </summary>
    public class VersionInfo
    {
        /// <summary>
        /// 版本号数值
        /// </summary>
        [Obsolete("被Version替代")]
        public double VersionNum { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// iOS下载地址
        /// </summary>
        public string IOSUrl { get; set; }

        /// <summary>
        /// Android下载地址
        /// </summary>
        public string AndroidUrl { get; set; }

        /// <summary>
        /// iOS安装包大小
        /// </summary>
        public double IOSSize { get; set; }

        /// <summary>
        /// Android安装包大小
        /// </summary>
        public double AndroidSize { get; set; }
    }
}
