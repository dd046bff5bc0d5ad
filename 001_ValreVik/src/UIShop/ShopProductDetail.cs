using ValreVik.UIComponents;
using ValreVik.UIPartial;
using Cynovio.Syledex.AppModel;
using Xamarin.Forms;

namespace ValreVik.UIShop
{
    public class ShopProductDetail : WebPage
    {
    }
}
