/*
 * Holds one size option for a product: its Id, its Size text and three prices (Price, AgentPrice
 * and OriginalPrice), all kept as doubles.
 */
namespace Cynovio.Syledex.AppModel
{
    /// <summary>
    /// 产品尺寸价格
    /// </summary>
    public class SizeModel
    {
        public int Id { get; set; }
        public string Size { get; set; }
        public double Price { get; set; }
        public double AgentPrice { get; set; }
        public double OriginalPrice { get; set; }
    }
}
