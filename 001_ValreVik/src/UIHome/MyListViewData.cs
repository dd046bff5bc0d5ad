/*
 * Pairs two products for one two-column row; either product may be null. The id properties then
 * report 0 instead of throwing, for example new MyListViewData(p, null) gives ProductId2 0.
 */
using Cynovio.Syledex.AppModel;

namespace ValreVik.UIHome
{
    /// <summary>
    /// 首页商品列表的一行(两个商品)
    /// </summary>
    public class MyListViewData
    {
        public MyListViewData(Product product, Product product2)
        {
            Product = product;
            Product2 = product2;
        }

        public Product Product { get; set; }
        public Product Product2 { get; set; }

        public int ProductId
        {
            get { return Product == null ? 0 : Product.ProductId; }
        }

        public int ProductId2
        {
            get { return Product2 == null ? 0 : Product2.ProductId; }
        }
    }
}
