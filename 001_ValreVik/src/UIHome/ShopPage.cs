/*
 * Builds a page whose content is a zero-spacing vertical StackLayout holding one ShopPanel, which
 * is given this page.
 */
using ValreVik.UIComponents;
using Xamarin.Forms;
using ValreVik.UITest;

namespace ValreVik.UIHome
{
    public class ShopPage : PageBase
    {
        public ShopPage(TestMutiPage mainPage = null)
        {
            var page = new StackLayout { Spacing = 0 };
            page.Children.Add(new ShopPanel(this));
            Content = page;
        }

    }
}
