/*
 * Shows the agent product-management web page, whose header back button broadcasts a
 * "ShopProductMng" message through MessagingCenter and then pops this page off the navigation
 * stack.
 */
using System;
using Xamarin.Forms;
using System.Runtime.CompilerServices;
using ValreVik.Models;
using ValreVik.UIComponents;
using ValreVik.Helper;

namespace ValreVik.UIShop
{
    public class ShopProductMngPage : WebPage
    {
        #region 构造函数

        public ShopProductMngPage()
			: base(new AppUrl("/Agent/Product"), true)
        {
            #region Header
   
            var leftBackButton = header.GetBackButton();
            leftBackButton.OnClick(async () =>
            {
                // The message is sent before PopAsync, so subscribers to this page type and
                // message string are notified while this page is still on the stack.
                MessagingCenter.Send(this, "ShopProductMng");
                await this.Navigation.PopAsync();
            });

            #endregion
        }

        #endregion
    }
}
