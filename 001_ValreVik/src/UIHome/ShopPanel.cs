/*
 * Builds and drives a shop tab: a pull-to-refresh ListView whose header stacks the shop banner, a
 * four-item menu, a search bar, the product list and a page picker. The constructor builds these
 * controls, and Page_Load needs them, so it must run afterwards. Page_Load wires menu taps to
 * pages, then either fetches data at once or first shows JSON cached in SQLite and refreshes.
 * HttpRequestData fills the CacheString fields from the network. DataBind turns them into list
 * rows, putting one recommended product first on page 1, and LoadShopInfo fills the header.
 */
using ValreVik.Models;
using Cynovio.Syledex.AppModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using ValreVik.Helper;
using ValreVik.UIComponents;
using ValreVik.UIShop;

namespace ValreVik.UIHome
{
    public class ShopPanel : TabPanel
    {
        /// <summary>
        /// Set by LoadShopInfo once the ShopInfo response parses with data; null until then, and
        /// passed as-is to the edit and preview pages.
        /// </summary>
        protected AgentShop Shop;

        //获取缓存的json
        CacheString sp_json_shopinfo = new CacheString(),
            sp_json_product = new CacheString(),
            sp_json_agentshopproducts = new CacheString(),
            sp_json_agentshopproducts_list = new CacheString();

        /// <summary>
        /// Set at the very start of Page_Load, before any request, so it is true even when loading
        /// later fails.
        /// </summary>
        public bool HasLoaded = false;
        protected Image ShopImage, ShopLogo;
        protected Label ShopName, ShopWeixin, ShopQrcode,
               Menu_FitShop, Menu_EnterShop, Menu_ProductMng, Menu_ShareShop;
        protected XSearchBar SearchBar;
        public ListView listView;
        protected StackLayout scrollContent;
        protected StackLayout menuLayout;
        /// <summary>
        /// Its rows come from ItemSource, set first by the constructor and later by DataBind.
        /// </summary>
        protected ListProductShareView ListProduct;
        /// <summary>
        /// PageIndex and PageSize go into the product list query; TotalCount is written back from
        /// the response in DataBind.
        /// </summary>
        protected PagePicker PagePicker;

        /// <summary>
        /// 在StackLayout布置Label试了多次，都不成功。
        /// 结果AbsoluteLayout，一次就成功，AbsoluteLayout投降了
        /// </summary>
        AbsoluteLayout labelAbsoluteLayout = new AbsoluteLayout
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        /// <summary>
        /// The hosting page, used for navigation pushes and for the timeout bubble messages.
        /// </summary>
        protected PageBase pageBase;
        /// <summary>
        /// Created lazily by the NotifyNum setter the first time a nonzero count arrives, so it
        /// stays null while the count is zero.
        /// </summary>
        Label NumNotifyLabel;
        /// <summary>
        /// Shared by the four menu labels; each label sets its own per-platform FontSize, and that
        /// local value overrides the 16 set here.
        /// </summary>
        Style style_menu_lable = new Style(typeof(Label))
        {
            Setters = {
                new Setter { Property = Label.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand },
                new Setter { Property = Label.VerticalOptionsProperty, Value = LayoutOptions.FillAndExpand },
                new Setter { Property = Label.XAlignProperty, Value = TextAlignment.Center },
                new Setter { Property = Label.YAlignProperty, Value = TextAlignment.Center },
                new Setter { Property = Label.FontFamilyProperty, Value = "iconfont" },
                new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#666") },
                new Setter { Property = Label.FontSizeProperty, Value = 16 },
            }
        };

        /// <summary>
        /// Wires handlers and loads data; the try/catch only covers the synchronous part and the
        /// awaited first load, and errors are logged, not rethrown.
        /// </summary>
        public async void Page_Load()
        {
            try
            {
                HasLoaded = true;

                // Sent as the pagesize query value, so every list request asks for ten items per
                // page.
                PagePicker.PageSize = 10;
                PagePicker.SelectedIndexChanged += Picker_SelectedIndexChanged;

                ShopQrcode.OnClick(async ()
                    =>
                 {
                     await pageBase.Navigation.PushAsyncExt(new ShopQrcodePage());
                 });

                Menu_ShareShop.OnClick(async ()
                    =>
                 {
                     // Sharing opens only after LoadShopInfo has filled Shop.
                     if (null != Shop)
                         await pageBase.Navigation.PushAsyncExt(new ShareShopPage(Shop));
                 });

                Menu_FitShop.OnClick(async () =>
                {
                    var page = new ShopEditPage(Shop);
                    // The pushed page is itself the subscriber; when it sends "EditShop",
                    // ShopEditUpdate reloads the header from the server.
                    MessagingCenter.Subscribe<ShopEditPage>(page, "EditShop", ShopEditUpdate);
                    await pageBase.Navigation.PushAsyncExt(page);
                });

                Menu_EnterShop.OnClick(async () =>
                {
                    await pageBase.Navigation.PushAsyncExt(new PreviewShopPage(Shop));
                });

                Menu_ProductMng.OnClick(async () =>
                {
                    var page = new ShopProductMngPage();
                    // A "ShopProductMng" message from the management page reloads the product list
                    // for the current page.
                    MessagingCenter.Subscribe<ShopProductMngPage>(page, "ShopProductMng", ShopProductMng);
                    await pageBase.Navigation.PushAsyncExt(page);
                });

                SearchBar.SearchEntry.Focused += (sender, e) =>
                {
                };

                // GetPageCache returns false only when all three cached strings are empty or
                // reading fails; then data must be fetched before anything can be bound.
                if (!GetPageCache())
                {
                    await HttpRequestData();
                    DataBind();
                    LoadShopInfo();
                }
                else
                {
                    // With cache present, the cached rows are shown first, and Refresh then
                    // fetches fresh data and rebinds.
                    LoadShopInfo();
                    DataBind();
                    Refresh();
                }

                // Each time background code raises this event, its integer result becomes the menu
                // badge count.
                RequestTask.ProductAddableListener += ProductAddableListener;
            }
            catch (Exception e)
            {
                LogHelper.Error(GetType().FullName, "Page_Load", e);
            }
        }

        void ProductAddableListener(object sender, RequestTaskEventArgs<int> args)
        {
            // Goes through the NotifyNum setter, which hides the badge for 0 and creates or shows
            // it otherwise.
            NotifyNum = args.Result;
        }

        async void ShopProductMng(ShopProductMngPage sender)
        {
            await LoadDataBind();
        }

        void ShopEditUpdate(ShopEditPage sender)
        {
            LoadShopInfo();
        }

        /// <summary>
        /// Bound to the ListView's pull-to-refresh command; it reloads the current page of
        /// products, then the shop header.
        /// </summary>
        public async void Refresh()
        {
            //加载商品列表
            await LoadDataBind();

            //加载店铺信息
            LoadShopInfo();
            // Cleared only after both loads are awaited or started, ending the pull-to-refresh
            // spinner.
            listView.IsRefreshing = false;
        }

        /// <summary>
        /// Always asks the server; the header controls are rewritten only when the new string
        /// differs by CacheString's IsChanged, but Shop is replaced on every successful parse.
        /// </summary>
        async void LoadShopInfo()
        {
            //加载店铺信息
            var re = await HttpTools.RequestAsync(new AppUrl("/Agent/Shop/ShopInfo"));

            // This string is not saved with SaveCache, so the header is never restored from
            // SQLite, only from this request.
            sp_json_shopinfo.NewString = re;

            var shopinfo = JsonHelper.Deserialize<ResultBase<AgentShop>>(sp_json_shopinfo.ToString());
            if (shopinfo != null && shopinfo.data != null)
            {
                Shop = shopinfo.data;
                if (sp_json_shopinfo.IsChanged)
                {
                    ShopImage.Source = shopinfo.data.Banner;
                    ShopLogo.Source = shopinfo.data.ShopLogo;
                    ShopName.Text = shopinfo.data.ShopName;
                    // A null WeiXin still yields the prefix text, since string concatenation
                    // treats null as empty.
                    ShopWeixin.Text = "店主微信:" + shopinfo.data.WeiXin;
                }
            }
        }

        /// <summary>
        /// 加载列表数据
        /// </summary>
        /// <returns></returns>
        public async Task LoadDataBind()
        {
            // Fetch first, then bind, so DataBind reads the strings this request just stored.
            await HttpRequestData();

            DataBind();
        }

        /// <summary>
        /// 搜索事件
        ///   根据条件筛选
        /// </summary>
        public async void SearchCommand()
        {
            // A new search starts from page 1, which also makes DataBind prepend the recommended
            // product again.
            PagePicker.PageIndex = 1;

            await LoadDataBind();
        }

        /// <summary>
        /// 下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public async void Picker_SelectedIndexChanged(object sender, EventArgs e)
        {
            // PagePicker has already changed PageIndex, so this reloads with the new page number.
            await LoadDataBind();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        void DataBind()
        {
            // Reads only the in-memory strings; it makes no requests, and any exception is logged
            // and leaves the current list untouched.
            try
            {

                AgentShopProducts recommendedProduct = null;

                //如果是第一页 才去插入
                if (PagePicker.PageIndex == 1)
                {
                    //获取为推荐到批发市场的商品
                    var nexProduct = JsonHelper.Deserialize<ResultBase<Product>>(sp_json_product.ToString());
                    // Uses whatever sp_json_product holds, from cache or an earlier request, if
                    // HttpRequestData returned early; ProductId 0 means no usable recommendation.
                    if (nexProduct != null && nexProduct.success && nexProduct.data != null && nexProduct.data.ProductId != 0)
                    {
                        //查询对应的店铺商品
                        var nextShopProduct = JsonHelper.Deserialize<ResultBase<AgentShopProducts>>(sp_json_agentshopproducts.ToString());
                        // No shop record for this product, a failed response or PKID 0 all lead to
                        // building a row from the product itself.
                        if (nextShopProduct == null || !nextShopProduct.success || nextShopProduct.data == null || nextShopProduct.data.PKID == 0)
                        {
                            if (nextShopProduct == null)
                                nextShopProduct = new ResultBase<AgentShopProducts>();
                            // Example: product 42 priced 9.9 with no shop record becomes a row
                            // with ProductId 42, AgentShopPrice 9.9, Status 1 and the product's
                            // size, time and extra info.
                            nextShopProduct.data = new AgentShopProducts
                            {
                                ProductId = nexProduct.data.ProductId,
                                AgentShopPrice = nexProduct.data.Price,
                                Size = nexProduct.data.Size,
                                CreateTime = nexProduct.data.CreateTime,
                                Status = 1,
                                ExpandInfos = nexProduct.data.ExpandInfos
                            };
                        }
                        recommendedProduct = nextShopProduct.data;
                        recommendedProduct.Product = nexProduct.data;
                        recommendedProduct.IsRecommend = true;
                        // MaxValue gives the recommended row a RecommendTime later than any real
                        // time.
                        recommendedProduct.RecommendTime = DateTime.MaxValue;
                    }
                }
                // The list is rebuilt only when the list JSON changed, so an unchanged response
                // keeps the old rows, and a new recommendation alone does not show.
                if (sp_json_agentshopproducts_list.IsChanged)
                {
                    var contentObj = JsonHelper.Deserialize<ResultBase<PagerModel<List<AgentShopProducts>>>>(sp_json_agentshopproducts_list.ToString());

                    // Each level is defaulted, so a null or malformed response binds an empty list
                    // with TotalCount from a fresh PagerModel instead of throwing.
                    contentObj = contentObj ?? new ResultBase<PagerModel<List<AgentShopProducts>>>();
                    contentObj.data = contentObj.data ?? new PagerModel<List<AgentShopProducts>>();
                    contentObj.data.Data = contentObj.data.Data ?? new List<AgentShopProducts>();
                    //插入推荐到批发市场商商品
                    if (recommendedProduct != null && recommendedProduct.ProductId > 0)
                    {
                        // Index 0 puts the recommendation above the server's page, so page 1 shows
                        // one more row than PageSize.
                        contentObj.data.Data.Insert(0, recommendedProduct);
                    }

                    ListProduct.ItemSource = contentObj.data.Data;

                    // Reads the server's total; the inserted recommendation is not counted.
                    PagePicker.TotalCount = contentObj.data.TotalCount;
                }

            }
            catch (Exception e)
            {
                LogHelper.Error(GetType().FullName, "DataBind", e);
            }
        }

        /// <summary>
        /// Fetches the product page, then picks and fetches one recommended product and its shop
        /// record; early returns leave the later strings at their previous values.
        /// </summary>
        async Task HttpRequestData()
        {
            try
            {
                // The search text is escaped, and a null Text becomes an empty keyword; PageIndex
                // is sent as pg.
                string agentshopproducts_list_re = await HttpTools.RequestAsync(new AppUrl("/agent/product/products",
                    "keyword=" + Uri.EscapeDataString(SearchBar.Text ?? ""),
                    string.Format("pagesize={0}", PagePicker.PageSize),
                    string.Format("pg={0}", PagePicker.PageIndex)
                    ));

                sp_json_agentshopproducts_list.NewString = agentshopproducts_list_re;
                // The list is cached before the recommendation steps, so it is saved even if they
                // stop early.
                sp_json_agentshopproducts_list.SaveCache("sp_json_agentshopproducts_list");

                //等待将要上架店铺
                var moaonsalejoinagentids = await HttpTools.RequestAsync<ResultBase<List<SampleProduct2>>>(new AppUrl("/product/getonsalejoinagentids"));
                //加载失败则提示
                if (moaonsalejoinagentids == null || !moaonsalejoinagentids.success || moaonsalejoinagentids.data == null
                    || moaonsalejoinagentids.data.Count == 0)
                {
                    // An empty or failed candidate list shows this bubble for 4 and ends the
                    // request, skipping the recommendation.
                    pageBase.DisplayBubble("网络请求超时", 4);
                    return;
                }


                //==============获取推荐商品================================

                var hasrecommed = RecommedProductService.GetAll();

                // Prefers this week's products not yet recommended, most delivered first; the
                // upper bound is midnight after WeekLastDay, so products created at any hour of
                // that last day still count.
                var nextProduct = moaonsalejoinagentids.data.Where(x => x.CreateTime >= ExtTools.WeekFirstDay(DateTime.Now).Date)
                    .Where(x => x.CreateTime < ExtTools.WeekLastDay(DateTime.Now).AddDays(1).Date).Where(x => !hasrecommed.Contains(x.ProductId))
                    .OrderByDescending(x => x.DeliverCount).FirstOrDefault();

                //如果本周没有则从全部商品中取
                if (nextProduct == null)
                {
                    // If none were created this week, falls back to every not-yet-recommended
                    // candidate, again by highest DeliverCount.
                    nextProduct = moaonsalejoinagentids.data.Where(x => !hasrecommed.Contains(x.ProductId))
                        .OrderByDescending(x => x.DeliverCount).FirstOrDefault();
                }

                // Every candidate already recommended: nothing new is fetched, and DataBind keeps
                // using the previous product string.
                if (nextProduct == null)
                {
                    return;
                }

                //进行推荐商品
                var re = await HttpTools.RequestAsync(new AppUrl("/product/getitem",
                    string.Format("productid={0}", nextProduct.ProductId)
                    ));

                sp_json_product.NewString = re;


                //==============获取我的店铺商品信息============== 

                var nexProduct = JsonHelper.Deserialize<ResultBase<Product>>(sp_json_product.ToString());
                // Checks the same conditions DataBind later uses, so a product that fails here
                // would also be skipped when binding.
                if (nexProduct == null || !nexProduct.success || nexProduct.data == null || nexProduct.data.ProductId == 0)
                {
                    pageBase.DisplayBubble("网络请求超时", 4);
                    return;
                }

                //查询对应的店铺商品 
                var nextShopProduct_re = await HttpTools.RequestAsync(new AppUrl("/agent/product/GetProductByShopIdAndProductId",
                   string.Format("shopid={0}", Config.LoginUserId),
                   string.Format("productid={0}", nexProduct.data.ProductId))
                   );

                // The shop-product query uses the logged-in user's id as shopid.
                sp_json_agentshopproducts.NewString = nextShopProduct_re;

                //保存缓存
                sp_json_product.SaveCache("sp_json_product");
                // Both strings are saved only here, after both requests are done, keeping the
                // cached product and its shop record in step.
                sp_json_agentshopproducts.SaveCache("sp_json_agentshopproducts");



            }
            catch (Exception e)
            {
                LogHelper.Error(GetType().FullName, "HttpRequestData", e);
            }
        }

        /// <summary>
        /// 获取并处理缓存
        /// </summary>
        /// <returns></returns>
        bool GetPageCache()
        {
            try
            {
                // Each cache row is looked up by the same name HttpRequestData saved it under; a
                // missing row gives null through ProcessCache.
                var conn = SQLiteDb.GetConn();

                sp_json_product.NewString = ProcessCache(conn.Table<Cache>().FirstOrDefault(x => x.CacheName == "sp_json_product"));
                sp_json_agentshopproducts.NewString = ProcessCache(conn.Table<Cache>().FirstOrDefault(x => x.CacheName == "sp_json_agentshopproducts"));
                sp_json_agentshopproducts_list.NewString = ProcessCache(conn.Table<Cache>().FirstOrDefault(x => x.CacheName == "sp_json_agentshopproducts_list"));

                // Any one non-empty string counts as a usable cache, even if the other two are
                // missing.
                if (string.IsNullOrEmpty(sp_json_product.ToString())
                    && string.IsNullOrEmpty(sp_json_agentshopproducts.ToString())
                    && string.IsNullOrEmpty(sp_json_agentshopproducts_list.ToString()))
                {
                    return false;
                }

                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(GetType().FullName, "GetPageCache", e);
                return false;
            }
        }

        /// <summary>
        /// Turns an absent cache row into null, so callers can assign the result straight to
        /// NewString.
        /// </summary>
        string ProcessCache(Cache cache)
        {
            if (cache != null)
            {
                return cache.CacheValue;
            }
            return null;
        }

        /// <summary>
        /// Builds the whole view tree; scrollContent is created before InitTop, InitMenu and
        /// InitSearchBar because each appends to it, giving the order banner, menu, search bar,
        /// list, page picker.
        /// </summary>
        public ShopPanel(PageBase page)
        {
            pageBase = page;
            this.Title = page.Title = "我的店铺";
            this.Padding = this.Spacing = 0;
            this.IconStr = "\uE610";
            //页面的背景色为与行颜色+白=灰色      
            BackgroundColor = Color.FromHex("#F5F5F5");


            //------------------------------------------
            //让内容可滚动
            this.VerticalOptions = LayoutOptions.FillAndExpand;
            this.HorizontalOptions = LayoutOptions.FillAndExpand;

            // All panel content lives in this stack, used as the ListView header, so it scrolls as
            // one block and pull-to-refresh covers it.
            scrollContent = new StackLayout
            {

                Padding = new Thickness(0, 0, 0, 10),
                Spacing = 0
            };
            // Pull-to-refresh runs Refresh through the command.
            Children.Add(listView = new ListView()
            {
                IsPullToRefreshEnabled = true,
                RefreshCommand = new Command(Refresh),
                Header = scrollContent
            });

            AbsoluteLayout.SetLayoutFlags(scrollContent, AbsoluteLayoutFlags.WidthProportional | AbsoluteLayoutFlags.HeightProportional);
            AbsoluteLayout.SetLayoutBounds(scrollContent, new Rectangle(0f, 0f, 1f, 1f));
            //End Content--------------------------------------
            InitTop();





            InitMenu();

            InitSearchBar();

            // Takes this panel as well as the page.
            ListProduct = new ListProductShareView(page, this);
            scrollContent.Children.Add(ListProduct);
            scrollContent.Children.Add(PagePicker = new PagePicker());


            //商品演示占位数据
            var demo_AgentShopProducts = new List<AgentShopProducts>();
            // Ten empty items, each with a new Product, give the list rows until DataBind sets
            // ItemSource.
            for (int i = 0; i < 10; i++)
            {
                var item = new AgentShopProducts
                {
                    Product = new Product()
                };
                demo_AgentShopProducts.Add(item);
            }
            ListProduct.ItemSource = demo_AgentShopProducts;
        }

        /// <summary>
        /// Builds a 230-high header where the 180-high banner and the logo, name and QR row share
        /// one AbsoluteLayout and so overlap.
        /// </summary>
        void InitTop()
        {
            ShopImage = new Image()
            {
                HeightRequest = 180,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Aspect = Aspect.Fill
            };
            //背景图片
            var bottomStackLayout = new StackLayout
            {
                Padding = 0,
                Children = { ShopImage }
            };
            // Full proportional bounds make the banner layer cover the whole header area.
            AbsoluteLayout.SetLayoutFlags(bottomStackLayout, AbsoluteLayoutFlags.WidthProportional | AbsoluteLayoutFlags.HeightProportional);
            AbsoluteLayout.SetLayoutBounds(bottomStackLayout, new Rectangle(0, 0, 1f, 1f));

            //------头像，昵称外面布层
            var stackLayout3 = new StackLayout()
            {
                Padding = new Thickness(10, 0)
            };
            stackLayout3.Orientation = StackOrientation.Horizontal;

            //-------------------------------------------
            //-- 头像布局

            ShopLogo = new Image()
            {
                HeightRequest = 80,
                WidthRequest = 80,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
            };
            //头像外border效果
            stackLayout3.Children.Add(new StackLayout
            {
                Padding = 1,
                BackgroundColor = Color.FromHex("#DBE0E4"),
                VerticalOptions = LayoutOptions.End,
                Children = {
                        //border块
                        new StackLayout
                        { BackgroundColor = Color.White,
                            Padding=3,
                            Children={ ShopLogo
                            }
                        }
                   }
            });
            //--------------------------------------------------
            //标题
            var stackLayoutTitle = new StackLayout
            {
                Padding = new Thickness(0, 3),
                Spacing = 1,
                VerticalOptions = LayoutOptions.End,
                Children = {
                   //昵称
                   (ShopName= new Label{  FontSize = Device.OnPlatform(16,  //iOS
                                                                 18,  //Android
                                                                 18), //windows
                                                Text="--",TextColor=Color.FromHex("#666") }),
                    //微信
                    (ShopWeixin =new Label {
                        Text="店主微信: --",  FontSize = Device.OnPlatform(12,  //iOS
                                                                 14,  //Android
                                                                 14), //windows
                            TextColor=Color.FromHex("#666")})
               }
            };
            stackLayout3.Children.Add(stackLayoutTitle);
            //--------------------------------------------------
            //二维码
            var stackLayoutScan = new StackLayout
            {
                Padding = new Thickness(3, 3),
                VerticalOptions = LayoutOptions.End,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                Children = {
                    (ShopQrcode=new Label{Text="\uE61A",   FontSize = Device.OnPlatform(32,  //iOS
                                                                 34,  //Android
                                                                 34), //windows
                                        TextColor=Color.FromHex("#666"),
                                        FontFamily="iconfont" })
                }

            };
            stackLayout3.Children.Add(stackLayoutScan);

            AbsoluteLayout.SetLayoutFlags(stackLayout3, AbsoluteLayoutFlags.WidthProportional | AbsoluteLayoutFlags.HeightProportional);
            AbsoluteLayout.SetLayoutBounds(stackLayout3, new Rectangle(0f, 0f, 1f, 1f));

            // Child order sets drawing order: the banner goes first, so the logo row is drawn on
            // top of it.
            scrollContent.Children.Add(new AbsoluteLayout
            {
                Padding = new Thickness(0, 0, 0, 5),
                HeightRequest = 230,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children = { bottomStackLayout, stackLayout3 }
            });
        }

        /// <summary>
        /// Lays out four equal menu labels in a white row inside a 45-high strip whose grey
        /// background shows as 1-unit lines above and below.
        /// </summary>
        void InitMenu()
        {
            //初始化标签
            Menu_FitShop = new Label { Style = style_menu_lable, Text = "\uE616装修店铺", FontSize = Device.OnPlatform(14, 16, 16) };
            Menu_EnterShop = new Label { Style = style_menu_lable, Text = "\uE60C进入店铺", FontSize = Device.OnPlatform(14, 16, 16) };
            Menu_ProductMng = new Label { Style = style_menu_lable, Text = "\uE600货架管理", FontSize = Device.OnPlatform(14, 16, 16) };
            Menu_ShareShop = new Label { Style = style_menu_lable, Text = "\uE60B分享店铺", FontSize = Device.OnPlatform(14, 16, 16) };

            menuLayout = new StackLayout
            {
                Padding = new Thickness(5, 0),
                BackgroundColor = Color.White,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Orientation = StackOrientation.Horizontal,
                Children = { Menu_ShareShop, Menu_FitShop, Menu_EnterShop, Menu_ProductMng }
            };

            // menuLayout sits in the AbsoluteLayout so the badge added later by NotifyNum can
            // overlap it.
            labelAbsoluteLayout.Children.Add(menuLayout);

            // With All flags, the bounds 0,0,1,1 are proportional and fill the whole strip.
            AbsoluteLayout.SetLayoutFlags(menuLayout, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(menuLayout, new Rectangle(0f, 0f, 1.00f, 1f));

            scrollContent.Children.Add(new StackLayout()
            {
                BackgroundColor = Color.FromHex("#E5E5E5"),
                Padding = new Thickness(0, 1),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 45,
                Children = { labelAbsoluteLayout }
            });
        }

        /// <summary>
        /// 设置显示小红圆圈 数字
        /// </summary>
        public int NotifyNum
        {
            // Returns the badge's current number, or 0 if no badge exists yet.
            get
            {
                if (NumNotifyLabel == null) return 0;
                var re = 0;
                // TryParse accepts the spaces padded on iOS: " 5 " reads as 5; unparsable text
                // leaves 0.
                int.TryParse(NumNotifyLabel.Text, out re);
                return re;
            }
            set
            {
                // Zero hides the badge but keeps it, with text "0", for later reuse; with no badge
                // yet there is nothing to do.
                if (value == 0)
                {
                    if (NumNotifyLabel == null) return;
                    NumNotifyLabel.Text = "0";
                    NumNotifyLabel.IsVisible = false;
                    return;
                }
                //为空则创建
                if (NumNotifyLabel == null)
                {
                    // Created once and then reused; later calls only change its text and
                    // visibility.
                    NumNotifyLabel = new CircularLabel
                    {
                        FontSize = Device.OnPlatform(10, 12, 12),
                        TextColor = Color.White
                    };

                    labelAbsoluteLayout.Children.Add(NumNotifyLabel);
                    AbsoluteLayout.SetLayoutFlags(NumNotifyLabel, AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.YProportional);
                    // X 0.99 and Y 0.1 are proportional, placing the auto-sized badge at the right
                    // edge near the top of the menu strip.
                    AbsoluteLayout.SetLayoutBounds(NumNotifyLabel, new Rectangle(0.99, 0.1, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
                }
                // iOS gets a space on each side of the number, for example " 3 "; Android and
                // Windows show just "3".
                NumNotifyLabel.Text = Device.OnPlatform<string>(" " + value + " ", value.ToString(), value.ToString());
                NumNotifyLabel.IsVisible = true;
            }
        }

        /// <summary>
        /// Adds the search bar and a 1-high grey separator under it; submitting a search runs
        /// SearchCommand.
        /// </summary>
        void InitSearchBar()
        {
            SearchBar = new XSearchBar()
            {
                BackgroundColor = Color.White,
                Placeholder = "请输入关键字进行搜索",
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                SearchCommand = new Command(SearchCommand)
            };

            var seplater = new BoxView
            {
                HeightRequest = 1,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Color = Color.FromHex("#C3C3C3")
            };
            var stackLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 40,
                Padding = new Thickness(5, 10, 5, 5),
                Children = {new StackLayout
                {
                        // The inner background is transparent on iOS and grey on the other
                        // platforms.
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalOptions = LayoutOptions.FillAndExpand,

                        //在iOS上以色block填充形式的搜索框背景色 ，在WP上以下划线的搜索框背景色
                        BackgroundColor = Device.OnPlatform<Color>(Color.Transparent,Color.FromHex("#E5E5E5"),Color.FromHex("#E5E5E5")),
                        Padding = Device.OnPlatform (0,0, 0),
                        Children = {SearchBar}}}
            };

            // Added after the menu, so the search bar sits between the menu strip and the product
            // list.
            scrollContent.Children.Add(stackLayout);
            scrollContent.Children.Add(seplater);
        }
    }
}
