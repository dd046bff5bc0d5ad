/*
 * Opens the web page for the shop at the path "/s/" followed by the shop's AgentUserId.
 */
using Xamarin.Forms;
using ValreVik.UIComponents;
using Cynovio.Syledex.AppModel;
using ValreVik.UIMore;

namespace ValreVik.UIShop
{
    /// <summary>
    /// 预览店铺
    /// </summary>
    public class PreviewShopPage : WebPage
    {
        public PreviewShopPage(AgentShop shop) : base(new Models.AppUrl("/s/" + shop.AgentUserId)) { }
    }
}
