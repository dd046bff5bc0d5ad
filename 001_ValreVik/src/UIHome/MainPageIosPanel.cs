/*
 * Builds a tab panel that shows the content of an iOS-specific page built from the given page.
 */
using Xamarin.Forms;

namespace ValreVik.UIHome
{
    public class MainPageIosPanel : TabPanel
    {
        public MainPageIosPanel(MainPage_new page)
        {
            // The chained assignment gives the panel and the passed page the same title.
            Title = page.Title = "首页";
            IconStr = "\uE601";
            Spacing = 0;
            // Only the Content view is added, and the page object that built it is not kept.
            Children.Add(new NewMainPage_Ios(page).Content);
        }
    }
}
