/*
 * Community tab on the home screen. It hosts the content of a CommunityPage built in its
 * constructor and delays that page's data load until Load is first called.
 */
using Xamarin.Forms;

namespace ValreVik.UICommunity
{
    /// <summary>
    /// 首页"社区"选项卡
    /// </summary>
    public class MessagePanel : TabPanel
    {
        CommunityPage communityPage;
        bool hasLoaded;

        public MessagePanel(MainPage_new page)
        {
            Title = "社区";
            IconStr = "\uE611";
            Spacing = 0;
            VerticalOptions = LayoutOptions.FillAndExpand;
            HorizontalOptions = LayoutOptions.FillAndExpand;
            communityPage = new CommunityPage(page);
            // Only the page's Content is reused as a child view here; the CommunityPage object
            // itself is not shown as a page.
            communityPage.Content.VerticalOptions = LayoutOptions.FillAndExpand;
            Children.Add(communityPage.Content);
        }

        /// <summary>
        /// 切换到社区时加载(只加载一次，之后下拉刷新)
        /// </summary>
        public void Load()
        {
            // The flag is set before loading, so later calls, including one made while loading is
            // still in progress, do nothing.
            if (hasLoaded) return;
            hasLoaded = true;
            communityPage.Page_Load();
        }
    }
}
