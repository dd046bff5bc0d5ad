/*
 * Shows the delivery address list in a web view and opens a native DeliveryEditPage in place of
 * its edit and add links. When that page sends "DeliveryEdit", the list reloads. The header back
 * button sends "DeliveryMng" so a subscriber can refresh, then pops this page.
 */
using ValreVik.Models;
using System;
using System.Linq;
using Xamarin.Forms;
using ValreVik.UIComponents;

namespace ValreVik.UIDelivery
{
	/// <summary>
	/// 配送地址管理
	/// </summary>
    public class DeliveryMngPage : WebPage
    {
        public DeliveryMngPage()
            : base(new AppUrl("/user/delivery"))
        {
            var lbBack = header.GetBackButton();
            lbBack.OnClick(() =>
            {
                MessagingCenter.Send<DeliveryMngPage>(this, "DeliveryMng");
                this.Navigation.PopAsync();
            });
        }



        protected override async void Browser_Navigating(object sender, WebNavigatingEventArgs e)
        {
            if (Device.OS == TargetPlatform.Android)
            {
                // On Android, while flag is false the navigation passes through unchanged and only
                // sets flag, so later link taps are intercepted.
                if (!flag)
                {
                    flag = true;
                    return;
                }
            }
            if (e.Url.ToLower().Contains("/user/delivery/edit") || e.Url.ToLower().Contains("/user/delivery/add"))
            {
                e.Cancel = true;

                var Params = HttpTools.QueryParams(e.Url);
                var pkid = Params.Select(x => x.Value).ToList();

                // For ".../edit?pkid=12" the first parameter's value "12" opens that record; with
                // no query string an empty add form opens.
                DeliveryEditPage page = Params.Count > 0 ? new DeliveryEditPage(pkid[0]) : new DeliveryEditPage();
                MessagingCenter.Subscribe<DeliveryEditPage>( page, "DeliveryEdit", RefreshMyself);
                await Navigation.PushAsyncExt(page);
            }
            else
            {
                base.Browser_Navigating(sender, e);
            }
        }

        private void RefreshMyself(DeliveryEditPage obj)
        {
            // Clearing flag lets the Android branch pass the reload's own navigation.
            Browser.Source = new AppUrl("/user/delivery");
            flag = false;
        }
    }
}
