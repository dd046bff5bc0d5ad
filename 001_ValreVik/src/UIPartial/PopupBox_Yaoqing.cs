/*
 * Shows a list in a frame 75% of the display width; ItemSource passes straight through to the list
 * view, and the button's click is re-raised as Click.
 */
using System;
using ValreVik.UIComponents;
using Xamarin.Forms;

namespace ValreVik.UIPartial
{
	public partial class PopupBox_Yaoqing : ContentView
	{
		public PopupBox_Yaoqing()
		{
			InitializeComponent();
			myFrame.WidthRequest = D.Device.GetDisplayWidth() * .75;

			myButton.OnClick(() =>
			{
				if (Click != null)
				{
					Click(this, new System.EventArgs());
				}
			}, false);
		}
		public event EventHandler Click;

		public System.Collections.IEnumerable ItemSource
		{
			get
			{
				return mylistview.ItemsSource;
			}
			set
			{
				mylistview.ItemsSource = value;
			}
		}
	}
}
