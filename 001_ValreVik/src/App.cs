/*
 * Sets up the application by filling the app-wide color resources and then showing the login page
 * inside the app's navigation page as its root.
 */
using ValreVik.UIAccount;
using Xamarin.Forms;

namespace ValreVik
{
    public class App : Application
    {
        public App()
        {
            // Replaces the whole application resource dictionary; these four named colors are the
            // only application resources set here.
            Resources = new ResourceDictionary
            {
                { "PhoneAccessColor", Color.FromHex("#F22067") },
                { "MainPageFontColor", Color.FromHex("#666666") },
                { "MainPageBorderColor", Color.FromHex("#E5E5E5") },
                { "MainPageGrayTextColor", Color.FromHex("#ABABAB") }
            };
            MainPage = new AppNavigationPage(new LoginPage());
        }
    }
}
