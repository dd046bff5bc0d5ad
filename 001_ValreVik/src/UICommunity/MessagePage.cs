/*
 * Shows one group's message list with pull-to-refresh, paging, likes and navigation to post
 * details. Initialize sets groupId and calls LoadData, which fetches page one or rebinds the
 * group's cached collection. Refresh reloads page one, and OnItemAppearing appends the next page
 * when the last item scrolls into view. All three share groupId, pageIndex and PageCache. On iOS
 * below 8 the list footer is driven through ControlFactory controls instead of the page's
 * hasMore/noMore views, selected by IosVersion.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.Runtime.CompilerServices;
using ValreVik.UIComponents;
using Cynovio.Syledex.AppModel;
using System.Collections.Generic;
using ValreVik.UICommunity;
using ValreVik.Models;
using System.Collections.ObjectModel;
using System.Linq;
using ValreVik.Helper;
using ValreVik.Dependency;
namespace ValreVik.UICommunity
{
	public partial class MessagePage : PageBase
	{
		#region 缓存

		/// <summary>
		/// Per-group cache entry: the collection bound to the list view and the raw JSON of the
		/// first page that produced it.
		/// </summary>
		class MessageCache
		{
			public MessageCache(ObservableCollection<Message> m, string s)
			{
				LastRefreshMessageString = s;
				MessageData = m;
			}

			public string LastRefreshMessageString { get; set; }
			public ObservableCollection<Message> MessageData { get; set; }
		}
		#endregion

		#region 变量
		int groupId;

		/// <summary>
		/// Keyed by group id. Entries are added only by LoadData on a cache miss; Refresh swaps
		/// MessageData on an existing entry and OnItemAppearing appends to it.
		/// </summary>
		Dictionary<int, MessageCache> PageCache = new Dictionary<int, MessageCache>();
		PostDetailPage postDetailPage;


		/// <summary>
		/// Last first-page response; Refresh rebinds the list only when IsChanged reports a change
		/// after NewString is set.
		/// </summary>
		CacheString json_message_list = new CacheString();

		CacheString json_message_gourp = new CacheString();

		/// <summary>
		/// Highest 1-based page loaded for the current group; the next page requested is pageIndex
		/// + 1.
		/// </summary>
		int pageIndex = 1;
		private int pageSize = 10;

		MyHeader header;
		/// <summary>
		/// 是否是老版本系统，低于ios8
		/// </summary>
		private bool IosVersion = false;

		#endregion

		#region 构造函数
		ControlFactory cf = new ControlFactory ();
		public MessagePage(CacheString groups)
		{
			InitializeComponent();
			// Must run before any ChangeState call, because it sets IosVersion and, on old iOS,
			// installs the cf footer that ChangeState casts and toggles.
			InitializeComponentForIOS();
			json_message_gourp = groups;
			header = new MyHeader(this,true);
			//设置发布按钮
			var rightButton = new Label
			{
				Text="\ue653 ",
				FontFamily = "iconfont",
				FontSize=Device.OnPlatform(25, 30, 30),
				HeightRequest=Device.OnPlatform(40,50,50),
				WidthRequest=Device.OnPlatform(40,50,50),
				TextColor=Color.White,
				XAlign=TextAlignment.Center,
				YAlign=TextAlignment.Center
			};
			rightButton.OnClick(() => {
				SendMessage();
			});
			header.SetRightButton(rightButton);
			header.Title = "发帖";
			//给返回按钮添加事件
			this.header.BackButton.OnClick(()=>{
				// Tells listeners of "refersh" to reload before this page is popped;
				// OnBackButtonPressed sends the same message for the hardware back button.
				MessagingCenter.Send (this,"refersh",true);
				this.Navigation.PopAsync ();
			});

			this.myStackLayout.Children.Insert(0, header);
			// LoadData also runs this command when it restores a group from the cache.
			myNativeListView.RefreshCommand = new Command(Refresh);
			//订阅详情页的刷新消息
			MessagingCenter.Subscribe<PostDetailPage,bool>(this,"refersh",(s,b)=>{
				Refresh();
			});
		}
		/// <summary>
		/// 加载数据
		/// </summary>
		/// <param name="gourpid">组ID</param>
		public void Initialize(int gourpid,string groupName)
		{
			if (header != null) {
				header.Title = groupName;
			}
			//重置girdview
			this.myNativeListView.ItemsSource = null;
			groupId = gourpid;
			// A new group starts with the "has more" footer until a response says otherwise.
			ChangeState(NoMoreType.HasMore);
			LoadData();
		}
		/// <summary>
		/// 改变加载状态
		/// </summary>
		private void ChangeState(NoMoreType type)
		{
			// Old iOS cannot change the list footer in place, so "has more" is the cf overlay and
			// "no more" is the footer set in InitializeComponentForIOS.
			if (IosVersion) {
				// footer放到myListview上，init时，fotter已经新建好了，只修改fotter的状态
				switch (type) {
				case NoMoreType.HasMore:
					cf.HasMore.IsVisible = true;
					break;
				case NoMoreType.NoMore:
					((StackLayout)myNativeListView.Footer).IsVisible = true;
					break;
				}
			} else {
				// footer是写在页面中
				switch (type) {
				case NoMoreType.HasMore:
					hasMore.IsVisible = true;
					noMore.IsVisible = false;
					break;
				case NoMoreType.NoMore:
					hasMore.IsVisible = false;
					noMore.IsVisible = true;
					break;
				}
			}
		}
		#endregion

		#region 发布消息
		private async void SendMessage()
		{
			//跳转新建页面
			await this.Navigation.PushAsyncExt(new FaBuPage(json_message_gourp, groupId), true);
		}
		#endregion


		async void LoadData()
		{
			try {
				// Cache miss: fetch page one and create the group's cache entry from it.
				if (!this.PageCache.ContainsKey(groupId)) {
					json_message_list.NewString = await HttpTools.RequestAsync(new AppUrl("/agent/message/list", "groupid=" + groupId));

					var model = JsonHelper.Deserialize<ResultBase<PagerModel<List<Message>>>>(json_message_list.ToString());
					if (model != null && model.data != null) {
						
						var source = new ObservableCollection<Message>(model.data.Data);
						this.myNativeListView.ItemsSource = source;
						pageIndex = 1;
						// Checked again after the await because Dictionary.Add throws on a
						// duplicate key.
						if (!this.PageCache.ContainsKey(groupId)) {
							this.PageCache.Add(groupId, new MessageCache(source, json_message_list.ToString()));
						}
					}
				} else {
					// Cache hit: rebind the cached collection, then derive pageIndex from its
					// size, e.g. 23 items / 10 = 2.3, ceiling 3; 0 items gives 0, raised to 1.
					this.myNativeListView.ItemsSource = this.PageCache[groupId].MessageData;
					json_message_list.NewString = this.PageCache[groupId].LastRefreshMessageString;
					this.pageIndex = (int)Math.Ceiling(this.PageCache[groupId].MessageData.Count / (double)this.pageSize);
					this.pageIndex = this.pageIndex == 0 ? 1 : this.pageIndex;
					// Shows cached items at once while Refresh fetches page one from the server.
					this.myNativeListView.RefreshCommand.Execute(null);
				}
				// 消息通过全局刷新按钮调入时，chage事件不触发，只有数据判断数据量
				if (this.PageCache[groupId].MessageData.Count > 0) {
					// Returns the list to its first item without animation after a group switch.
					this.myNativeListView.ScrollTo (this.PageCache[groupId].MessageData [0], ScrollToPosition.Start, false);
				}
				ChangeStateForIOS();
			} catch (Exception) {

			}
		}
		#region ListView事件
		/// <summary>
		/// 刷新列表
		/// </summary>
		async void Refresh()
		{
			try {
				if (IosVersion) {
					ChangeState(NoMoreType.HasMore);
				}
				// Only non-iOS shows the refreshing spinner here; both paths clear it after the
				// request.
				if(Device.OS != TargetPlatform.iOS)
				this.myNativeListView.IsRefreshing = true;
				json_message_list.NewString = await HttpTools.RequestAsync(new AppUrl("/agent/message/list", "groupid=" + groupId));
				// Identical response text leaves the bound list and pageIndex untouched.
				if (json_message_list.IsChanged) {
					var model = JsonHelper.Deserialize<ResultBase<PagerModel<List<Message>>>>(json_message_list.ToString());
					if (model != null && model.data != null) {
						var source = new ObservableCollection<Message>(model.data.Data);
						this.myNativeListView.ItemsSource = source;
						//重置页数
						pageIndex = 1;

						// The new collection replaces the cached one so later paging appends to
						// what is on screen.
						if (this.PageCache.ContainsKey(groupId)) { 
							this.PageCache[groupId].MessageData = source;
						}
						//全部加载完成
						if (model.data.Data.Count() < 0 || !model.data.HasMore) {
							ChangeState(NoMoreType.NoMore);
						}
					}
				}
				this.myNativeListView.IsRefreshing = false;
				ChangeStateForIOS();
			} catch (Exception ex) {
				this.myNativeListView.IsRefreshing = false;
				LogHelper.Error(this.GetType().Name, "Refresh", ex);
				
			}
		}



		/// <summary>
		/// 加载更多
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		async void OnItemAppearing(object sender, ItemVisibilityEventArgs e)
		{
			//判断是否有数据并且找到当前加载类型列表
			//判断是否是最后一条数据
			if (e.Item == null || !this.PageCache.ContainsKey(groupId)
				|| (this.PageCache.ContainsKey(groupId) && this.PageCache[groupId].MessageData == null)
				|| ((Message)e.Item).MsgId != this.PageCache[groupId].MessageData.LastOrDefault().MsgId) {
				return;
			}
			//是否已加载完毕
			var pageCount = Math.Ceiling(this.PageCache[groupId].MessageData.Count() / 10d);
			if (pageCount < pageIndex) {
				//全部加载完毕
				return;
			}
			try {
				ChangeState(NoMoreType.HasMore);
				//页码+1为请求的页码
				pageIndex++;
				var json = await HttpTools.RequestAsync(new AppUrl("/agent/message/list", "groupid=" + groupId, "pg=" + pageIndex));
				var models = JsonHelper.Deserialize<ResultBase<PagerModel<List<Message>>>>(json);
				if (models != null && models.data != null && models.data.Data.Count > 0) {
					foreach (var model in models.data.Data) {
						this.PageCache[groupId].MessageData.Add(model);
					}

					// On iOS 8 or later, scrolls to the first appended message.
					if (Device.OS == TargetPlatform.iOS && models.data.Data.Count > 0 && !this.IosVersion) {
						this.myNativeListView.ScrollTo (models.data.Data[0], ScrollToPosition.End,true);
					}
				} else {
					pageIndex--;
				}
				ChangeStateForIOS();
				//出现暂无数据时隐藏HasMore
				if (models != null && models.data != null && !models.data.HasMore) {
					ChangeState(NoMoreType.NoMore);
				}
			} catch (Exception ex) {
				LogHelper.Error(this.GetType().Name, "OnItemAppearing", ex);
				pageIndex--;
				ChangeStateForIOS();
			}
		}

		/// <summary>
		/// 点赞事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private async Task<bool> OnSupportClick(object sender, MessageItemEventArgs e)
		{
			ResultBase<bool> model;
			// A message already liked opens its detail page instead of being unliked, so the
			// request below is sent only for unliked items.
			if (e.Item != null && e.Item.HasZan) {
				//进入详情页面
				await this.NavigationToPostDetailPage(e);
				return false;
			}
			model = await HttpTools.RequestAsync<ResultBase<bool>>(new AppUrl("/agent/message/zan", "msgid=" + e.Item.MsgId, "zan=" + (!e.Item.HasZan).ToString()));
			// Local state flips only when the server returns true, e.g. ZanCount 4 becomes 5 and
			// HasZan becomes true.
			if (model != null && model.data) {
				
				//修改当前UI
				e.Item.HasZan = !e.Item.HasZan;
				if (e.Item.HasZan) {
					e.Item.ZanCount += 1;
				} else {
					e.Item.ZanCount -= 1;
				}
			}
			return model != null && model.data;
		}

		/// <summary>
		/// 进入消息详细页
		/// </summary>
		/// <param name="e"></param>
		/// <returns></returns>
		private async Task NavigationToPostDetailPage(MessageItemEventArgs e)
		{
			try {
			// Url messages open in a WebPage, with a fixed host in the link replaced by
			// Config.BaseHost and the token appended.
			if (e.Item != null && e.Item.Type == MessageType.Url) {
				
				//系统公告
				await this.Navigation.PushAsyncExt(new WebPage(e.Item.Url.Replace ("m.shop.example", Config.BaseHost).WithToken(),true), true);
				return;
			}
			// One PostDetailPage is created lazily and reused for every message.
			if (postDetailPage == null) {
				postDetailPage = new PostDetailPage();
			}
			//先加载数据，延迟加载页面
			postDetailPage.Page_Load(e.Item);
				await this.Navigation.PushAsyncExt(postDetailPage, true);
			} catch(Exception ex) {
				
			}
		}

		/// <summary>
		/// 回复
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		async void OnRemiewClick(object sender, MessageItemEventArgs e)
		{
			await NavigationToPostDetailPage(e);
		}
		#endregion
		#region page事件
		protected override bool OnBackButtonPressed()
		{
			// Hardware back gives listeners the same "refersh" signal as the header back button.
			MessagingCenter.Send(this, "refersh",true);
			return base.OnBackButtonPressed();
		}
		#endregion

		#region ios ios8以下版本，listview脚部无法改变
		private void ChangeStateForIOS()
		{
			// After each load on old iOS, both the loading overlay and the footer are hidden.
			if (IosVersion) {
				cf.HasMore.IsVisible = false;
				((StackLayout)myNativeListView.Footer).IsVisible = false;
			}
		}
		/// <summary>
		/// 初始化IOS，ios替换
		/// </summary>
		private void InitializeComponentForIOS()
		{
			//只有ios才需要检测是不否是老版本
			IosVersion = IsTureVersion();
			// Old iOS: the footer becomes cf.NoMore, hidden at first, and cf.HasMore is centred on
			// the absolute layout at proportional position 0.5, 0.5.
			if (IosVersion) {
				cf.NoMore.IsVisible = false; 
				//使用替换脚部
				myNativeListView.Footer = cf.NoMore;
				//将加载更多放到绝对布局上
				mAbsoluteLayout.Children.Add (cf.HasMore, 
					new Rectangle (0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize), 
					AbsoluteLayoutFlags.PositionProportional);
			}
		}
		/// <summary>
		/// 检测是否为低版本
		/// </summary>
		/// <returns></returns>
		bool IsTureVersion() {
			if (Device.OS != TargetPlatform.iOS) {
				return false;
			}
			//检测系统版本
			var sysVersion = DependencyService.Get<IDevice>().GetSystemVersion();
			var index = sysVersion.IndexOf(".");
			var version = Convert.ToInt32(sysVersion.Substring(0,index));
			if (version < 8) {
				return true;
			}
			return false;
		}
		#endregion
    }
}
