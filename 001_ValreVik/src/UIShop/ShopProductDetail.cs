/*
 * Opens a web page for one shop product, using the logged-in user's id when the product's agent id
 * is 0.
 */
using ValreVik.UIComponents;
using ValreVik.UIPartial;
using Cynovio.Syledex.AppModel;
using Xamarin.Forms;

namespace ValreVik.UIShop
{
    public class ShopProductDetail : WebPage
    {
        public ShopProductDetail(AgentShopProducts model) : base(new Models.AppUrl("/s/" + (model.AgentUserId == 0 ? Config.LoginUserId : model.AgentUserId) + "/productdetail", "productid=" + model.ProductId)) { }
    }
}
