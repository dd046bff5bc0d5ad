/*
 * Displays one countdown-activity product. A binding-context change loads its image, and a tap on
 * the image raises Click with the product id. TimeOut hides the mask overlay, and also the whole
 * item once EndTime has passed.
 */
using System;
using Xamarin.Forms;
using ValreVik.UIHome;
using ValreVik.UIComponents;

namespace ValreVik.UIPartial
{
	public partial class TabListItem : AbsoluteLayout
	{
		public TabListItem()
		{
			InitializeComponent();
			mskstackLayout.WidthRequest = D.Device.GetDisplayWidth();
			mainFastImage.OnClick(() =>
			{
				if (Click != null)
				{
					var bindingContext = this.BindingContext as CountDownActivityProduct;
					// Taps are ignored unless the context is a CountDownActivityProduct.
					if (bindingContext == null)
					{
						return;
					}

					var arg = new ButtonClickEventArgs(bindingContext.ProductId);
					Click(this, arg);
				}
			});
		}
		public event EventHandler<ButtonClickEventArgs> Click;
		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();
			var item = this.BindingContext as CountDownActivityProduct;
			if (item == null)
			{
				return;
			}
			this.mainFastImage.Source = item.Image;
		}

		private void TimeOut(object sender, EventArgs e)
		{
			var item = this.BindingContext as CountDownActivityProduct;
			if (item != null)
			{
				var end = new DateTime(item.EndTime);
				// EndTime becomes a DateTime compared with local time; an ended activity hides the
				// whole item.
				if (end <= DateTime.Now)
				{
					//活动时间完结表示下架未售出
					this.IsVisible = false;
				}
					item.JJKS = false;
				//售罄
				isSellout.IsVisible = false;
			}
			mskstackLayout.IsVisible = false;
		}
	}
}
