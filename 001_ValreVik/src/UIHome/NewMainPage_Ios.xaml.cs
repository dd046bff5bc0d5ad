/*
 * Builds a shopping home page from a cached or freshly requested home JSON: a banner carousel, up
 * to five menu buttons, one news line, limited-sale and today-hot lists, two countdown activity
 * tabs, ad images and a paged two-column product list. Loading shows the SQLite-cached JSON first
 * when there is one, then requests fresh data and binds again. Page_Load parses json_mainpage into
 * mainpage and fills each section, while product pages are appended to productList by
 * HttpRequestData and OnItemAppearing. Pull-to-refresh resets paging and reloads everything, and
 * switching activity tabs first shifts countdown start times by the seconds elapsed since
 * DataLoadTime.
 */
using ValreVik.Helper;
using ValreVik.Models;
using ValreVik.UIComponents;
using ValreVik.UICommunity;
using ValreVik.UIPartial;
using Cynovio.Syledex.AppModel;
using Cynovio.Syledex.AppModel.PageModel;
using SQLite.Net;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using ProductActivity = Cynovio.Syledex.AppModel.PageModel.ProductActivity;

namespace ValreVik.UIHome
{
    public partial class NewMainPage_Ios : PageBase
    {
        /// <summary>
        /// Text of the first news key, shown in full by NewClick's popup; it stays null until
        /// Page_Load finds a non-empty key.
        /// </summary>
        string Message = null;
        /// <summary>
        /// Owning page, used for navigation, popups and bubbles by every click handler.
        /// </summary>
        MainPage_new MainPage = null;
        //一些缓存的Model
        CacheString json_mainpage = new CacheString();
        /// <summary>
        /// Each item holds up to two products, one row of the list; HttpRequestData and
        /// OnItemAppearing append to it and Refalsh clears it.
        /// </summary>
        ObservableCollection<MyListViewData> productList = new ObservableCollection<MyListViewData>();
        /// <summary>
        /// Last parsed home model; GetTabListResult and ReSetCountDownSecond return early while it
        /// is null.
        /// </summary>
        ResultBase<HomePageModel_1_69> mainpage;
        /// <summary>
        /// Page number sent as pg in the product request; it starts at 1 and goes back to 1 on
        /// refresh.
        /// </summary>
        int pageIndex = 1;
        /// <summary>
        /// Time of the latest home request, the baseline ReSetCountDownSecond measures elapsed
        /// seconds from.
        /// </summary>
        DateTime DataLoadTime;
        /// <summary>
        /// Scroll position OnScrolled compares against, so the snap to the product header only
        /// happens while scrolling downward.
        /// </summary>
        double lastScrollY = 0;
        /// <summary>
        /// Replaced by the display height in the constructor; OnScrolled uses it as one screen's
        /// height.
        /// </summary>
        double height = 1000;
        public NewMainPage_Ios(MainPage_new page)
        {
            // Sizes are applied by Initview right after the XAML is built, before any data
            // arrives.
            this.InitializeComponent();
            Initview();
            DefaultContent = this.mAbsoluteLayout;
            this.MainPage = page;
            // Pull-to-refresh on the scroll view runs Refalsh.
            scrollView.RefreshCommand = new Command(Refalsh);
            myNewsGrid.OnClick(NewClick, true);
            // Loading is async void, so the constructor continues without waiting for cached or
            // network data.
            Loading();
            height = D.Device.GetDisplayHeight();
            scrollToTop.OnClick(() =>
            {
                // Scrolls back to the carousel at the top of the page, animated.
                scrollView.ScrollToAsync(this.myPictureRolling, ScrollToPosition.Start, true);
            }, false);
        }

        void Initview()
        {
            // Two ads sit side by side with a 3-unit gap, each half the remaining width; all five
            // ads are one sixth of the width tall, so a 375-wide display gives 186 by 62.5.
            double width = (D.Device.GetDisplayWidth() - 3) / 2;
            double height = D.Device.GetDisplayWidth() / 6;
            this.ImageAds1.HeightRequest = height;
            this.ImageAds2.HeightRequest = height;
            this.ImageAds3.WidthRequest = width;
            this.ImageAds3.HeightRequest = height;
            this.ImageAds4.WidthRequest = width;
            this.ImageAds4.HeightRequest = height;
            this.ImageAds5.HeightRequest = height;
            // The product list is given almost a full screen of height (display height minus 100).
            this.myListview.HeightRequest = D.Device.GetDisplayHeight() - 100;
        }

        /// <summary>
        /// With a cache the page is bound twice, first from the cached JSON and then from the
        /// network; Page_Load only reparses when json_mainpage reports IsChanged.
        /// </summary>
        async void Loading()
        {
            if (GetPageCache())
            {
                Page_Load();
                await HttpRequestData();
                this.Page_Load();
            }
            else
            {
                await HttpRequestData();
                this.Page_Load();
            }
        }
        /// <summary>
        /// Resetting pageIndex and clearing productList before the request keeps page 1 from being
        /// appended after rows already shown.
        /// </summary>
        async void Refalsh()
        {
            pageIndex = 1;
            this.productList.Clear();
            // Selects the first activity tab again, restyling it and rebinding from the current
            // mainpage before new data arrives.
            OnIsZzjxTapped(zzjxStackLayout, new EventArgs());
            await HttpRequestData();
            this.Page_Load();


        }
        void NewClick()
        {
            // The popup shows the full Message, which the news label may show cut short.
            var box = new PopupBox();
            box.Message = Message;
            box.Click += (s, a) => {
                // Tapping the popup closes it through the owner page.
                MainPage.DistoryPopup();
            };
            this.MainPage.DisplayPopup(box);
        }

        //请求数据
        private async System.Threading.Tasks.Task HttpRequestData()
        {
            // The raw home JSON is cached under the same name GetPageCache reads back on the next
            // launch.
            json_mainpage.NewString = await HttpTools.RequestAsync(new AppUrl("/agent/home/"));
            json_mainpage.SaveCache("json_mainpage");
            // Countdown offsets are measured from this moment, so it is set each time fresh home
            // data is requested.
            DataLoadTime = DateTime.Now;
            // Requests the product page numbered pageIndex; when the response or its data is null
            // the method returns before touching the list.
            var data = await HttpTools.RequestAsync<ResultBase<PagerModel<List<Product>>>>(new AppUrl("/agent/home/loadallproduct?pg=" + pageIndex));
            if (data == null || data.data == null) return;
            if (data.data.Data != null)
            {
                // Products are paired into two-per-row items before being added.
                var list = GetNewListData(data.data.Data);
                foreach (var userProduct in list)
                {
                    this.productList.Add(userProduct);
                }
            }
            // Assigned on each call so the list view is bound to productList even on the first
            // load.
            this.myListview.ItemsSource = this.productList;
            
        }
        //数据和UI做对应和绑定
        private void Page_Load()
        {
            try
            {
                // Skips all rebinding when the JSON has not changed since it was last bound.
                if (json_mainpage.IsChanged)
                {
                    mainpage = JsonHelper.Deserialize<ResultBase<HomePageModel_1_69>>(json_mainpage.ToString());
                    if (mainpage != null && mainpage.success && mainpage.data != null)
                    {
                        //加载广告轮播
                        var urls = new List<string>();
                        var imgs = new List<string>();
                        if (mainpage.data.RollAds != null)
                            foreach (var item in mainpage.data.RollAds)
                            {
                                imgs.Add(item.Image);
                                urls.Add(item.Url);
                            }

                        // Carousel height is 0.375 of the display width, so a 400-wide screen
                        // gives 150.
                        this.myPictureRolling.HeightRequest = D.Device.GetDisplayWidth() * 0.375;
                        this.myPictureRolling.Images = imgs;
                        this.myPictureRolling.NavigationUrl = urls;

                        //五大按钮
                        if (mainpage.data.HomeMenus != null)
                        {
                            // Menus are cut to their first five entries, which are then mapped
                            // onto CircleButtonPanel children by index, each child getting name,
                            // icon and navigation URL.
                            if (mainpage.data.HomeMenus.Count > 5)
                                mainpage.data.HomeMenus = mainpage.data.HomeMenus.Take(5).ToList();
                            for (int i = 0; i < mainpage.data.HomeMenus.Count; i++)
                            {
                                (this.CircleButtonPanel.Children[i] as MainPageCircleButton).Text = mainpage.data.HomeMenus[i].Name;
                                (this.CircleButtonPanel.Children[i] as MainPageCircleButton).Icon = mainpage.data.HomeMenus[i].ImgSrc;
                                (this.CircleButtonPanel.Children[i] as MainPageCircleButton).NavigationUrl = mainpage.data.HomeMenus[i].Url;
                            }
                        }
                        // The panel's binding context becomes the trimmed menu list.
                        this.CircleButtonPanel.BindingContext = mainpage.data.HomeMenus;

                        //加载最新的新闻
                        if (mainpage.data.News == null) this.myNewsGrid.IsVisible = false;
                        else if (mainpage.data.News.Keys.Count <= 0) this.myNewsGrid.IsVisible = false;
                        else
                        {
                            // Only the first news entry is used: its key is the headline and its
                            // value the navigation target.
                            var keys = mainpage.data.News.Keys.FirstOrDefault();
                            var value = mainpage.data.News.Values.FirstOrDefault();
                            if (string.IsNullOrEmpty(keys)) this.myNewsGrid.IsVisible = false;
                            else
                            {
                                this.myNewsGrid.IsVisible = true;
                                double width = D.Device.GetDisplayWidth();
                                // Width left for text is the display width minus 40 and two
                                // characters of font size; with a 375 display and font 14 that is
                                // 375 - 40 - 28 = 307.
                                width = width - 40 - (myNewsLabel.FontSize * 2);//展示长度
                                // Estimated characters that fit, assuming one font size per
                                // character: 307 / 14 = 21.93 rounds to 22.
                                int length = Convert.ToInt32((width / myNewsLabel.FontSize));
                                Message = keys;
                                // A headline of at least length characters is shown as its first
                                // length - 1 characters plus "...", so 21 characters and the dots
                                // in the example.
                                if (Message.Length >= length) this.myNewsLabel.Text = Message.Substring(0, length - 1) + "...";
                                else this.myNewsLabel.Text = Message;
                            }
                            // A non-empty value makes the news row navigate to it; otherwise
                            // tapping opens the NewClick popup.
                            if (!string.IsNullOrEmpty(value))
                             this.myNewsGrid.OnClick(async () => {
                                await XExtends.PushAsyncExt(this.MainPage.Navigation, value);
                            }, true);
                            else this.myNewsGrid.OnClick(NewClick, true);//点击事件
                        }
                        //限量特卖
                        if (mainpage.data.XianLiangSyleDex != null && mainpage.data.XianLiangSyleDex.Count > 0)
                        {
                            // The limited-sale list shows only when it has items.
                            this.onlyResource.IsVisible = true;
                            this.onlyResource.ItemsSource = mainpage.data.XianLiangSyleDex;
                        }
                        else
                        {
                            this.onlyResource.IsVisible = false;
                        }

                        //今日热卖
                        if (mainpage.data.JinRiReMai != null)
                        {
                            // Today-hot panel shows only for a non-empty list, but the list is
                            // bound either way.
                            this.toadyHotPanel.IsVisible = mainpage.data.JinRiReMai.Count > 0;
                            this.toadyHotSaler.ItemsSource = mainpage.data.JinRiReMai;
                        }
                        else
                        {
                            this.toadyHotPanel.IsVisible = false;
                        }

                        //活动列表
                        GetTabListResult(0);

                        //广告图片
                        if (mainpage.data.AdAreas != null)
                        {
                            // All five ads and their grid are hidden first, so only areas present
                            // in this response become visible again.
                            ImageAds1.IsVisible = false;
                            ImageAds2.IsVisible = false;
                            ImageAds3.IsVisible = false;
                            ImageAds4.IsVisible = false;
                            ImageAds5.IsVisible = false;
                            this.ImageAdssGrid.IsVisible = false;

                            // The grid becomes visible as soon as any ad area is placed.
                            for (int i = 0; i < mainpage.data.AdAreas.Count; i++)
                            {
                                // The image is found by name from the area's Sort value, so Sort 3
                                // fills ImageAds3.
                                var img = this.ImageAdssGrid.FindByName<MFastImage>("ImageAds" + mainpage.data.AdAreas[i].Sort);
                                img.ImageUrl = mainpage.data.AdAreas[i].Image;
                                img.NavigationUrl = mainpage.data.AdAreas[i].Url;
                                img.IsVisible = true;
                              this.  ImageAdssGrid.IsVisible = true;
                            }
                        }
                        
                        //限量区获取
                        this.onlyResource.BindingContext = mainpage.data.HomePlate.FirstOrDefault(x => x.ID == HomePlate.XianLiangSyledex);

                        //今日热卖标题获取
                        this.jrrmHeader.BindingContext = mainpage.data.HomePlate.FirstOrDefault(x => x.ID == HomePlate.JinRiRemai);

                        //商品列表获取
                        this.mainListHeader.BindingContext = mainpage.data.HomePlate.FirstOrDefault(x => x.ID == HomePlate.QuanBuShangPin);
                    }
                }
            }
            catch (Exception ex)
            {
                string error = ex.Message;
            }
        }

        /// <summary>
        /// Type 0 binds the in-progress list (ZhengZaiJinXing); any other value binds the upcoming
        /// list (JiJiangKaiShi) and flips all three flags passed on to each
        /// CountDownActivityProduct.
        /// </summary>
        void GetTabListResult(int type)
        {
            if (mainpage == null) return;
            List<ProductActivity> list;
            var zzjx = false;
            var visble = true;
            var isJJKS = false;
            if (type == 0)
            {
                list = mainpage.data.ZhengZaiJinXing;
            }
            else
            {
                list = mainpage.data.JiJiangKaiShi;
                zzjx = true;
                visble = false;
                isJJKS = true;
            }
            if (list != null)
            {
                // The tab list is visible only when the chosen list has items.
                this.tabImageList.IsVisible = list.Count > 0;

                // Flags go to GetNewCountDownActivityProduct positionally as visible, ip and jjks.
                var source = new ObservableCollection<CountDownActivityProduct>(GetNewCountDownActivityProduct(list, zzjx, visble, isJJKS));
                // Every rebuild registers the new collection with CountDownTask.
                CountDownTask.RegisterTask(source);
                Binding binding = new Binding();
                binding.Source = source;
                // Path "." binds ItemsSource to the collection object itself.
                binding.Path = ".";
                this.tabImageList.SetBinding(MyListView.ItemsSourceProperty, binding);

            }
            else
            {
                this.tabImageList.IsVisible = false;
            }

            // The activity header hides only when both tab lists are null or empty; one non-empty
            // list keeps it shown.
            if ((mainpage.data.ZhengZaiJinXing == null || mainpage.data.ZhengZaiJinXing.Count <= 0)
                && (mainpage.data.JiJiangKaiShi == null || mainpage.data.JiJiangKaiShi.Count <= 0))
            {
                this.zzjxHeader.IsVisible = false;
            }
            else
            {
                this.zzjxHeader.IsVisible = true;
            }
        }

        //获取本地缓存的数据
        private bool GetPageCache()
        {
            try
            {
                // Reads the first Cache row named json_mainpage and stores its value as the new
                // string.
                var conn = SQLiteDb.GetConn();
                json_mainpage.NewString = ProcessCache(conn.Table<Cache>().FirstOrDefault(x => x.CacheName == "json_mainpage"));
                // Cache counts as present only when the stored string is non-empty.
                if (string.IsNullOrEmpty(json_mainpage.ToString())) return false;
                return true;
            }
            catch (Exception ex)
            {
                // Database errors are logged and treated the same as having no cache.
                LogHelper.Error(this.GetType().FullName, "GetPageCache", ex);
                return false;
            }
        }
        //处理缓存数据
        private string ProcessCache(Cache cache)
        {
            // A missing row gives null, which GetPageCache reads as no cache.
            if (cache != null)
                return cache.CacheValue;
            
            return null;
        }
        //以下是处理model数组拼接UI元素
        //获取一个远端数据
        private async System.Threading.Tasks.Task<T> GetCloudData<T>(string url)
        {

            // Returns data only for a successful response; a null response or success false shows
            // a 4-unit bubble and returns default(T).
            AppUrl appurl = new AppUrl(url);
            var result = await HttpTools.RequestAsync<ResultBase<T>>(appurl);
            if (result == null)
            {
                this.MainPage.DisplayBubble("网络状况不佳！", 4);
                return default(T);
            }
            else if (!result.success)
            {
                this.MainPage.DisplayBubble(result.msg, 4);
                return default(T);
            }
            else return result.data;
        }
        //获取最新数据的ListView
        private List<MyListViewData> GetNewListData(List<Product> list)
        {
            // Products are paired in order; 5 products give rows (0,1), (2,3) and (4, empty right
            // side).
            List<MyListViewData> vm = new List<MyListViewData>();
            // Null or empty input gives an empty list, not null.
            if (list == null || list.Count <= 0) return vm;
            for (int i = 0; i < list.Count; i += 2)
            {
                MyListViewData model;
                if ((i + 1) < list.Count)
                {
                    model = new MyListViewData(list[i], list[i + 1]);
                }
                else
                {
                    model = new MyListViewData(list[i], null);
                }
                vm.Add(model);
            }
            return vm;
        }
        //获取最新的活动商品数据
        private List<CountDownActivityProduct> GetNewCountDownActivityProduct(List<ProductActivity> list, bool visible, bool ip, bool jjks)
        {
            // One countdown item per activity, all built with the same three flags.
            List<CountDownActivityProduct> vm = new List<CountDownActivityProduct>();
            foreach (var item in list)
            {
                var model = new CountDownActivityProduct(item, visible, ip, jjks);
                vm.Add(model);
            }
            return vm;
        }
        //刷新活动时间列表
        private void ReSetCountDownSecond(int type)
        {
            if (mainpage == null) return;
            // Elapsed time is truncated to whole seconds and the baseline advanced by that same
            // amount, so fractions carry over; loaded at 10:00:00.0 and called at 10:00:07.6 gives
            // 7, StartTime 30 becomes 23, and the baseline becomes 10:00:07.0.
            var seconds = (int)(DateTime.Now - DataLoadTime).TotalSeconds;
            DataLoadTime = DataLoadTime.AddSeconds(seconds);
            if (mainpage.data.ZhengZaiJinXing != null)
            {
                foreach (var item in mainpage.data.ZhengZaiJinXing)
                {
                    item.StartTime = item.StartTime - seconds;
                    // StartTime is clamped so it never drops below zero.
                    if (item.StartTime <= 0) item.StartTime = 0;
                }
            }
            if (mainpage.data.JiJiangKaiShi != null)
                foreach (var item in mainpage.data.JiJiangKaiShi)
                {
                    item.StartTime = item.StartTime - seconds;
                    if (item.StartTime <= 0) item.StartTime = 0;
                }
        }
        //改变更多状态
        void ChangeState(NoMoreType type)
        {
            // Shows exactly one of the loading and no-more indicators; other enum values change
            // nothing.
            switch (type)
            {
                case NoMoreType.NoMore:
                    this.hasMore.IsVisible = false;
                    this.noMore.IsVisible = true;
                    break;
                case NoMoreType.HasMore:
                    this.hasMore.IsVisible = true;
                    this.noMore.IsVisible = false;
                    break;
            }
        }
        //ScrollView滚动事件
        async void OnScrolled(object sender, ScrolledEventArgs e)
        {
            // The back-to-top button appears once the page is scrolled at least one screen height.
            if (e.ScrollY >= height)
            {
                this.scrollToTop.IsVisible = true;
            }
            else
            {
                this.scrollToTop.IsVisible = false;
            }
            // Scrolling down to within 0.6 of a screen above the product header snaps the header
            // to the top without animation; with height 800 and header at 2000 the snap starts at
            // 1520.
            if (e.ScrollY > lastScrollY && e.ScrollY >= (mainListHeader.Y - height * 0.6))
            {
                lastScrollY = e.ScrollY;
                await this.scrollView.ScrollToAsync(this.mainListHeader, ScrollToPosition.Start, false);
            }
            // While above the header by more than 50 units, the position is tracked so a later
            // downward scroll can snap again.
            if (e.ScrollY < mainListHeader.Y - 50) lastScrollY = e.ScrollY;

        }
        //当ListView滚动到最后记载
        async void OnItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            // Only the appearance of the last row, matched by ProductId, triggers the next page.
            if (this.productList == null) return;
            if (e.Item == null) return;
            if ((e.Item as MyListViewData).ProductId != this.productList.LastOrDefault().ProductId) return;
            // Compares half the row count, rounded up, with pageIndex: 10 rows and pageIndex 3
            // give 5, so loading proceeds, while 4 rows and pageIndex 3 give 2 and stop.
            var count = Math.Ceiling((double)this.productList.Count / 2);
            if (count < this.pageIndex) return;
            try
            {
                // The page number is advanced before the request and moved back when nothing comes
                // back, so the same page is asked for next time.
                this.pageIndex++;
                this.ChangeState(NoMoreType.HasMore);

                var data = await HttpTools.RequestAsync<ResultBase<PagerModel<List<Product>>>>(new AppUrl("/agent/home/loadallproduct?pg=" + pageIndex));
                if (data != null && data.data != null && data.data.Data.Count > 0)
                {
                    var list = GetNewListData(data.data.Data);
                    foreach (var userProduct in list)
                    {
                        this.productList.Add(userProduct);
                    }
                }
                else
                {
                    this.pageIndex--;
                }
                // A response with HasMore false switches the footer to the no-more state.
                if (data != null && data.data != null && !data.data.HasMore)
                    this.ChangeState(NoMoreType.NoMore);
            }
            catch (Exception ex)
            {
                LogHelper.Error(this.GetType().Name, "OnItemAppearing", ex);
            }
        }
        //点击今日热卖
        async void OnTodayHotButtonClick(object sender, ButtonClickEventArgs e)
        {
            // Opens the product detail page for the tapped today-hot product.
            await XExtends.PushAsyncExt(this.MainPage.Navigation, new AppUrl("/official/productdetail?productid=" + e.productId));
        }

        //点击限量特卖按钮
        async void OnonlyResourceClick(object sender, ButtonClickEventArgs e)
        {
            // Opens the product detail page for the tapped limited-sale product.
            await XExtends.PushAsyncExt(this.MainPage.Navigation, new AppUrl("/official/productdetail?productid=" + e.productId));
        }


        //顶部菜单栏第一个
        async void OnCircleButtonClick_1(object sender, EventArgs e)
        {
            // The URL comes from the menu Page_Load assigned to this button; the same pattern
            // repeats for the other four buttons.
            var button = (MainPageCircleButton)sender;
            await XExtends.PushAsyncExt(this.MainPage.Navigation, button.NavigationUrl);

        }
        //顶部菜单栏第二个
        async void OnCircleButtonClick_2(object sender, EventArgs e)
        {
            var button = (MainPageCircleButton)sender;
            await XExtends.PushAsyncExt(this.MainPage.Navigation, button.NavigationUrl);

        }
        //顶部菜单栏第三个
        async void OnCircleButtonClick_3(object sender, EventArgs e)
        {
            var button = (MainPageCircleButton)sender;
            await XExtends.PushAsyncExt(this.MainPage.Navigation, button.NavigationUrl);

        }
        //顶部菜单栏第四个
        async void OnCircleButtonClick_4(object sender, EventArgs e)
        {
            var button = (MainPageCircleButton)sender;
            await XExtends.PushAsyncExt(this.MainPage.Navigation, button.NavigationUrl);

        }
        //顶部菜单栏第五个
        async void OnCircleButtonClick_5(object sender, EventArgs e)
        {
            var button = (MainPageCircleButton)sender;
            await XExtends.PushAsyncExt(this.MainPage.Navigation, button.NavigationUrl);

        }
        //正在特卖
        void OnIsZzjxTapped(object sender, EventArgs e)
        {
            // For 250 ms the tapped tab gets a grey background and highlight colours while the
            // other tab is dimmed; when finished its background goes transparent again.
            var sl = (StackLayout)sender;
            sl.Animate("ColorChanging", new Animation((p) =>
            {
                sl.BackgroundColor = Color.FromHex("#E5E5E5");
                (sl.Children[0] as Label).TextColor = Color.FromHex("#F22067");
                (sl.Children[1] as BoxView).Color = Color.FromHex("#F22067");

                (this.jjksStackLayout.Children[0] as Label).TextColor = Color.FromHex("#666666");
                (this.jjksStackLayout.Children[1] as BoxView).Color = Color.White;
            }, 0, 1), 0, 250, null, (d, b) =>
            {
                sl.BackgroundColor = Color.Transparent;
            });
            // Countdown times are brought up to date before the list is rebuilt from them.
            this.ReSetCountDownSecond(0);
            this.GetTabListResult(0);
        }
        //即将开始
        void OnIsJjksTapped(object sender, EventArgs e)
        {

            // Same styling as OnIsZzjxTapped with the roles swapped, then the upcoming list is
            // shown.
            var sl = (StackLayout)sender;
            sl.Animate("ColorChanging", new Animation((p) =>
            {
                sl.BackgroundColor = Color.FromHex("#E5E5E5");
                (sl.Children[0] as Label).TextColor = Color.FromHex("#F22067");
                (sl.Children[1] as BoxView).Color = Color.FromHex("#F22067");

                (this.zzjxStackLayout.Children[0] as Label).TextColor = Color.FromHex("#666666");
                (this.zzjxStackLayout.Children[1] as BoxView).Color = Color.White;
            }, 0, 1), 0, 250, null, (d, b) =>
            {
                sl.BackgroundColor = Color.Transparent;
            });
            // Type 1 selects the upcoming list in GetTabListResult.
            this.ReSetCountDownSecond(1);
            this.GetTabListResult(1);
        }
        //今日热卖Title点击事件
        async void OnJRRMTapped(object sender, EventArgs e)
        {
            // Flashes the header grey for 250 ms and ends on white.
            var sl = (StackLayout)sender;
            sl.Animate("ColorChanging", new Animation((p) =>
            {
                sl.BackgroundColor = Color.FromHex("#E5E5E5");
            }, 0, 1), 0, 250, null, (d, b) =>
            {
                sl.BackgroundColor = Color.White;
            });
            //更多按钮点击事件触发后跳转页面
            var product = (sender as StackLayout).BindingContext as Product;
            // Navigation only happens when the header's binding context is a Product.
            if (product == null) return;
            await XExtends.PushAsyncExt(this.MainPage.Navigation, new AppUrl("/official/productdetail?productid=" + product.ProductId));

        }

        //活动选项卡点击事件
        async void OnTabItemClick(object sender, ButtonClickEventArgs e)
        {
            // Opens the product detail page for an item in the activity tab list.
            await XExtends.PushAsyncExt(this.MainPage.Navigation, new AppUrl("/official/productdetail?productid=" + e.productId));
        }

        //列表点击左边点击事件
        async void LeftProductClick(object sender, ButtonClickEventArgs e)
        {
            // Left and right items in a product row both open that product's detail page.
            await XExtends.PushAsyncExt(this.MainPage.Navigation, new AppUrl("/official/productdetail?productid=" + e.productId));
        }

        //列表点击右边点击事件
        async void RightProductClick(object sender, ButtonClickEventArgs e)
        {
            await XExtends.PushAsyncExt(this.MainPage.Navigation, new AppUrl("/official/productdetail?productid=" + e.productId));
        }

        //点击广告图片后转跳页面
        async void OnAdsImageClick(object sender, EventArgs e)
        {
            // Navigates to the URL Page_Load set on this ad image.
            var img = (MFastImage)sender;
            await XExtends.PushAsyncExt(this.MainPage.Navigation, img.NavigationUrl);
        }
        async void OnImageClick(object sender, ImageClickEventArgs e)
        {
            // Navigates to the URL carried in the click event.
            await XExtends.PushAsyncExt(this.MainPage.Navigation, e.Url);
        }

    }
}
