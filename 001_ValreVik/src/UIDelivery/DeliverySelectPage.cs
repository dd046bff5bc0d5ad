using ValreVik.Models;
using System;
using System.Net.Http;
using Xamarin.Forms;

namespace ValreVik.UIDelivery
{
	/// <summary>
	/// 选择配送地址
	/// </summary>
    public class DeliverySelectPage : ValreVik.UIComponents.WebPage
    {
        /// <summary>
        /// Kept so that refreshes rebuild the URL with the same query values as the first load.
        /// </summary>
        string User, Pkid, Defalutdelivery;
        public DeliverySelectPage(string user, string pkid ,string defalutdelivery)
            : base(new AppUrl("/user/delivery/select", "user=" + user, "pkid=" + pkid,"defalutdelivery="+ defalutdelivery))
        {
            this.User = user;
            this.Pkid = pkid;
            this.Defalutdelivery = defalutdelivery;
        }

        /// <summary>
        /// Runs on "DeliveryMng"; clearing flag lets the Android branch pass the reload's
        /// navigation.
        /// </summary>
        void RefreshMyself(DeliveryMngPage obj)
        {
            AppUrl url = new AppUrl("/user/delivery/select", "user=" + User, "pkid=" + Pkid,"defalutdelivery="+Defalutdelivery);

            Browser.Source = url;
            flag = false;
        }

        void Add_RefreshMyself(DeliveryEditPage obj)
        {
            AppUrl url = new AppUrl("/user/delivery/select", "user=" + User, "pkid=" + Pkid, "defalutdelivery=" + Defalutdelivery);
            Browser.Source = url;
            flag = false;
        }




        protected override async void Browser_Navigating(object sender, WebNavigatingEventArgs e)
        {
            // Tested before the Android flag check, so that check never swallows the back link.
            if (e.Url.ToLower().StartsWith("hybrid://valrevik.back"))
            {
                await Navigation.PopAsync();
                MessagingCenter.Send<DeliverySelectPage>(this, "DeliverySelect");
            }
            else
            {
                if (Device.OS == TargetPlatform.Android)
                {
                    if (!flag)
                    {
                        flag = true;
                        return;
                    }
                }
                // These two URLs must match exactly, case included, unlike the lower-cased back
                // link test.
                if (e.Url == "hybrid://ValreVik.UIDelivery.DeliveryMngPage")
                {
                    e.Cancel = true;

                    DeliveryMngPage page = new DeliveryMngPage();
                    MessagingCenter.Subscribe<DeliveryMngPage>(page, "DeliveryMng", RefreshMyself);
                    await Navigation.PushAsyncExt(page);
                }
                else if (e.Url == "hybrid://ValreVik.UIDelivery.DeliveryEditPage")
                {
                    e.Cancel = true;

                    // Created without a pkid, so it opens as a form for a new address.
                    DeliveryEditPage page = new DeliveryEditPage();
                    MessagingCenter.Subscribe<DeliveryEditPage>(page, "DeliveryEdit", Add_RefreshMyself);
                    await Navigation.PushAsyncExt(page);
                }
                else
                {
                    base.Browser_Navigating(sender, e);
                }
            }
        }
    }
}
