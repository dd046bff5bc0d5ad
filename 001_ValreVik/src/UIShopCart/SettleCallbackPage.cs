/*
 * Shows the settle-success web page for one order without a header right button, and runs the
 * Finish callback when the header's back button is clicked.
 */
using ValreVik.Dependency;
using ValreVik.Models;
using ValreVik.UIComponents;
using Cynovio.Syledex.AppModel;
using System;
using Xamarin.Forms;

namespace ValreVik.UIShopCart
{
	public class SettleCallbackPage : WebPage
	{
		public Action Finish;
		public SettleCallbackPage(long OrderId)
			:base(new AppUrl("/ShopCart/SettleSuccess", "orderid=" + OrderId,"user="+Config.LoginUserId),false)
		{
			header.BackButton.OnClick(() =>
			{
				if (Finish != null)
				{
					Finish();
				}

			}, true);
		}
	}
}
