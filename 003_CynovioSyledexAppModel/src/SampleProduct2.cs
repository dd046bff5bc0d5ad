/*
 * Minimal product row holding only the id, the creation time and the delivered count, lighter than
 * the full Product record.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Net.Mail;
using System.Xml.Serialization;

namespace Cynovio.Syledex.AppModel
{
    /// <summary>
    /// 用于首页商品列表
    /// </summary>
    public class SampleProduct2
    {
        public DateTime CreateTime { get; set; }

        public int DeliverCount { get; set; }

        public int ProductId { get; set; }
    }
}
