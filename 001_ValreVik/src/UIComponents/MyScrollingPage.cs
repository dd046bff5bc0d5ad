/*
 * Tab page container that shows one view from PageList at a time by making it the Content.
 * NavigationTo swaps views by index and throws for an index out of range; the Android type adds
 * nothing to the iOS one.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace ValreVik.UIComponents
{
    /// <summary>
    /// 首页选项卡的页面容器：一次显示 PageList 中的一页，NavigationTo 切换
    /// </summary>
    public class MyScrollingPageIos : ContentView, IMyScrollingPage
    {
        public MyScrollingPageIos(List<View> pageList)
        {
            PageList = pageList;
            VerticalOptions = LayoutOptions.FillAndExpand;
        }

        public List<View> PageList { get; set; }

        public View CurrentPage
        {
            get { return Content; }
            set { Content = value; }
        }

        public View CurrentView
        {
            // CurrentView is the container itself, while CurrentPage is the child currently shown.
            get { return this; }
        }

        public void NavigationTo(int index)
        {
            CurrentPage = PageList[index];
        }
    }

    public class MyScrollingPageAndroid : MyScrollingPageIos
    {
        public MyScrollingPageAndroid(List<View> pageList)
            : base(pageList)
        {
        }
    }
}
