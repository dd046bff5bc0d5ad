/*
 * Holds the WeChat Pay app payment request fields, including the signature and timestamp, all as
 * strings.
 */
namespace ValreVik.Models
{
    public class WeixinPayReq
    {
        public string AppId { get; set; }
        public string NonceStr { get; set; }
        public string PackageValue { get; set; }
        public string PartnerId { get; set; }
        public string PrepayId { get; set; }
        public string Sign { get; set; }
        public string TimeStamp { get; set; }
    }
}
