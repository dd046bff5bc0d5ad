/*
 * Plain data holder for one address: a numeric key plus recipient name, phone and address text.
 */
namespace ValreVik.UIDelivery
{
    /// <summary>
    /// 收货地址
    /// </summary>
    public class DeliveryAddress
    {
        public int PKID { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
    }
}
