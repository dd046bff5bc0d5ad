/*
 * Drives a home page that shows home content and a paged product list, two products per row. The
 * home content is rolling ads, menu buttons, a news line, ad images, hot items and countdown sale
 * lists. On construction, Loading checks SQLite for cached home JSON: with a cache it renders that
 * first, then fetches from the server and renders again; without one it waits for the fetch.
 * HttpRequestData stores the raw home JSON in json_mainpage and appends the first product page to
 * productList, and Page_Load deserializes it only when json_mainpage.IsChanged is true.
 * OnItemAppearing requests further product pages as the last row scrolls into view, and the two
 * tab handlers shift countdown start times by the seconds elapsed since DataLoadTime before
 * rebinding the sale list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using ValreVik.Helper;
using ValreVik.Models;
using ValreVik.UIComponents;
using ValreVik.UICommunity;
using ValreVik.UIPartial;
using Cynovio.Syledex.AppModel;
using Cynovio.Syledex.AppModel.PageModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValreVik.UIHome
{
	public partial class NewMainPage : PageBase
	{
		/// <summary>
		/// Loading is async void and not awaited, so the constructor returns at its first await
		/// while the fetch continues; MainPage is assigned before Loading starts, so the click
		/// handlers wired from Page_Load can use it.
		/// </summary>
		public NewMainPage (MainPage_new page)
		{
			InitializeComponent ();
			Initview ();
			DefaultContent = mAbsoluteLayout;
			MainPage = page;
			// Pull-to-refresh runs Refalsh.
			myListview.RefreshCommand = new Command(Refalsh);
			Loading ();
            this.height = D.Device.GetDisplayHeight();
			scrollToTop.OnClick(delegate{
				myListview.ScrollToTop();
			});
		}

		/// <summary>
		/// Full news text, set by Page_Load and shown in the popup built by NewClick.
		/// </summary>
		private string Message;
		private MainPage_new MainPage;
		/// <summary>
		/// Raw home JSON from either the SQLite cache or the server; it is saved under the key
		/// "json_mainpage", which GetPageCache reads back.
		/// </summary>
		private CacheString json_mainpage = new CacheString();
		/// <summary>
		/// Deserialized home data; GetTabListResult and ReSetCountDownSecond do nothing while it is
		/// null.
		/// </summary>
		private ResultBase<HomePageModel_1_69> mainpage;
		/// <summary>
		/// Moment of the last home fetch, used as the reference point for elapsed countdown
		/// seconds.
		/// </summary>
		private DateTime DataLoadTime;

		/// <summary>
		/// Each entry is one list row holding up to two products.
		/// </summary>
		private ObservableCollection<MyListViewData> productList = new ObservableCollection<MyListViewData> ();
		/// <summary>
		/// Last product page requested from loadallproduct, starting at 1; Refalsh resets it.
		/// </summary>
		private int pageIndex = 1;
        private double height = 1000;

		private void Initview()
		{
			// Two ad images share a row with a 3-unit gap, e.g. a width of 375 gives 186 each and
			// a height of 375 / 6 = 62.5.
			var Width_pic = (D.Device.GetDisplayWidth () - 3) / 2;
			var Height_auto = D.Device.GetDisplayWidth () / 6;

			ImageAds1.HeightRequest = Height_auto;
			ImageAds2.HeightRequest = Height_auto;
			ImageAds3.WidthRequest = Width_pic;
			ImageAds3.HeightRequest = Height_auto;
			ImageAds4.WidthRequest = Width_pic;
			ImageAds4.HeightRequest = Height_auto;
			ImageAds5.HeightRequest = Height_auto;
            myListview.HeightRequest = D.Device.GetDisplayHeight() - 100;
		}

		/// <summary>
		/// With a cache the spinner is cleared before the network call, so cached content stays
		/// visible during the fetch; the second Page_Load redraws from the fetched JSON. Without a
		/// cache the spinner stays until the fetch ends.
		/// </summary>
		private async void Loading() {
			
			myListview.IsRefreshing = true;
			if (GetPageCache ()) {
				Page_Load ();  
				myListview.IsRefreshing = false;
				await HttpRequestData ();
				Page_Load();
			} else {
				await HttpRequestData ();
				Page_Load();
				myListview.IsRefreshing = false;
			}
		}

		/// <summary>
		/// pageIndex and the rows are reset before fetching because HttpRequestData appends page 1
		/// rather than replacing the list. Passing zzjxStackLayout as sender switches the countdown
		/// tabs back to the first one.
		/// </summary>
		private async void Refalsh()
		{
			myListview.IsRefreshing = true;
			pageIndex = 1;
			productList.Clear ();
			OnIsZzjxTapped (zzjxStackLayout, new EventArgs ());
			await HttpRequestData();
			Page_Load ();
			myListview.IsRefreshing = false;
		}

		/// <summary>
		/// Used as the news-bar tap action when the news entry has no link; tapping the popup
		/// closes it through MainPage.
		/// </summary>
		private void NewClick()
		{
			PopupBox box = new PopupBox ();
			box.Message = Message;
			box.Click += delegate {
				MainPage.DistoryPopup();
			};
			MainPage.DisplayPopup (box);
		}

		private async void OnItemAppearing(object sender, ItemVisibilityEventArgs e)
		{
			if (productList == null || e.Item == null) {
				return;
			}
			// Only the last row triggers paging; rows are compared by the ProductId of their first
			// product.
			if (((MyListViewData)e.Item).ProductId != productList.LastOrDefault().ProductId) {
				return;
			}
			//分页总页数
			var maxpage = Math.Ceiling (productList.Count / 2.0);
			// Requests stop once pageIndex exceeds half the row count rounded up, e.g. 3 rows give
			// a limit of 2, so a pageIndex of 3 returns here.
			if (maxpage < pageIndex) {
				return;
			}
			try{
				// The page number is advanced before the request and decremented at the else
				// branch when the response is null or the page is empty, so the same page is asked
				// for on the next appearance.
				pageIndex ++;
				ChangeState (NoMoreType.HasMore);
				var result = await HttpTools.RequestAsync<ResultBase<PagerModel<List<Product>>>> (new AppUrl (string.Format ("/agent/home/loadallproduct?pg={0}", pageIndex)));
				if (result != null && result.data != null && result.data.Data.Count > 0 ) {
					var list = GetNewListData (result.data.Data);
					foreach ( var item in list) {
						productList.Add (item);
					}
				} else {
					pageIndex --;
				}
				// The "no more" footer appears only when the server reports HasMore as false; a
				// null response leaves the "has more" footer showing.
				if (result != null && result.data != null && result.data.HasMore == false) {
					ChangeState (NoMoreType.NoMore);
				}
			} catch (Exception ex) {
				LogHelper.Error(this.GetType ().Name , "OnItemAppearing" , ex);
			}

		}

		private async void OnTodayHotButtonClick(object sender, ButtonClickEventArgs e)
		{
			await MainPage.Navigation.PushAsyncExt (new AppUrl (string.Format ("/official/productdetail?productid={0}", e.productId)), true);
		}

		private async void OnonlyResourceClick(object sender, ButtonClickEventArgs e)
		{
			await MainPage.Navigation.PushAsyncExt (new AppUrl (string.Format ("/official/productdetail?productid={0}", e.productId)), true);
		}

		/// <summary>
		/// Circle buttons carry the menu URL that Page_Load copies from HomeMenus.
		/// </summary>
		private async void OnCircleButtonClick_1(object sender, EventArgs e)
		{
			var button = (MainPageCircleButton)sender;
			await MainPage.Navigation.PushAsyncExt(button.NavigationUrl, true);
		}

		private async void OnCircleButtonClick_2(object sender, EventArgs e)
		{
			var button = (MainPageCircleButton)sender;
			await MainPage.Navigation.PushAsyncExt(button.NavigationUrl, true);
		}

		private async void OnCircleButtonClick_3(object sender, EventArgs e)
		{
			var button = (MainPageCircleButton)sender;
			await MainPage.Navigation.PushAsyncExt(button.NavigationUrl, true);
		}

		private async void OnCircleButtonClick_4(object sender, EventArgs e)
		{
			var button = (MainPageCircleButton)sender;
			await MainPage.Navigation.PushAsyncExt(button.NavigationUrl, true);
		}

		private async void OnCircleButtonClick_5(object sender, EventArgs e)
		{
			var button = (MainPageCircleButton)sender;
			await MainPage.Navigation.PushAsyncExt(button.NavigationUrl, true);
		}

		/// <summary>
		/// The animation callback runs every frame over 250 ms, highlighting this tab's Label
		/// (child 0) and BoxView (child 1) and muting the other tab, then clears the grey
		/// background when it finishes. The casts assume that child order in both tab layouts.
		/// </summary>
		private void OnIsZzjxTapped(object sender, EventArgs e)
		{
			var sl = (StackLayout)sender;
			sl.Animate("ColorChanging", new Animation(p => {
				sl.BackgroundColor = Color.FromHex("#E5E5E5");
				((Label)sl.Children [0]).TextColor = Color.FromHex ("#F22067");
				((BoxView)sl.Children [1]).Color = Color.FromHex ("#F22067");

				((Label)jjksStackLayout.Children [0]).TextColor = Color.FromHex ("#666666");
				((BoxView)jjksStackLayout.Children [1]).Color = Color.White;

			}, 0, 1), 0, 250, finished:(double f, bool c) => {
				sl.BackgroundColor = Color.Transparent;
			});

			// Countdowns are aged before the list is rebuilt, so the new rows start from the
			// current remaining time.
			ReSetCountDownSecond (0);
			GetTabListResult (0);
		}

		/// <summary>
		/// Mirror of OnIsZzjxTapped for the second tab; it highlights this tab, mutes the first one
		/// and shows the JiJiangKaiShi list.
		/// </summary>
		private void OnIsJjksTapped(object sender, EventArgs e)
		{
			var sl = (StackLayout)sender;
			sl.Animate("ColorChanging", new Animation(p => {
				sl.BackgroundColor = Color.FromHex("#E5E5E5");
				((Label)sl.Children [0]).TextColor = Color.FromHex ("#F22067");
				((BoxView)sl.Children [1]).Color = Color.FromHex ("#F22067");

				((Label)zzjxStackLayout.Children [0]).TextColor = Color.FromHex ("#666666");
				((BoxView)zzjxStackLayout.Children [1]).Color = Color.White;

			}, 0, 1), 0, 250, finished:(double f, bool c) => {
				sl.BackgroundColor = Color.Transparent;
			});

			ReSetCountDownSecond (1);
			GetTabListResult (1);
		}

		/// <summary>
		/// Flashes the tapped row grey and then white, and opens the Product bound to it; it does
		/// not navigate when the binding context is not a Product.
		/// </summary>
		private async void OnJRRMTapped(object sender, EventArgs e)
		{
			var sl = (StackLayout)sender;
			sl.Animate("ColorChanging", new Animation(p => {
				sl.BackgroundColor = Color.FromHex("#E5E5E5");
			}, 0, 1), 0, 250, finished:(double f, bool c) => {
				sl.BackgroundColor = Color.White;

			});
			var context = sl.BindingContext as Product;
			if (context == null) {
				return;
			}
			await MainPage.Navigation.PushAsyncExt(new AppUrl (string.Format ("/official/productdetail?productid={0}", context.ProductId)), true);
		}

		private async void OnTabItemClick(object sender, ButtonClickEventArgs e)
		{
			await MainPage.Navigation.PushAsyncExt(new AppUrl(string.Format("/official/productdetail?productid={0}", e.productId)), true);
		}

		private async void LeftProductClick(object sender, ButtonClickEventArgs e)
		{
			await MainPage.Navigation.PushAsyncExt(new AppUrl(string.Format("/official/productdetail?productid={0}", e.productId)), true);
		}

		private async void RightProductClick(object sender, ButtonClickEventArgs e)
		{
			await MainPage.Navigation.PushAsyncExt(new AppUrl(string.Format("/official/productdetail?productid={0}", e.productId)), true);
		}

		/// <summary>
		/// The ad image's NavigationUrl comes from AdAreas in Page_Load.
		/// </summary>
		private async void OnAdsImageClick(object sender, EventArgs e)
		{
			var button = (MFastImage)sender;
			await MainPage.Navigation.PushAsyncExt(button.NavigationUrl, true);
		}

		private async void OnImageClick(object sender, ImageClickEventArgs e)
		{
			await MainPage.Navigation.PushAsyncExt(e.Url, true);
		}

		/// <summary>
		/// DataLoadTime is stamped right after the home JSON arrives, so the countdowns are
		/// measured from the fetch. Products are appended to whatever productList already holds,
		/// and ItemsSource is reassigned to the same collection.
		/// </summary>
		private async Task HttpRequestData (){
			//加载第一页首页数据
            json_mainpage.NewString = await HttpTools.RequestAsync(new AppUrl("/agent/home/"));
            json_mainpage.SaveCache("json_mainpage");
            DataLoadTime = DateTime.Now;
            //加载第一页的商品
            var re = await HttpTools.RequestAsync<ResultBase<PagerModel<List<Product>>>>(new AppUrl(string.Format("/agent/home/loadallproduct?pg={0}", pageIndex)));
            if (re != null && re.data != null && re.data.Data != null)
            {
                var list = GetNewListData(re.data.Data);
                foreach (var item in list)
                {
                    productList.Add(item);
                }
            }
            myListview.ItemsSource = productList;
		}

		/// <summary>
		/// The whole body sits in a try whose catch discards the exception, so a failure partway
		/// through leaves the sections updated so far as they are.
		/// </summary>
		private void Page_Load()
		{
			try {
				if (json_mainpage.IsChanged) {
					mainpage = JsonHelper.Deserialize<ResultBase<HomePageModel_1_69>> (json_mainpage.ToString());
					if (mainpage!=null && mainpage.success && !(mainpage.data == null)) {
						var linksList = new List<string> ();
						var urlsList = new List<string> ();
						if (mainpage.data.RollAds != null) {
							foreach (var item in mainpage.data.RollAds) {
								urlsList.Add (item.Image);
								linksList.Add (item.Url);
							}
						}
						// The banner height is 0.375 of the width, e.g. 400 gives 150.
						myPictureRolling.HeightRequest = D.Device.GetDisplayWidth () * 0.375;
						myPictureRolling.Images = urlsList;
						myPictureRolling.NavigationUrl = linksList;

						if (mainpage.data.HomeMenus != null) {
							//只显示首市5个的首页菜单
							if (mainpage.data.HomeMenus.Count > 5) {
								// The loop below writes into CircleButtonPanel.Children by
								// position, so the menu count is capped at five.
								mainpage.data.HomeMenus = mainpage.data.HomeMenus.Take (5).ToList ();
							}
							//首页菜单按钮
							for (int i = 0; i < mainpage.data.HomeMenus.Count; i++) {
								((MainPageCircleButton)CircleButtonPanel.Children [i]).Text = mainpage.data.HomeMenus [i].Name;
								((MainPageCircleButton)CircleButtonPanel.Children [i]).Icon = mainpage.data.HomeMenus [i].ImgSrc;
								((MainPageCircleButton)CircleButtonPanel.Children [i]).NavigationUrl = mainpage.data.HomeMenus [i].Url;
							}
						}
						CircleButtonPanel.BindingContext = mainpage.data.HomeMenus;

						//公告栏显示
						if (mainpage.data.News == null) {
							myNewsGrid.IsVisible = false;
						} else if (mainpage.data.News.Keys.Count <= 0) {
							myNewsGrid.IsVisible = false;
						} else {

							var message = mainpage.data.News.Keys.FirstOrDefault();
							var value = mainpage.data.News.Values.FirstOrDefault();

							if (string.IsNullOrEmpty(message)) {
								myNewsGrid.IsVisible = false;
							} else {

								myNewsGrid.IsVisible = true;

								double width = D.Device.GetDisplayWidth();
								// For example, a width of 375 and a font size of 14 give 375 − 40
								// − 28 = 307, and 307 / 14 ≈ 21.9, which Convert.ToInt32 rounds to
								// 22; a message of 22 or more characters then shows its first 21
								// characters plus "...".
								width = width - 40 - myNewsLabel.FontSize*2;
								int size = Convert.ToInt32(width / myNewsLabel.FontSize);

								Message = message;
								if(Message.Length >= size) {
									myNewsLabel.Text = Message.Substring(0 , size - 1) + "...";
								} else {
									myNewsLabel.Text = Message;
								}

							}
							// Only the first News entry is used; its value, when present, is the
							// tap target, otherwise a tap shows the full message in a popup.
							if (!string.IsNullOrEmpty(value)) {
								myNewsGrid.OnClick (async delegate {
									await MainPage.Navigation.PushAsyncExt(value, true);
								}, true);
							} else {
								myNewsGrid.OnClick (NewClick, true);
							}

						}

						if (mainpage.data.XianLiangSyleDex != null && mainpage.data.XianLiangSyleDex.Count > 0) {
							onlyResource.IsVisible = true;
							onlyResource.ItemsSource = mainpage.data.XianLiangSyleDex;
						} else {
							onlyResource.IsVisible = false;
						}

						if (mainpage.data.JinRiReMai != null) {
							//今日热卖为空时则不显示
							toadyHotPanel.IsVisible = (mainpage.data.JinRiReMai.Count > 0);
							//今日热卖
							toadyHotSaler.ItemsSource = mainpage.data.JinRiReMai;
						} else {
							toadyHotPanel.IsVisible = false;
						}

						GetTabListResult (0);

						// Every ad slot is hidden first, then each AdArea fills the image named
						// "ImageAds" plus its Sort, e.g. Sort 3 fills ImageAds3. The grid becomes
						// visible once any area is placed, so an empty AdAreas list keeps it
						// hidden.
						if (mainpage.data.AdAreas != null) {
							ImageAds1.IsVisible = false;
							ImageAds2.IsVisible = false;
							ImageAds3.IsVisible = false;
							ImageAds4.IsVisible = false;
							ImageAds5.IsVisible = false;
							ImageAdssGrid.IsVisible = false;
							for (int i = 0; i < mainpage.data.AdAreas.Count; i++) {
								var imageAdd =  ImageAdssGrid.FindByName<MFastImage>("ImageAds"+ mainpage.data.AdAreas[i].Sort);
								imageAdd.ImageUrl = mainpage.data.AdAreas [i].Image;
								imageAdd.NavigationUrl = mainpage.data.AdAreas [i].Url;
								imageAdd.IsVisible = true;
								ImageAdssGrid.IsVisible = true;
							}
						}

						//限量特卖板块
						onlyResource.BindingContext = mainpage.data.HomePlate.FirstOrDefault (x => x.ID == HomePlate.XianLiangSyledex);
						//每日热卖板块
						jrrmHeader.BindingContext = mainpage.data.HomePlate.FirstOrDefault (x => x.ID == HomePlate.JinRiRemai);
						//全部商品的板块
						mainListHeader.BindingContext = mainpage.data.HomePlate.FirstOrDefault (x => x.ID == HomePlate.QuanBuShangPin);
					}
				}
			} catch (Exception ex) {
				var a = ex.Message;
			}
		}

		/// <summary>
		/// Type 0 selects ZhengZaiJinXing; any other value selects JiJiangKaiShi and sets all three
		/// flags the other way before building the rows.
		/// </summary>
		private void GetTabListResult(int type){
			if (mainpage == null) {
				return;
			}
			List<ProductActivity> list;
			var ignoreHead = false;
			var visible = true;
			var jjks = false;
			if (type == 0) {
				list = mainpage.data.ZhengZaiJinXing;
			} else {
				list = mainpage.data.JiJiangKaiShi;
				ignoreHead = true;
				visible = false;
				jjks = true;
			}

			//限时秒杀板块
			if (list != null) {
				tabImageList.IsVisible = list.Count > 0 ;
				ObservableCollection<CountDownActivityProduct> rstList = new ObservableCollection<CountDownActivityProduct> (GetNewCountDownActivityProduct (list,ignoreHead,visible,jjks));
				// The new collection is handed to CountDownTask.RegisterTask, then bound with path
				// "." so that ItemsSource is the collection itself.
				CountDownTask.RegisterTask (rstList);
				var binding = new Binding ();
				binding.Source = rstList;
				binding.Path = ".";
				tabImageList.SetBinding (MyListView.ItemsSourceProperty, binding);
			} else {
				tabImageList.IsVisible = false;
			}
			// The countdown header is hidden only when both lists are null or empty, whichever tab
			// is selected.
			if ((mainpage.data.ZhengZaiJinXing == null || mainpage.data.ZhengZaiJinXing.Count <= 0) &&
				(mainpage.data.JiJiangKaiShi == null || mainpage.data.JiJiangKaiShi.Count <= 0)) {
				zzjxHeader.IsVisible = false;
			} else {
				zzjxHeader.IsVisible = true;
			}
		}

		/// <summary>
		/// Returns true only when a "json_mainpage" row exists with a non-empty value; any
		/// exception is logged and reported as false, so Loading waits for the network.
		/// </summary>
		private bool GetPageCache()
		{
			try {
                var conn = SQLiteDb.GetConn();

                var jsonMainpage = conn.Table<Cache>().FirstOrDefault(x => x.CacheName == "json_mainpage");
                json_mainpage.NewString = ProcessCache(jsonMainpage);

				if(string.IsNullOrEmpty(json_mainpage.ToString())) {
					return false;
				} 
                return true;
			} catch (Exception ex) {
				LogHelper.Error(this.GetType().FullName, "GetPageCache", ex);
				return false;
			}

		}

		private string ProcessCache(Cache cache)
		{
			if (cache != null) {
				return cache.CacheValue;
			} else {
				return null ;
			}
		}

		/// <summary>
		/// A null response or a false success shows a bubble (a network message or the server's
		/// msg) and returns default(T); otherwise it returns the payload.
		/// </summary>
		private async Task<T> GetCloudData<T>(string url)
		{
			var reqUrl = new AppUrl (url);
			ResultBase<T> result;
			result = await HttpTools.RequestAsync<ResultBase<T>>(reqUrl);
			if (result == null ) {
				MainPage.DisplayBubble("网络状况不佳！", 4);
				return default(T);
			} else if (!result.success) {
				MainPage.DisplayBubble (result.msg, 4);
				return default(T);
			}

			return result.data;
		}

		/// <summary>
		/// Groups products into rows of two, e.g. five products give (0,1), (2,3) and (4,null); a
		/// null or empty input gives an empty list.
		/// </summary>
		private List<MyListViewData> GetNewListData(List<Product> list)
		{
			var data = new List<MyListViewData>();
			if (list == null || list.Count <= 0) {
				return data;
			}
            for (int i = 0; i < list.Count; i += 2)
            {
                MyListViewData x;
                if(i + 1 < list.Count) {
                    x = new MyListViewData(list[i], list[i + 1]);
                } else {
                    x = new MyListViewData(list[i], null);
                }
                data.Add(x);
            }
			return data;
		}

		/// <summary>
		/// Builds one row per activity in the given order; the list must be non-null, which
		/// GetTabListResult checks.
		/// </summary>
		private List<CountDownActivityProduct> GetNewCountDownActivityProduct(List<ProductActivity> list , bool visible ,bool ip, bool jjks)
		{
			var data = new List<CountDownActivityProduct>();
			foreach (ProductActivity model in list) {
				var x = new CountDownActivityProduct (model , visible, ip ,jjks);
				data.Add (x);
			}
			return data;
		}

		/// <summary>
		/// Whole seconds elapsed since DataLoadTime are subtracted from each activity's StartTime
		/// in both lists, clamping at 0. DataLoadTime advances by the same whole seconds so the
		/// fraction carries over, e.g. a load at 10:00:00.0 and a tap at 10:00:07.6 subtract 7 and
		/// move the reference to 10:00:07.0.
		/// </summary>
		private void ReSetCountDownSecond(int type)
		{
			if (mainpage == null) {
				return;
			}

			int timesLapse = (int)(DateTime.Now - DataLoadTime).TotalSeconds;
			DataLoadTime = DataLoadTime.AddSeconds(timesLapse);

			if (mainpage.data.ZhengZaiJinXing!=null) {
				foreach (ProductActivity item in mainpage.data.ZhengZaiJinXing) {
					item.StartTime = item.StartTime - timesLapse;
					if (item.StartTime <= 0) {
						item.StartTime = 0;
					}
				}
			}

			if (mainpage.data.JiJiangKaiShi != null) {
				foreach (ProductActivity item in mainpage.data.JiJiangKaiShi) {
					item.StartTime = item.StartTime - timesLapse;
					if (item.StartTime <= 0) {
						item.StartTime = 0;
					}
				}
			}

		}

		/// <summary>
		/// Shows exactly one of the two list-footer indicators.
		/// </summary>
		private void ChangeState(NoMoreType type) {
			switch (type) {
			case NoMoreType.HasMore: {
					hasMore.IsVisible = true;
					noMore.IsVisible = false;
					break;
				}
			case NoMoreType.NoMore: {
					hasMore.IsVisible = false;
					noMore.IsVisible = true;
					break;
				}
			}
		}
	}

}
