/*
 * Shows the logged-in user's shop page in a WebView that fills this tab. For each navigation
 * inside it, the code decides whether the WebView loads it, the page reloads in place, or a new
 * page is pushed on the main page's stack. Browser_Navigating handles phone links, back requests
 * and URLs outside Config.BaseUrl, then passes the rest to NavigationPushAsync. Both methods share
 * the flag field, which lets one navigation through on iOS after an in-place load.
 */
using ValreVik.Models;
using ValreVik.UIComponents;
using ValreVik.UIShop;
using static D;
using Cynovio.Syledex.AppModel;
using Cynovio.Syledex.AppModel.PageModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using Xamarin.Forms;

namespace ValreVik.UIHome
{
    public class MyShop
    {
        public MyShop()
        {

        }
    }
    public class MyShopPanel : TabPanel
    {
        /// <summary>
        /// On iOS, false lets the next accepted navigation load unchanged and sets this to true;
        /// true sends the following one to NavigationPushAsync.
        /// </summary>
        bool flag;
        Xamarin.Forms.WebView Browser = new Xamarin.Forms.WebView();
        public override void Reload()
        {
            // Adds _target=self, so an intercepted load stays in this WebView instead of opening a
            // new page.
            Browser.Source = new ValreVik.Models.AppUrl("/s/" + Config.LoginUserId + "?versionid=v163&_target=self");
        }
        MainPage_new mainpage;
        public MyShopPanel(MainPage_new page)
        {
            Title =  page.Title ="我的店铺";
            this.mainpage = page;
            IconStr = "\uE610";
            BackgroundColor = Color.FromHex("#F5F5F5");

            VerticalOptions = LayoutOptions.FillAndExpand;
            HorizontalOptions = LayoutOptions.FillAndExpand;
            Padding = 0;
            Spacing = 0;
            Browser.Source = new ValreVik.Models.AppUrl("/s/" + Config.LoginUserId + "?versionid=v163");
            Browser.Navigating += Browser_Navigating;
            Browser.HorizontalOptions = LayoutOptions.FillAndExpand;
            Browser.VerticalOptions = LayoutOptions.FillAndExpand;
            Browser.BackgroundColor = Color.Red;
            Children.Add( Browser);
            // Reloads whenever a ShopEditPage sends "EditShop".
            MessagingCenter.Subscribe<ShopEditPage>(this,
                    "EditShop",
                    (s) => {
                        Reload();
                    });
        }
        protected void Browser_Navigating(object sender, WebNavigatingEventArgs e)
        {
            if (e.Url.StartsWith("tel:"))
            {
                if (Xamarin.Forms.Device.OS == TargetPlatform.iOS)
                    return;

                //当是其他平台时，我们使用系统自带的方式来打电话
                Xamarin.Forms.Device.OpenUri(new Uri(e.Url));

                //在WebView中失去对点击电话url的处理
                e.Cancel = true;
                return;
            }
            if (e.Url.ToLower().StartsWith("hybrid://valrevik.back") || e.NavigationEvent == WebNavigationEvent.Back)
            {
                e.Cancel = true;
                Navigation.PopAsync();
                return;
            }

            // The host rewrite feeds only the Config.BaseUrl check; other non-hybrid URLs, and any
            // containing "#_", load normally in the WebView.
            string gd = e.Url.Replace("m.shop.example", Config.BaseHost);
            if (!gd.StartsWith(Config.BaseUrl) && !e.Url.StartsWith("hybrid://")) { return; }
            if (e.Url.Contains("#_")) return;
          
            if ( Xamarin.Forms.Device.OS == TargetPlatform.Android)
            {
                NavigationPushAsync(e);
            }

            if (Xamarin.Forms.Device.OS == TargetPlatform.iOS)
            {
                if (!flag)
                {
                    flag = true;
                    return;
                }
                else
                {
                    NavigationPushAsync(e);
                }
            }


        }

        protected async void NavigationPushAsync(WebNavigatingEventArgs e)
        {
            string HybridSchema = "hybrid://";
            Dictionary<string, string> QS = HttpTools.QueryParams(e.Url);
            if (e.Url.StartsWith(HybridSchema))
            {
                e.Cancel = true;
                List<string> PARS = (from x in QS select x.Value).ToList();
                // GetHostUrl's result is used as a type name and the query values, in dictionary
                // order, as string constructor arguments: two parameters need a two-string
                // constructor or CreateInstance throws. A missing or non-Page type is dropped with
                // the navigation already cancelled.
                Type Pagetype = Type.GetType(HttpTools.GetHostUrl(e.Url));
                if (Pagetype == null || !typeof(Page).IsAssignableFrom(Pagetype)) return;
                Page P = (Page)System.Activator.CreateInstance(Pagetype, PARS.ToArray());
                await this.mainpage.Navigation.PushAsyncExt(P);
                return;
            }

            string _target;
            QS.TryGetValue("_target",out _target);
            // A missing _target is null and is turned into an empty string so ToLower cannot fail.
            _target = _target ?? "";

            AppUrl _AppUrl = new AppUrl(e.Url);
            string _AppUrlStr = (string)_AppUrl;
            _AppUrlStr = _AppUrlStr.Replace("m.shop.example", Config.BaseHost);

            // _target=self or any non-NewPage event reloads this WebView, resetting flag so iOS
            // lets that load through; otherwise a WebPage with the URL is pushed.
            if (_target.ToLower() == "self" || e.NavigationEvent != WebNavigationEvent.NewPage)
            {
                e.Cancel = true;
                flag = false;
                Browser.Source = _AppUrlStr;
            }
            else
            {
                e.Cancel = true;
                WebPage _WebPage = new WebPage(_AppUrlStr,true);
                await this.mainpage.Navigation.PushAsyncExt(_WebPage);
            }
        }
    }
}
