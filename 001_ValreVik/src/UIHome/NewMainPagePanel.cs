/*
 * Tab panel that sets its own and the main page's title and shows the Content of a NewMainPage
 * built for that page.
 */
namespace ValreVik.UIHome
{
    public class NewMainPagePanel : TabPanel
    {
        public NewMainPagePanel ( MainPage_new page )
        {
            Title = page.Title = "首页";
            IconStr = "\uE601";
            this.Spacing = 0;
            Children.Add(new NewMainPage(page).Content);
        }
    }
}
