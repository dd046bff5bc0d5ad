/*
 * Builds a page whose only content is an IncomePanel, handed this page, inside a StackLayout.
 */
using ValreVik.UITest;
using Xamarin.Forms;
using ValreVik.UIComponents;

namespace ValreVik.UIHome
{
    public class IncomePage : PageBase
    {
        public IncomePage(TestMutiPage mainPage = null)
        {
            StackLayout sl = new StackLayout();
            // Zero spacing adds no gap between children.
            sl.Spacing = 0;
            sl.Children.Add(new IncomePanel(this));

            this.Content =sl; ;
        }
    }
}
