/*
 * Wraps a web checkout page and intercepts links that name the delivery selection page, opening
 * that page natively instead. When that page sends its selection message, the checkout URL is
 * reloaded after a one-second delay.
 */
using System;
using ValreVik.UIComponents;
using ValreVik.UIDelivery;
using Xamarin.Forms;

namespace ValreVik.UIShopCart
{
    public class ShopCartSettlePage : WebPage
    {
        private string Url;

        public ShopCartSettlePage(string url) : base(url, true)
        {
            Url = new Models.AppUrl(url);
        }

        protected override async void Browser_Navigating(object sender, WebNavigatingEventArgs e)
        {
            // On iOS, the first navigation while flag is false only sets flag, skipping both
            // interception and the base handling.
            if (Device.OS == TargetPlatform.iOS && !flag)
            {
                flag = true;
            }
            else if (e.Url.Contains(typeof(DeliverySelectPage).FullName))
            {
                e.Cancel = true;
                var parmas = HttpTools.QueryParams(e.Url);
                var deliveryPage = new DeliverySelectPage(parmas["user"], parmas["pkid"], parmas["defalutdelivery"]);
                MessagingCenter.Subscribe<DeliverySelectPage>(deliveryPage, "DeliverySelect", obj =>
                {
                    Device.StartTimer(new TimeSpan(0, 0, 1), () =>
                    {
                        Browser.Source = Url;
                        Header.Title = GetTitle(Url);
                        flag = false;
                        // Returning false makes the timer fire only once.
                        return false;
                    });
                });
                await Navigation.PushAsyncExt(deliveryPage);
            }
            else
            {
                base.Browser_Navigating(sender, e);
            }
        }
    }
}
