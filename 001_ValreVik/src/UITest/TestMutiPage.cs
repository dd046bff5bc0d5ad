/*
 * A multi-page container that shows one child page at a time and swaps it when a tab in a footer
 * bar is tapped. DicTitle pairs icon keys with tab titles and drives the tab bar. LstPages holds
 * the pages the tabs switch between, and the first of them is shown at start. CreateTabbar builds
 * the bar for a given selected index and routes each button's click to TabButtons_ClickedChanged,
 * which replaces the single child page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static ValreVik.UITest.TabButton;
using Xamarin.Forms;
using ValreVik.UIHome;

namespace ValreVik.UITest
{
    public class TestMutiPage : MultiPage<Page>
    {
        List<Page> LstPages;
        Dictionary<string, string> DicTitle;

        public TestMutiPage()
        {
            // Hides the navigation bar when this page is hosted in a NavigationPage.
            NavigationPage.SetHasNavigationBar(this, false);

             DicTitle = new Dictionary<string, string>()
            {
                {"\ue601", "首页"},
                { "\ue610", "卖货"},
                { "\ue614", "订单收益"},
                { "\ue61b", "批发市场"},
            };

            // Each page receives this container. Tab index i maps to LstPages[i].
            LstPages = new List<Page>(){ new ShopPage(this), new IncomePage(this) };
            Children.Add(LstPages[0]);    
        }

        public StackLayout CreateTabbar(int selectIndex)
        {
           var footer = new StackLayout()
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = Device.OnPlatform(43, 45, 45),
				Padding = new Thickness(0, 0.5, 0, 0),
				Spacing = 0,
				Orientation = StackOrientation.Horizontal,
				BackgroundColor = Color.FromHex ("#E5E5E5")
			};

			var width = D.Device.GetDisplayWidth ();
			// Each button gets the display width divided by the tab count, for example 360 / 4 =
			// 90. The button at selectIndex is drawn red and the others gray.
			for(int i=0; i<DicTitle.Count; i++){
                var button = new TabButton()
                {
                    TextColor = selectIndex == i? Color.Red : Color.Gray,
                    IconStr = DicTitle.ElementAt(i).Key,
                    Title = DicTitle.ElementAt(i).Value,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    WidthRequest = width / DicTitle.Count,
                    BackgroundColor = Color.White,
                    Index = i
                };
                button.Cliecked += TabButtons_ClickedChanged;
                footer.Children.Add(button);
			}
         

            return footer;
        }

        protected void TabButtons_ClickedChanged(object sender, TabButtonClickedEventArgs e)
        {            
            // Ignores indexes outside LstPages and taps on the page already shown, so Children is
            // not cleared and refilled for nothing.
            if(e.Index < 0 || e.Index >= LstPages.Count || Children[0] == LstPages[e.Index])
                return;
            // Clearing before adding keeps exactly one child in the container.
            this.Children.Clear();
            this.Children.Add(LstPages[e.Index]);
        }
        protected override Page CreateDefault(object item)
        {
            return null;
        }
    }
}
