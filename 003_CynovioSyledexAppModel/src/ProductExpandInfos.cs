using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Net.Mail;
using System.Xml.Serialization;

namespace Cynovio.Syledex.AppModel
{
    /// <summary>
    /// 存储在数据库的字段类型为Json字符串
    /// </summary>
    public class ProductExpandInfos
    {
        /// <summary>
        /// 轮播图
        /// </summary>
        public List<string> RotateImgs { get; set; }

        /// <summary>
        /// 产品尺寸价格
        /// SizePrice=null 表示直接使用Price属性
        /// </summary>
        public List<SizeModel> SizePrice { get; set; }
    }
}
