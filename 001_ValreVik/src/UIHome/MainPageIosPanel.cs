using ValreVik.CommentCommon._BravotroModels;
using ValreVik.UIHome.NewHomePage;
using ValreVik.UIHome.NewHomePage.HomePageIndex;
using ValreVik.UITips;
using Cynovio.Syledex.AppModel.Json;
using Xamarin.Forms;
using static ValreVik.UIHome.MainPage_new;

namespace ValreVik.UIHome
{
    public class MainPageIosPanel : TabPanel
    {
        public MainPageIosPanel(MainPage_new page)
        {
            Title = page.Title = "首页";
            IconStr = "\uE601";
            Spacing = 0;
            Children.Add(new NewMainPage_Ios(page).Content);
        }
    }
}
