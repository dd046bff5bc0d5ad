/*
 * Tabbed root page with a fixed title, holding a shop tab followed by an income tab.
 */
using Xamarin.Forms;
using ValreVik.UIHome;
namespace ValreVik
{
	public class MainPage : TabbedPage
    {
		public MainPage ()
		{
		    this.Title = "友店";
            this.Children.Add(new ShopPage(null));
            this.Children.Add(new IncomePage(null)); 
		}
	}
}
