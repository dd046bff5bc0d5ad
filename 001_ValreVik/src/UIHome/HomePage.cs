/*
 * Builds the home page as a stack layout with no spacing that holds a single HomePanel created
 * with this page.
 */
using ValreVik.UIComponents;
using ValreVik.UITest;
using Xamarin.Forms;

namespace ValreVik.UIHome
{
    public class HomePage : PageBase
    {
        public HomePage(TestMutiPage mainPage = null)
        {
            StackLayout content = new StackLayout()
            {
                Spacing = 0,
            };
            HomePanel panel = new HomePanel(this);
            content.Children.Add(panel);
            Content = content;
        }
    }
}
