/*
 * Builds one tab's panel: a grid of four tiles (income, orders, customers, invites) above a
 * vertical list of banner images. The constructor creates the two shared styles, then InitMenu
 * builds the tiles into fields, and only after that is the view tree assembled from those fields,
 * so that order must hold. Page_Load must be called afterwards. It binds the amount label to the
 * host page's task object, subscribes to two RequestTask events and gives each tile an OnClick
 * handler that pushes a page. It then starts Refresh, which downloads banners and hands them to
 * ItemSource for display.
 */
using Cynovio.Syledex.AppModel;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValreVik.Models;
using ValreVik.UIComponents;
using ValreVik.UIShop;
using ValreVik.Views;

namespace ValreVik.UIHome
{
    public class IncomePanel : TabPanel
    {
        /// <summary>
        /// Becomes true in Page_Load, right after the amount binding is set up; the constructor
        /// leaves it false.
        /// </summary>
        public bool HasLoaded = false;
        protected AbsoluteLayout Menu_InCome;
        protected AbsoluteLayout Menu_Order;
        protected AbsoluteLayout Menu_Customer;
        protected AbsoluteLayout Menu_Yaoqing;
        protected Label LblAmount;
        protected CircularLabel Notify_Order;
        protected StackLayout scrollContent;
        protected StackLayout LstImageView;
        protected PageBase mainPage;
        /// <summary>
        /// Backing field for ItemSource; it holds the last list assigned, even when that list could
        /// not be shown.
        /// </summary>
        List<Xamarin.Forms.Image> itemSource;
        Style style_menu_layout, style_menu_label;
        /// <summary>
        /// Relies on the tiles and LblAmount that InitMenu created, and casts mainPage to
        /// MainPage_new, which throws InvalidCastException for any other PageBase. Each call adds
        /// another set of handlers to the static RequestTask events and to the tiles.
        /// </summary>
        public void Page_Load()
        {
            var binding = new Binding();
            // The binding source is the host page's task object, and Path selects its Income
            // property as the label text.
            binding.Source = ((MainPage_new)this.mainPage).task;
            binding.Path = "Income";
            LblAmount.SetBinding(Label.TextProperty, binding);
            this.HasLoaded = true;
            RequestTask.OrderWaitPayListener += (sender, args) =>
            {
                // Result is both shown and compared with zero. For 3 the badge reads " 3 " on iOS
                // and "3" on Android and Windows Phone, and it is shown; for 0 it is hidden.
                this.Notify_Order.Text = Xamarin.Forms.Device.OnPlatform(" " + args.Result + " ", args.Result.ToString(), args.Result.ToString());
                this.Notify_Order.IsVisible = args.Result > 0;
            };
            RequestTask.IncomeListener += (sender, args) =>
            {
                // Writes the label text directly from the event's Result, without going through
                // the task object the binding reads.
                this.LblAmount.Text = args.Result.ToString();
            };
            // Each tile pushes a new page onto the host page's navigation stack with PushAsyncExt.
            // The order and income tiles open WebPage instances for app-relative AppUrl paths,
            // while the other two open native pages.
            this.Menu_Order.OnClick(async () =>
            {
                await mainPage.Navigation.PushAsyncExt(new WebPage(new AppUrl("/Agent/Order?firstOpen=true")), true);
            }, true);
            this.Menu_InCome.OnClick(async () =>
            {
                 await mainPage.Navigation.PushAsyncExt(new WebPage(new AppUrl("/Agent/Shop/SaleRoom")), true);
            }, true);
            this.Menu_Customer.OnClick(async () =>
            {
                await mainPage.Navigation.PushAsyncExt(new ValreVik.UIShop.CustomerListPage(), true);
            }, true);
            this.Menu_Yaoqing.OnClick(async () =>
            {
                await mainPage.Navigation.PushAsyncExt(new ValreVik.Views.InviteFriends(),true);
            }, true);            
            // Banners load last, after the handlers are attached. Refresh is async void, so
            // Page_Load returns before the request finishes, and no exception from it comes back
            // here.
            this.Refresh();
            
        }                      
        /// <summary>
        /// Requests the official ads list and rebuilds the banner area from it. A null response,
        /// null data or an empty list leaves the current banners in place rather than clearing
        /// them. Each call creates fresh Image views.
        /// </summary>
        async public void Refresh()
        {
            var filters =await  HttpTools.RequestAsync<Cynovio.Syledex.AppModel.ResultBase<List<Cynovio.Syledex.AppModel.RollAD>>>(new AppUrl("/public/officialads"));
            if (filters != null && filters.data != null && filters.data.Count > 0)
            {
                // The two display sizes are read into swapped names, but only their minimum is
                // used, so the result is the shorter screen side either way.
                var width = D.Device.GetDisplayHeight();
                var height = D.Device.GetDisplayWidth();
                var maxHeight = Math.Min(width, height);
                var newlist = new List<Xamarin.Forms.Image>();
                foreach (var item in filters.data)
                {
                    // Each banner's height is 37.5% of the shorter screen side: on a 1080 x 1920
                    // display, HeightRequest is 1080 * 0.375 = 405.
                    var imgItem = new Xamarin.Forms.Image
                    {
                        Source = item.Image,
                        HeightRequest = maxHeight * 0.375
                    };
                    // item is a fresh variable on each foreach pass in C# 5 and later, so each
                    // image's handler opens its own ad's Url rather than the last one's.
                    imgItem.OnClick(async () =>
                    {
                        await mainPage.Navigation.PushAsyncExt(new ValreVik.UIComponents.WebPage(item.Url), true);
                    }, true);
                    newlist.Add(imgItem);
                }
                // Assigning the whole list at once lets the ItemSource setter replace all banner
                // views in one pass.
                this.ItemSource = newlist;
            }
        }
        /// <summary>
        /// Setting this replaces the children of LstImageView with the given images, in list order.
        /// Getting it returns the last list that was set.
        /// </summary>
        public List<Xamarin.Forms.Image> ItemSource
        {
            get { return itemSource; }
            set
            {
                itemSource = value;
                // A null list is still stored in the field but leaves the current images on
                // screen. A null LstImageView likewise skips the view update.
                if (value == null || LstImageView == null) return;
                // The clear happens before the adds, so assigning the same list twice removes its
                // images and then re-adds them instead of duplicating them.
                if (LstImageView.Children.Count > 0)
                    LstImageView.Children.Clear();
                foreach (var image in value) LstImageView.Children.Add(image);
                    
            }
        }
        /// <summary>
        /// Builds the whole view tree up front. The page is kept as mainPage for navigation, and
        /// its Title is set as well, so the host page and the tab show the same title.
        /// </summary>
        public IncomePanel(ValreVik.UIComponents.PageBase page)
        {
            // Tile style: white background and fill in both directions. The white is what forms
            // each tile's face against the gray container built below.
            style_menu_layout = new Style(typeof(AbsoluteLayout))
            {
                Setters =
                   {
                    new Setter { Property = AbsoluteLayout.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand },
                    new Setter { Property = AbsoluteLayout.VerticalOptionsProperty, Value = LayoutOptions.FillAndExpand },
                    new Setter { Property = AbsoluteLayout.BackgroundColorProperty, Value = Xamarin.Forms.Color.White },                   
                  }
            };
            // Base label style for the tiles: icon font, gray text, centered. Labels in InitMenu
            // override alignment, colour or size with local values, which take priority over style
            // setters.
            style_menu_label = new Style(typeof(Label))
            {
                Setters =
                   {
                    new Setter { Property = Label.FontSizeProperty, Value = 18 },
                    new Setter { Property = Label.FontFamilyProperty, Value = "iconfont"},
                    new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#5F5F5F")},
                    new Setter { Property = Label.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand },
                    new Setter { Property = Label.VerticalOptionsProperty, Value = LayoutOptions.FillAndExpand },
                    new Setter { Property = Label.XAlignProperty, Value = TextAlignment.Center },
                    new Setter { Property = Label.YAlignProperty, Value = TextAlignment.Center }
                    }
            };
            this.mainPage = page;
            this.Title = page.Title = "订单收益";
            this.IconStr = "\uE614";
            this.BackgroundColor = Xamarin.Forms.Color.FromHex("#F5F5F5");
            this.VerticalOptions = LayoutOptions.FillAndExpand;
            this.HorizontalOptions = LayoutOptions.FillAndExpand;
            this.Spacing = 0;
            this.Padding = 0;
            // InitMenu has to run here: after both styles exist, and before the tree below adds
            // Menu_Order, Menu_Customer, Menu_Yaoqing and Menu_InCome by reference, since those
            // would otherwise still be null.
            this.InitMenu();
            var lstImage = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0,
                Padding = new Thickness(0, 5)
            };
            this.LstImageView = lstImage;
            scrollContent = new StackLayout
            {
                Padding = new Thickness(0, 0, 0, 10),
                Spacing = 0
            };
            // Nesting scrollContent inside an AbsoluteLayout within the scroll view is what allows
            // its size to be set proportionally below.
            this.Children.Add(new ValreVik.UIComponents.XScrollView
            {
                Content = new AbsoluteLayout
                {
                    Children = {
                        scrollContent
                    }
                }
            });
            // SizeProportional with a width and height of 1 makes scrollContent as wide and tall
            // as the AbsoluteLayout, placed at 0,0.
            AbsoluteLayout.SetLayoutFlags(scrollContent, AbsoluteLayoutFlags.SizeProportional);
            AbsoluteLayout.SetLayoutBounds(scrollContent, new Rectangle(0f, 0f, 1f, 1f));
            // The container's gray background, 1-unit spacing and 1-unit vertical padding show
            // between the white tiles as thin separator lines. Its 230 height holds the 76-high
            // row of three tiles plus the income tile beneath it.
            scrollContent.Children.Add(new StackLayout
            {
                Spacing = 1,
                Padding = new Thickness(0, 1),
                Orientation = StackOrientation.Vertical,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 230,
                BackgroundColor = Color.FromHex("#E5E5E5"),
                Children = {
                    new StackLayout{
                        // This row replaces the style's white with Transparent, so the container's
                        // gray shows in the 1-unit gaps between the three tiles.
                        Spacing = 1,
                        Style = this.style_menu_layout,
                        BackgroundColor = Color.Transparent,
                        Orientation = StackOrientation.Horizontal,
                        Children = {
                            this.Menu_Order,
                            this.Menu_Customer,
                            this.Menu_Yaoqing
                        }
                    },
                    this.Menu_InCome
                }
            });
            // Banners go below the tile grid; ItemSource later fills this same StackLayout.
            scrollContent.Children.Add(this.LstImageView);
        }

        /// <summary>
        /// Builds the four tiles and the order badge into fields. Every label here uses
        /// style_menu_label, so that style must exist before this runs. The tile widths read
        /// base.Width at the moment this runs.
        /// </summary>
        private void InitMenu()
        {
            // Two spans share one label: the heading, then a smaller line after its newline. The
            // Device.OnPlatform sizes are given in the order iOS, Android, Windows Phone.
            var priceTitle = new FormattedString();
            priceTitle.Spans.Add(
                                            new Span
                                            {
                                                Text = "我的收益\n",
                                                FontSize = Device.OnPlatform<int>(16,18,18)
                                            });
            priceTitle.Spans.Add(
                                            new Span
                                            {
                                                Text = "您在友店累计获得",
                                                FontSize = Device.OnPlatform<int>(10,12,12)
                                            });

            // Shows 0.00 until the binding or IncomeListener replaces it. Its End alignments and
            // its own size and colour override the style's values.
            this.LblAmount = new Label
            {
                Style = style_menu_label,
                Text = "0.00",
                XAlign = TextAlignment.End,
                YAlign = TextAlignment.End,
                FontSize = Device.OnPlatform<int>(16, 18, 18),
                TextColor = Color.FromHex("#FFB432")
            };
            var incomeContent = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = {
                    new Label {
                        Style = style_menu_label, FormattedText = priceTitle, YAlign = TextAlignment.End
                    },
                    new Label {
                        Style = style_menu_label, Text = "\ue609", TextColor = Color.FromHex("#FFB432"), FontSize = Device.OnPlatform<int>(46, 48, 48)
                    },
                    new StackLayout {
                        Orientation = StackOrientation.Vertical,
                        Spacing = 5,
                        Padding = new Thickness(0, 0, 0, 15),
                        Children = {
                            this.LblAmount,
                            new Label {
                                Style = style_menu_label, Text = "元", XAlign = TextAlignment.Start, YAlign = TextAlignment.Center, FontSize = Device.OnPlatform<int>(14, 16, 16)
                            }
                        }
                    }
                }
            };
            this.Menu_InCome = new AbsoluteLayout
            {
                Style = style_menu_layout,
                WidthRequest = base.Width / 2,
                Children = {
                    incomeContent
                }
            };
            // PositionProportional at 0.5, 0.5 with AutoSize centers the content at its natural
            // size inside the tile; each tile below does the same.
            AbsoluteLayout.SetLayoutFlags(incomeContent, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(incomeContent, new Rectangle(0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            var orderContent = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Children = {
                    new Label {
                        Style = style_menu_label, Text = "\uE603", TextColor = Color.FromHex("#ff3948"), FontSize = Device.OnPlatform<int>(28, 30, 30), XAlign = TextAlignment.End
                    },
                    new Label {
                        Style = style_menu_label, Text = "订单管理", FontSize = Device.OnPlatform<int>(16, 18, 18), XAlign = TextAlignment.Start
                    }
                }
            };
            AbsoluteLayout.SetLayoutFlags(orderContent, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(orderContent, new Rectangle(0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            // Badge for the order tile; it stays hidden until OrderWaitPayListener reports a count
            // above zero.
            this.Notify_Order = new CircularLabel()
            {
                IsVisible = false,
                TextColor = Xamarin.Forms.Color.White,
                FontSize = Device.OnPlatform<int>(10, 14, 14)
            };
            AbsoluteLayout.SetLayoutFlags(this.Notify_Order, AbsoluteLayoutFlags.PositionProportional);
            // At proportional 0.8, 0.2 the badge sits toward the top right of the order tile.
            // Because it is added after orderContent, it is drawn on top of it.
            AbsoluteLayout.SetLayoutBounds(this.Notify_Order, new Rectangle(0.8, 0.2, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            // The order, customer and invite tiles share a fixed height of 76, and like the income
            // tile they take their WidthRequest from base.Width / 2.
            this.Menu_Order = new AbsoluteLayout
            {
                Style = style_menu_layout,
                WidthRequest = base.Width / 2,
                HeightRequest = 76,
                Children = {
                    orderContent,
                    this.Notify_Order
                }
            };

            var customerContent = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Children = {
                    new Label {
                        Style = style_menu_label, Text = "\ue60a", TextColor = Color.FromHex("#ffc44e"), FontSize = Device.OnPlatform<int>(28, 30, 30), XAlign = TextAlignment.End
                    },
                    new Label {
                        Style = style_menu_label, Text = "客户管理", FontSize = Device.OnPlatform<int>(16, 18, 18), XAlign = TextAlignment.Start
                    }
                }
            };
            this.Menu_Customer = new AbsoluteLayout
            {
                Style = style_menu_layout,
                WidthRequest = base.Width / 2,
                HeightRequest = 76,
                Children = {
                    customerContent
                }
            };
            AbsoluteLayout.SetLayoutFlags(customerContent, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(customerContent, new Rectangle(0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            var inviteContent = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Children = {
                    new Label {
                        Style = style_menu_label, Text = "\ue651", TextColor = Color.FromHex("#FF7E90"), FontSize = Device.OnPlatform<int>(28, 30, 30), XAlign = TextAlignment.End
                    },
                    new StackLayout {
                        Children = {
                            new Label {
                                Style = style_menu_label, Text = "邀请好友", FontSize = Device.OnPlatform<int>(16, 18, 18), XAlign = TextAlignment.Start, YAlign = TextAlignment.End
                            },
                            new Label {
                                Style = style_menu_label, Text = "赚佣金!", FontSize = Device.OnPlatform<int>(12, 14, 14), XAlign = TextAlignment.Start, YAlign = TextAlignment.Start, TextColor = Color.FromHex("#f22067")
                            }
                        }
                    }
                }
            };
            this.Menu_Yaoqing = new AbsoluteLayout
            {
                Style = style_menu_layout,
                WidthRequest = base.Width / 2,
                HeightRequest = 76,
                Children = {
                    inviteContent
                }
            };
            AbsoluteLayout.SetLayoutFlags(inviteContent, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(inviteContent, new Rectangle(0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
        }
    }
}
