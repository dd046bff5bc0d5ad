/*
 * Shows a paged list of customers fetched from the /agent/customer/list endpoint. The constructor
 * builds a header and a scrolling column that holds the row list and a PagePicker, then Page_Load
 * wires up the picker and loads the first page. Each page change sends the picker's page size and
 * index. A successful reply is assigned to ItemSource, whose setter rebuilds the rows through
 * CreateItem. The same reply updates the picker's TotalCount, and the view scrolls back to the
 * top. Tapping a row opens that customer's CustomerDetailPage, and the header's right button opens
 * MorePage.
 */
using System;
using ValreVik.Models;
using ValreVik.UIComponents;
using ValreVik.UIMore;
using Cynovio.Syledex.AppModel;
using Xamarin.Forms;

namespace ValreVik.UIShop
{
    /// <summary>
    /// 客户管理界面
    /// </summary>
    public class CustomerListPage : PageBase
    {
        /// <summary>
        /// scrollView and scrollContent are assigned once in the constructor. ListLayout holds only
        /// rows and separators, so clearing it on each page change leaves the pager below it in
        /// place.
        /// </summary>
        protected ScrollView scrollView;
        protected StackLayout scrollContent;
        protected StackLayout ListLayout;
        protected PagePicker PagePicker;
        /// <summary>
        /// Must run after the constructor has created PagePicker and ListLayout, because the direct
        /// handler call below reads the first and its result is written into the second.
        /// </summary>
        protected void Page_Load()
        {
            // Ten rows per request, and this same value is sent as the pagesize query part.
            PagePicker.PageSize = 10;
            PagePicker.SelectedIndexChanged += this.Picker_SelectedIndexChanged;
            // Invoked once by hand with null arguments, which the handler never reads, so the
            // first page loads without waiting for a picker change.
            Picker_SelectedIndexChanged(null, null);
        }
        protected async void Picker_SelectedIndexChanged(object sender, EventArgs e)
        {
            var result = await HttpTools.RequestAsync<ResultBase<PagerModel<System.Collections.Generic.List<Customer>>>>(
                new AppUrl("/agent/customer/list", new[]
                {
                 "pagesize=" + PagePicker.PageSize,
                 "pageindex=" + PagePicker.PageIndex,
                }));
            // A null reply only shows a centered toast about the network. The rows already
            // displayed stay as they were.
            if (result == null)
            {
                DisplayBubble("您的网络状况不甚佳", ToastPosition.Center);
            }
            // A reply whose data or data.Data is null is ignored without any message, so the
            // previous page and total stay unchanged.
            if (result != null && result.data != null && result.data.Data != null)
            {
                // Assigning ItemSource goes through the property setter, which clears ListLayout
                // and rebuilds every row.
                ItemSource = result.data.Data;
                PagePicker.TotalCount = result.data.TotalCount;
                // Jumps to the top without animation, so the new page is shown from its first row
                // rather than at the old scroll offset.
                await scrollView.ScrollToAsync(0, 0, false);
            }
        }
        public CustomerListPage()
        {
            Title = "客户管理";

            #region 头
            var header = new ValreVik.UIComponents.MyHeader(this);
            // The right button of the header pushes MorePage onto the navigation stack.
            header.GetRightButton().OnClick(async () =>

           await Navigation.PushAsyncExt(new MorePage())
            );
            #endregion

            #region 数据列表
            // Spacing 0 lets the 1-pixel BoxView separators added by ItemSource sit directly
            // between rows with no gap.
            this.ListLayout = new StackLayout()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = 0,
                Spacing = 0
            };
            //查询、分页
            PagePicker = new PagePicker();

            // The pager follows ListLayout inside the scrolled column, so it appears after the
            // last row and scrolls with the list.
            this.scrollView = new ScrollView
            {
                Content = scrollContent = new StackLayout
                {
                    Spacing = 5,
                    Padding = new Thickness(0, 0, 0, 5),
                    Children =
                    {
                        this.ListLayout,
                        PagePicker,
                    }
                }
            };
            #endregion

            SetContent(new StackLayout
            {
                Spacing = 0,
                Children =
                {
                    header,
                    scrollView
                }
            });
            
            Page_Load();
        }
        /// <summary>
        /// 集合
        /// </summary>
        private System.Collections.Generic.List<Customer> _ItemSource;
        public System.Collections.Generic.List<Customer> ItemSource
        {
            get
            {
                return this._ItemSource;
            }
            set
            {
                this._ItemSource = value;
                // Old rows and separators are removed first, so each assignment replaces the list
                // rather than appending to it.
                if (this.ListLayout.Children.Count > 0)
                {
                    this.ListLayout.Children.Clear();
                }
                // Null or an empty list leaves ListLayout empty after the clear above, so only the
                // pager remains visible.
                if (value == null || value.Count == 0)
                {
                    return;
                }
                foreach (var item in value)
                {
                    var line = CreateItem(item);
                    // Since C# 5 the foreach variable is fresh on each iteration, so each lambda
                    // keeps its own item and a tap opens the details of that row's customer.
                    line.OnClick(async () =>
                        await Navigation.PushAsyncExt(new CustomerDetailPage(item))
                    );
                    this.ListLayout.Children.Add(line);
                    // A separator follows every row, including the last, so a page of 10 customers
                    // yields 20 children in ListLayout.
                    this.ListLayout.Children.Add(new BoxView
                    {
                        HeightRequest = 1,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Color = Color.FromHex("#E5E5E5")
                    });
                }
            }
        }
        /// <summary>
        /// 生成每一项
        /// </summary>
        public StackLayout CreateItem(Customer data)
        {
            // The fixed 60-unit row has a flexible two-line text column on the left and a 50-wide
            // icon-font glyph on the right.
            var panel = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = 0,
                HeightRequest = 60,
                BackgroundColor = Color.White,
                Children =
                {
                    new StackLayout
                    {
                        Padding = new Thickness(15, 10, 0, 8),
                        Spacing=0,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        Children =
                        {
                            new StackLayout
                            {
                                Padding = 0,
                                Orientation = StackOrientation.Horizontal,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                VerticalOptions = LayoutOptions.FillAndExpand,
                                Children =
                                {
                                    new Label
                                    {
                                        // Names longer than four characters are cut to their first
                                        // four plus "...", so a six-character name shows four
                                        // characters and the ellipsis. A name of exactly four
                                        // characters is shown unchanged.
                                        Text = data.RealName.Length > 4 ? data.RealName.Substring(0, 4) + "..." : data.RealName,
                                        TextColor = Color.FromHex("#666"),
                                        FontSize = Device.OnPlatform(14, 16, 16),
                                        WidthRequest = 90,
                                        VerticalOptions = LayoutOptions.CenterAndExpand
                                    },

                                    new Label
                                    {
                                        Text = data.Mobile,
                                        TextColor = Color.FromHex("#666"),
                                        FontSize = Device.OnPlatform(14, 16, 16),
                                        HorizontalOptions = LayoutOptions.FillAndExpand,
                                        VerticalOptions = LayoutOptions.CenterAndExpand
                                    }
                                }
                            },

                            new StackLayout
                            {
                                Orientation = StackOrientation.Horizontal,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                VerticalOptions = LayoutOptions.FillAndExpand,
                                Children =
                                {
                                    new Label
                                    {
                                        // Device.OnPlatform takes iOS, Android and Windows Phone
                                        // values in that order, giving 14 on iOS and 16 elsewhere.
                                        // The 90 width matches the name label above, so the two
                                        // lines align in columns.
                                        TextColor = Color.FromHex("#666"),
                                        FontSize = Device.OnPlatform(14, 16, 16),
                                        WidthRequest = 90,
                                        VerticalOptions = LayoutOptions.CenterAndExpand,
                                        FormattedText = new FormattedString
                                        {
                                            Spans =
                                            {
                                                new Span{Text = "共 "},
                                                new Span{Text = data.OrderCount.ToString(), ForegroundColor=Color.FromHex("#D74200") },
                                                new Span{Text = " 笔"}
                                            }
                                        }
                                    },
                                    new Label
                                    {
                                        TextColor = Color.FromHex("#666"),
                                        FontSize = Device.OnPlatform(14, 16, 16),
                                        HorizontalOptions = LayoutOptions.FillAndExpand,
                                        VerticalOptions = LayoutOptions.CenterAndExpand,
                                        FormattedText = new FormattedString
                                        {
                                            Spans =
                                            {
                                                new Span{Text = "共 "},
                                                new Span{Text = data.TotalAmount.ToString("N2"), ForegroundColor=Color.FromHex("#D74200") },
                                                new Span{Text = " 元"}
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    },

                    new Label
                    {
                        WidthRequest=50,
                        VerticalOptions=LayoutOptions.FillAndExpand,
                        Text = "\ue605",
                        TextColor = Color.FromHex("#ABABAB"),
                        FontSize = Device.OnPlatform(14, 16, 16),
                        FontFamily = "iconfont",
                        XAlign = TextAlignment.Center,
                        YAlign = TextAlignment.Center,
                    }
                }
            };
            return panel;
        }
    }
}
