/*
 * Builds the home tab: a block of three tappable menu tiles followed by a market list, all inside
 * one vertical scroll view. The constructor sets the order of work. It builds the two styles
 * first, then InitMenu creates the tiles, badges and on-sale label, then the market panel is
 * created, then Page_Load wires handlers and starts the first market request, and only then is the
 * layout tree assembled. The handlers on RequestTask push counts into the on-sale label and the
 * two badges. MarketChange fills the market panel from an HTTP request and is reused by the
 * panel's refresh label.
 */
using ValreVik.Models;
using ValreVik.UIComponents;
using Cynovio.Syledex.AppModel;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace ValreVik.UIHome
{
    public class HomePanel : TabPanel
    {
        /// <summary>图片输入</summary>
        protected ImageSlider ImgAds;
        /// <summary>逛大集菜单</summary>
        protected AbsoluteLayout Menu_MyShop;
        /// <summary>添加商品菜单</summary>
        protected AbsoluteLayout Menu_AddProducts;
        /// <summary>消息中心菜单</summary>
        protected AbsoluteLayout Menu_MessageCenter;
        /// <summary>主面板</summary>
        protected PageBase MainPage;
        /// <summary>已上架广告数</summary>
        protected Label LblOnsaleCount;
        /// <summary>滚动内容容器</summary>
        protected StackLayout scrollContent;
        /// <summary>菜单样式</summary>
        Style style_menu_layout;
        /// <summary>菜单子项样式</summary>
        Style style_menu_label;
        /// <summary>行情行数据</summary>
        protected MarketPanel market;
        /// <summary>提示文本</summary>
        protected CircularLabel Notify_Product, Notify_Message;
        /// <summary>
        /// Must run after InitMenu and after market is assigned: it calls OnClick on the three menu
        /// fields at once, and its handlers and MarketChange later write to the labels, badges and
        /// market.
        /// </summary>
        private void Page_Load()
        {
            RequestTask.ProductAddableListener += (sender, args) =>
            {
                // Device.OnPlatform takes the iOS, Android and Windows Phone values in that order,
                // so only iOS pads the number with a space on each side; a result of 3 becomes " 3
                // " there and "3" elsewhere.
                Notify_Product.Text = Device.OnPlatform(" " + args.Result + " ", args.Result.ToString(), args.Result.ToString());
                // The badge shows only for a positive count; zero or a negative value hides it
                // again, so the badge follows each new result instead of staying on once shown.
                Notify_Product.IsVisible = args.Result > 0;
            };
            RequestTask.ProductOnsaleListener += (sender, args) =>
            {
                // Replaces the "--" placeholder set in InitMenu with the latest on-sale count;
                // there is no zero check, so 0 is shown as "0".
                LblOnsaleCount.Text = args.Result.ToString();
            };
            RequestTask.MessageWaitReadListener += (sender, args) =>
            {
                // Same padding and visibility rule as the product badge, applied to the message
                // badge.
                Notify_Message.Text = Device.OnPlatform(" " + args.Result + " ", args.Result.ToString(), args.Result.ToString());
                Notify_Message.IsVisible = args.Result > 0;
            };
            // Starts the first market load without waiting; MarketChange is async void, so the
            // constructor carries on and the list is filled whenever the response arrives.
            MarketChange();//加载初始行情数据
            Menu_MyShop.OnClick(() =>
            {
                var tabPage = MainPage as MainPage_new;
                // Switching to the second tab works only when the host page is a MainPage_new; for
                // any other PageBase the tap does nothing.
                if (tabPage != null) tabPage.TabButtons[1].Checked = true;
            });
            // This tile and the next push a WebPage built from a relative AppUrl path; navigation
            // goes through MainPage, the page given to the constructor.
            Menu_AddProducts.OnClick(async () =>
            {
                await MainPage.Navigation.PushAsyncExt(new WebPage((string)new AppUrl("/product")));
            });
            Menu_MessageCenter.OnClick(async () =>
            {
                await MainPage.Navigation.PushAsyncExt(new WebPage((string)new AppUrl("/agent/message")));
            });
        }
        /// <summary>市场行情变更</summary>
        async void MarketChange()
        {
            // Requests the market recommendation path with the query showcount=4 and reads the
            // reply as a ResultBase holding a List of Product.
            var rst = await HttpTools.RequestAsync<ResultBase<List<Product>>>((string)new AppUrl("/public/marketrecommend", "showcount=4"));
            // When the result is null the previous ItemSource stays, so this method never clears
            // the list.
            if (rst != null) this.market.ItemSource = rst.data;
        }
        /// <summary>构造_首页</summary>
        public HomePanel(PageBase mainPage)
        {
            // Shared look of every menu tile: fill the given space and paint it white; white tiles
            // over the grey container are what make the 1-unit gaps show as separator lines.
            style_menu_layout = new Style(typeof(AbsoluteLayout))
            {
                Setters = {
                    new Setter(){ Property = AbsoluteLayout.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand },
                    new Setter(){ Property = AbsoluteLayout.VerticalOptionsProperty, Value = LayoutOptions.FillAndExpand },
                    new Setter(){ Property = AbsoluteLayout.BackgroundColorProperty, Value = Color.White }
                }
            };
            // Base look for menu labels; the labels in InitMenu set FontSize, colours and
            // alignment locally, and local values take precedence over a style, so these setters
            // only fill in what a label leaves unset. The same font family serves both the text
            // and the private-use code points in the icon labels.
            style_menu_label = new Style(typeof(Label))
            {
                Setters = {
                    new Setter(){ Property = Label.FontSizeProperty, Value = 18 },
                    new Setter(){ Property = Label.FontFamilyProperty, Value = "iconfont" },
                    new Setter(){ Property = Label.TextColorProperty, Value = Color.FromHex("#5F5F5F") },
                    new Setter(){ Property = Label.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand },
                    new Setter(){ Property = Label.VerticalOptionsProperty, Value = LayoutOptions.FillAndExpand },
                    new Setter(){ Property = Label.XAlignProperty, Value = TextAlignment.Center },
                    new Setter(){ Property = Label.YAlignProperty, Value = TextAlignment.Center }
                }
            };
            // Kept for the tab switch and page navigation done in the Page_Load handlers.
            this.MainPage = mainPage;
            // Sets the tab's title and also overwrites the host page's title with the same text.
            base.Title = mainPage.Title = "首页";
            base.IconStr = "\uE601";
            base.BackgroundColor = Color.White;
            base.VerticalOptions = LayoutOptions.FillAndExpand;
            base.HorizontalOptions = LayoutOptions.FillAndExpand;
            base.Spacing = 0;
            base.Padding = 0;

            ImgAds = new ImageSlider() { HorizontalOptions = LayoutOptions.FillAndExpand };
            // Must come after both styles are built, because every tile and label it creates
            // references style_menu_layout or style_menu_label.
            this.InitMenu();//初始化菜单
            market = new MarketPanel();
            // Each tap starts a new, independent request; if several are in flight, whichever
            // reply completes last sets the list.
            market.LblRefresh.OnClick(() =>
            {
                MarketChange();
            });

            // Called before the layout tree is added, but after InitMenu and the market panel
            // exist, both of which it needs.
            this.Page_Load();

            // The scroll view holds one vertical stack: the menu block first, then the market
            // panel appended below it, so the whole home content scrolls together.
            this.Children.Add(new ScrollView() { Content = scrollContent = new StackLayout()
            {
                Padding = new Thickness(0, 0, 0, 10),
                Spacing = 0,
                Children = 
                { 
                    new StackLayout()
                    {
                        // Grey background with padding and spacing of 1 leaves thin grey strips
                        // around and between the white tiles, read as borders. The block is 144
                        // high: the left tile takes the full height and the right column shares it
                        // between two tiles.
                        BackgroundColor = Color.FromHex("#E5E5E5"),
                        Padding = new Thickness(0, 1),
                        Spacing = 1,
                        Orientation = StackOrientation.Horizontal,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        HeightRequest = 144,
                        Children = 
                        {
                            this.Menu_MyShop,
                            new StackLayout()
                            {
                                Spacing = 1,
                                Style = style_menu_layout,
                                BackgroundColor = Color.Transparent,
                                Orientation = StackOrientation.Vertical,
                                Children = 
                                {
                                    this.Menu_AddProducts,
                                    this.Menu_MessageCenter
                                }
                            }
                        }
                    }
                }
            } });
            // Appended after the stack is built so the market panel sits below the menu block.
            this.scrollContent.Children.Add(market);
        }

        /// <summary>初始化菜单</summary>
        void InitMenu()
        {
            // Left tile content, top to bottom: a caption, a large icon glyph, and a row of small
            // text around the on-sale count. The middle label of that row is also stored in
            // LblOnsaleCount, which the on-sale handler updates; until then it shows "--".
            StackLayout item1 = new StackLayout()
            {
                Orientation = StackOrientation.Vertical,
                Children = { 
                    new Label(){ 
                        Style=style_menu_label,
                        Text="我要卖货", 
                        FontSize=Device.OnPlatform(16,18,18),
                        YAlign=TextAlignment.End
                    },
                    new Label(){ 
                        Style=style_menu_label,
                        Text="\uE610",
                        TextColor= Color.FromHex("#f94264"),
                        FontSize=Device.OnPlatform(46,48,48)
                    },
                    new StackLayout(){
                        Orientation= StackOrientation.Horizontal,
                        Spacing=2,
                        Children={ 
                            new Label()
                            { 
                                Style=style_menu_label,
                                Text="已有", 
                                TextColor= Color.FromHex("#888888"),
                                FontSize=Device.OnPlatform(10,12,12),
                                XAlign=TextAlignment.End,
                                YAlign=TextAlignment.End
                            },
                            (this.LblOnsaleCount = new Label()
                            { 
                                Style=style_menu_label,
                                Text="--", 
                                TextColor= Color.FromHex("#ffc44e"),
                                FontSize=16, 
                                FontAttributes=FontAttributes.Bold,
                                YAlign=TextAlignment.End,
                                HorizontalOptions=LayoutOptions.End
                            }),
                            new Label()
                            { 
                                Style=style_menu_label,
                                Text="件货品上架", 
                                TextColor= Color.FromHex("#888888"),
                                FontSize=Device.OnPlatform(10,12,12),
                                XAlign=TextAlignment.Start,
                                YAlign=TextAlignment.End
                            }
                        }
                    }
                }
            };
            Menu_MyShop = new AbsoluteLayout()
            {
                Style = style_menu_layout,
                WidthRequest = this.Width / 2,
                Children = { item1 }
            };
            // PositionProportional with x and y of .5 and auto size centres item1 in the tile
            // whatever its measured size, by splitting the free space evenly on each axis.
            AbsoluteLayout.SetLayoutFlags(item1, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(item1, new Rectangle(.5, .5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            StackLayout item2 = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                Children = { 
                    new Label()
                    { 
                        Style=style_menu_label,
                        Text="\uE60D", 
                        TextColor= Color.FromHex("#ff3948"),
                        FontSize=Device.OnPlatform(28,30,30),
                        XAlign=TextAlignment.End
                    },
                    new Label()
                    { 
                        Style=style_menu_label,
                        Text="添加商品",FontSize=Device.OnPlatform(16,18,18),
                        XAlign=TextAlignment.Start
                    }
                }
            };
            // Badge for the add-products tile, hidden until the handler in Page_Load receives a
            // positive count.
            this.Notify_Product = new CircularLabel()
            {
                IsVisible = false,
                TextColor = Color.White,
                FontSize = Device.OnPlatform(10, 14, 14)
            };
            // At proportional position 0.8, 0.2 the badge sits 80% across and 20% down the tile's
            // free space, toward the top-right corner. It is drawn over item2 because it comes
            // after it in Children.
            AbsoluteLayout.SetLayoutFlags(Notify_Product, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(Notify_Product, new Rectangle(0.8, 0.2, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            Menu_AddProducts = new AbsoluteLayout()
            {
                Style = style_menu_layout,
                WidthRequest = this.Width / 2,
                Children = { item2, Notify_Product }
            };
            // Centred in its tile the same way as item1.
            AbsoluteLayout.SetLayoutFlags(item2, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(item2, new Rectangle(.5, .5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            StackLayout item3 = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                Children = { 
                    new Label()
                    { 
                        Style=style_menu_label,
                        Text="\uE617", 
                        TextColor= Color.FromHex("#ffc44e"),
                        FontSize=Device.OnPlatform(28,30,30),
                        XAlign=TextAlignment.End
                    },
                    new Label()
                    { 
                        Style=style_menu_label,
                        Text="消息中心",
                        FontSize=Device.OnPlatform(16,18,18),
                        XAlign=TextAlignment.Start
                    }
                }
            };
            // Message badge: same placement as the product badge, but with a larger font on every
            // platform.
            this.Notify_Message = new CircularLabel()
            {
                IsVisible = false,
                TextColor = Color.White,
                FontSize = Device.OnPlatform(14, 16, 16)
            };
            AbsoluteLayout.SetLayoutFlags(Notify_Message, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(Notify_Message, new Rectangle(0.8, 0.2, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            // Same structure as the add-products tile: centred content with a top-right badge
            // layered over it.
            Menu_MessageCenter = new AbsoluteLayout()
            {
                Style = style_menu_layout,
                WidthRequest = this.Width / 2,
                Children = { item3, Notify_Message }
            };
            AbsoluteLayout.SetLayoutFlags(item3, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(item3, new Rectangle(.5, .5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
        }
    }
}
