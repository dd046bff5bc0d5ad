/*
 * Navigation page used as the app's root container; all it adds is a fixed ClassId on the page it
 * wraps.
 */
using Xamarin.Forms;

namespace ValreVik
{
    /// <summary>
    /// 程序的导航页
    /// </summary>
    public class AppNavigationPage : NavigationPage
    {
        public AppNavigationPage(Page root)
            : base(root)
        {
            ClassId = "AppNavigationPage";
        }
    }
}
