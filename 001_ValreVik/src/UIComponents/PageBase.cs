/*
 * Base page for the app's screens: it hosts page content in an AbsoluteLayout, shows short bubble
 * messages, popups and share-client checks, and forces a logout when the online check fails. The
 * constructor makes DefaultContent the page Content and builds a hidden message button.
 * OnAppearing subscribes the online listener and the view model's bubble event, and OnDisappearing
 * removes the online listener. Logout clears the login state and leaves the login page as the only
 * page.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ValreVik.UIPartial;
using static D;
using Xamarin.Forms;
using ValreVik.Dependency;
using ValreVik.Models;
using ValreVik.ViewModels;
using ValreVik.Helper;
using ValreVik.UIAccount;
using Device = Xamarin.Forms.Device;

namespace ValreVik.UIComponents
{
	public class PageBase : ContentPage
	{
		protected Button LblMsg;
		public AbsoluteLayout DefaultContent;
		protected AbsoluteLayout FloatContent;
		private Popup popup;
		private EventHandler<RequestTaskEventArgs<bool>> onlineListener;
		public PageBase()
		{
			BackgroundColor = Color.FromHex("#F2F2F2");
			NavigationPage.SetHasNavigationBar(this, false);
			DefaultContent = new AbsoluteLayout();
			Content = DefaultContent;
			LblMsg = new Button { IsVisible = false, FontSize = 16, TextColor = Color.White, BackgroundColor = PhoneAccessColor, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center, Opacity = 0.8 };

			onlineListener = async (sender, args) =>
			{
				// Only a false result counts, and only for a page that is still on the navigation
				// stack.
				if (!args.Result && Navigation.NavigationStack.Contains(this))
				{
					// Several subscribed pages can receive the same signal. The shared IsExiting
					// flag lets only the first one show the alert and log out, and it is reset
					// once Logout returns.
					if (!RequestTask.IsExiting)
					{
						RequestTask.IsExiting = true;
						await DisplayAlert("提示", "由于系统升级您已退出登陆状态，请重新登陆。如有不便，敬请谅解。", "确定");
						await Logout();
						RequestTask.IsExiting = false;
					}
				}
			};
		}

		protected Color PhoneAccessColor = (Color)(Application.Current.Resources["PhoneAccessColor"]);

		protected Color MainPageFontColor = (Color)(Application.Current.Resources["MainPageFontColor"]);

		protected Color MainPageBorderColor = (Color)(Application.Current.Resources["MainPageBorderColor"]);
		protected int DefaultButtonBorderRadius = Device.OnPlatform<int>(5, 2, 2);


		//退出登录
		protected async Task Logout()
		{
			try
			{
				//退出登录，清除本地数据
				RequestTask.IsRunning = false;
				CountDown.isRunning = false;
				var result = await HttpTools.RequestAsync((string)new AppUrl("/account/trylogout"));
				// Putting the login page under the current root and then popping to root leaves
				// the login page as the new root.
				Navigation.InsertPageBefore(new LoginPage(), Navigation.NavigationStack[0]);
				Config.LoginUserId = 0;
				Config.TokenKey = "";
				await Navigation.PopToRootAsync();
			}
			catch (Exception x)
			{
				// Errors are logged and swallowed, so a failure part way through can leave the
				// login state only partly cleared.
				LogHelper.Error(GetType().FullName, "Logout", x);
			}
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			RequestTask.OnlineListener += onlineListener;
			var SourceModel = BindingContext as BaseViewModel;
			if (SourceModel != null)
				SourceModel.DisplayBubbleEvent += (e, args) => DisplayBubble(args);
			if (Device.OS == TargetPlatform.Android)
				UMAnalytics.OnResume();
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			RequestTask.OnlineListener -= onlineListener;
			if (Device.OS == TargetPlatform.Android)
				UMAnalytics.OnPause();
		}

		/// <summary>
		/// 设置主窗口区域内容
		/// </summary>
		/// <param name="content">Content.</param>
		protected void SetContent(View content)
		{
			if (DefaultContent.Children.Count != 0)
				DefaultContent.Children.Clear();

			// Proportional bounds (0,0,1,1) make the content fill the whole layout.
			AbsoluteLayout.SetLayoutFlags(content, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(content, new Rectangle(0, 0, 1, 1));
			DefaultContent.Children.Add(content);

			//浮层内容
			FloatContent = new AbsoluteLayout();
			AbsoluteLayout.SetLayoutFlags(FloatContent, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(FloatContent, new Rectangle(0, 0, 1, 1));
		}

		//气泡提示层
		public void DisplayBubble(string msg, int WaitTime = 4)
		{
			if (DefaultContent == null || DefaultContent.Children == null)
				return;
			// SetContent clears all children, so the bubble is added again when needed. It is
			// added after the content so it draws on top.
			if (DefaultContent.Children.IndexOf(LblMsg) < 0)
				DefaultContent.Children.Add(LblMsg);
			LblMsg.Text = Device.OS == TargetPlatform.iOS ? "  " + msg + "  " : msg;
			// If a bubble is already showing, only its text changes. The earlier timer still hides
			// it at its original time.
			if (LblMsg.IsVisible)
				return;
			var height = D.Device.GetDisplayHeight();
			var width = D.Device.GetDisplayWidth();
			// The bubble starts at the bottom edge and slides up to 35% of the display height in
			// 250 ms; for example, on an 800-high display it stops at 280.
			LblMsg.TranslationY = height;
			LblMsg.TranslationX = width / 2 - LblMsg.Width / 2;
			LblMsg.IsVisible = true;
			LblMsg.TranslateTo(LblMsg.TranslationX, height * 0.35, 250, Easing.CubicIn);
			// The callback returns the assigned value false, so the timer fires only once.
			Device.StartTimer(new TimeSpan(0, 0, WaitTime), () => LblMsg.IsVisible = false);
		}
		/// <summary>
		/// The type and position arguments are ignored; the message shows with the default 4-second
		/// wait.
		/// </summary>
		public void DisplayBubble(string msg, BubbleMsg type) { DisplayBubble(msg); }
		public void DisplayBubble(string msg, ToastPosition position) { DisplayBubble(msg); }
		protected Task PushAsync(Page page) { return Navigation.PushAsyncExt(page); }

		protected void RegistShareItemValidateAction(SharePanel SharePanel)
		{
			// Items on other platforms keep whatever ValidateAction they already had.
			foreach (var item in SharePanel.ItemSource)
			{
				switch (item.SharePlatformType)
				{
					case SharePlatformType.QQ:
					case SharePlatformType.Qzone:
						item.ValidateAction = () =>
						{
							bool result = UMSocial.HasQQClient();
							if (!result)
								DisplayBubble("您没有安装QQ客户端");
							return result;
						};
						break;
					case SharePlatformType.WechatSession:
					case SharePlatformType.WechatTimeline:
						item.ValidateAction = () =>
						{
							bool result = UMSocial.HasWeiXinClient();
							if (!result)
								DisplayBubble("您没有安装微信客户端");
							return result;
						};
						break;
					case SharePlatformType.Sina:
						item.ValidateAction = () =>
						{
							bool result = UMSocial.HasWeiboClient();
							if (!result)
								DisplayBubble("您没有安装微博客户端");
							return result;
						};
						break;
				}
			}
		}

		public void DisplayPopup(View displayView)
		{
			// The popup overlays DefaultContent. The reference is kept so that DistoryPopup can
			// close it.
			popup = new Popup(DefaultContent, displayView, false, false);
			popup.Show(ViewContentAspect.Normal);
		}

		/// <summary>
		/// 弹出框退出方法
		/// </summary>
		public void DistoryPopup()
		{
			// With no popup open, this only resets the field.
			if (popup != null)
				popup.Close();
			popup = null;
		}
	}
}
