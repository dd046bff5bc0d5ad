/*
 * Advertisement entry used by the home and community page models: an image, a target Url, a Sort
 * order and an IsClose flag.
 */
using System.ComponentModel.DataAnnotations;
using System.Net.Mail;
using System.Xml.Serialization;

namespace Cynovio.Syledex.AppModel
{
    /// <summary>
    /// 广告
    /// </summary>
    public class RollAD
    {
        public int PKID { get; set; }
        public string Image { get; set; }
        public string Url { get; set; }
        public int Sort { get; set; }
        public bool IsClose { get; set; }
    }
}
