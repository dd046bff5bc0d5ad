/*
 * Shows one customer's contact details and a paged purchase history. The constructor builds a
 * header and a scroll view, fills the scroll content with the info block and the history view,
 * appends the page picker below them, then calls Page_Load. Page_Load fixes the page size and runs
 * the paging handler once with a null sender to fetch the first page. Each later page change
 * reloads the history from the server, filtered by the customer's name and mobile, and scrolls to
 * the history list.
 */
using System;
using ValreVik.UIComponents;
using Xamarin.Forms;
using ValreVik.Models;

namespace ValreVik.UIShop
{
    public class CustomerDetailPage : PageBase
    {
        protected ScrollView scrollView;
        protected StackLayout scrollContent;
        protected BuyHistoryView BuyHistoryView;
        /// <summary>
        /// Customer passed to the constructor; its name and mobile filter the history request and
        /// its contact fields fill the info rows.
        /// </summary>
        protected Cynovio.Syledex.AppModel.Customer Model;

        protected PagePicker PagePicker;

        /// <summary>
        /// 页面初始化函数
        /// </summary>
        protected void Page_Load()
        {
            // Must be set before the first load below, since the request URL reads PageSize.
            PagePicker.PageSize = 10;

            PagePicker.SelectedIndexChanged += this.Picker_SelectedIndexChanged;
            // A null sender marks the initial load, so the handler fills data without scrolling to
            // the history list.
            this.Picker_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// 分页事件
        /// </summary>
        protected async void Picker_SelectedIndexChanged(object sender, EventArgs e)
        {
            // AppUrl is converted to a string here; the query carries the customer's name and
            // mobile plus the picker's current index and size.
            string url = new AppUrl("/agent/customer/buyhistory",
                "userRealname=" + Model.RealName,
                "phone=" + Model.Mobile,
                "pageindex=" + PagePicker.PageIndex,
                "pagesize=" + PagePicker.PageSize);

            var result = await HttpTools.RequestAsync<Cynovio.Syledex.AppModel.ResultBase<Cynovio.Syledex.AppModel.PagerModel<System.Collections.Generic.List<Cynovio.Syledex.AppModel.BuyHistory>, int, double>>>(url);

            // A null result only shows a notice; the next check then skips loading, so the
            // previous page stays on screen. A result whose data is null is ignored without any
            // notice.
            if (result == null)
            {
                DisplayBubble("您的网络状况不甚佳", 4);
            }

            if (result != null && result.data != null && result.data.Data != null)
            {
                //加载数据
                BuyHistoryView.ItemSource = result.data.Data;
                // Ready1 from the response is passed as the first stat value, alongside the
                // customer's TotalAmount converted to double.
                BuyHistoryView.SetStatInfo(result.data.Ready1, (double)Model.TotalAmount);
                // Feeds the server's record count back to the picker; the scroll that follows runs
                // only when a picker event supplied a sender.
                PagePicker.TotalCount = result.data.TotalCount;

                //翻页时，滚动至购买记录
                if (sender != null)
                    await scrollView.ScrollToAsync(BuyHistoryView, ScrollToPosition.Start, false);
            }
        }

        /// <summary>
        /// Order matters: Model must be set before InitCustomerInfo reads it, scrollContent must
        /// exist before anything is added to it, and PagePicker must be created before Page_Load
        /// uses it.
        /// </summary>
        public CustomerDetailPage(Cynovio.Syledex.AppModel.Customer model)
        {
            Title = "客户管理";
            Model = model;

            //加载header
            var header = new MyHeader(this, true);
            var right_buttom = header.GetRightButton();
            // The right header button's click is routed to Header_LongPress, which pushes the more
            // page.
            right_buttom.OnClick(Header_LongPress, true);

            scrollContent = new StackLayout
            {
                Spacing = 5,
                Padding = new Thickness(0, 0, 0, 5),
            };
            scrollView = new ScrollView
            {
                Content = scrollContent,
            };

            var layout = new StackLayout()
            {
                Spacing = 0,
            };
            layout.Children.Add(header);
            layout.Children.Add(scrollView);

            SetContent(layout);

            InitCustomerInfo();

            // Added last so the picker appears below the info block and the history view.
            scrollContent.Children.Add(PagePicker = new PagePicker());
            Page_Load();
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this style is ready when the
        /// constructor calls InitCustomerInfo and AddInfoItem.
        /// </summary>
        Style info_label = new Style(typeof(Label))
        {
            Setters = {
                new Setter 
                { 
                    Property = Label.TextColorProperty, 
                    Value = Color.White 
                },
                new Setter 
                { 
                    Property = View.VerticalOptionsProperty, 
                    Value = LayoutOptions.End
                },
            },
        };

        public void InitCustomerInfo()
        {
            var info_layout = new StackLayout()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.FromHex("#5E6B85"),
                Padding = new Thickness(0, 0, 0, 10)
            };
            {
                info_layout.Children.Add(
                    new StackLayout()
                    {
                        Padding = new Thickness(10, 0),
                        Children = {
                            new Label
                            {
                                // Device.OnPlatform takes iOS, Android and Windows Phone values in
                                // that order, so the title is 16 on iOS and 18 elsewhere.
                                Text = "客户信息",
                                TextColor = Color.White,
                                FontSize=Device.OnPlatform(16,18,18),
                                FontAttributes = FontAttributes.Bold,
                                VerticalOptions = LayoutOptions.FillAndExpand,
                                HeightRequest = 40d,
                                YAlign = TextAlignment.End,
                            }
                        }
                    }
                );

                // Each call appends two children to info_layout: a separator line and a
                // label-value row.
                AddInfoItem(info_layout, "收货人姓名: ", Model.RealName);
                AddInfoItem(info_layout, "收货人电话: ", Model.Mobile);
                AddInfoItem(info_layout, "收货人微信: ", Model.WeiXin);
                AddInfoItem(info_layout, "收货人ＱＱ: ", Model.QQ);
            }

            scrollContent.Children.Add(info_layout);

            // The history view is created here, so the paging handler must not run before this
            // method.
            scrollContent.Children.Add(this.BuyHistoryView = new BuyHistoryView(this));
        }

        /// <summary>
        /// labelwidth fixes the caption width so the values line up; zero or a negative value
        /// leaves the width to the layout.
        /// </summary>
        private void AddInfoItem(StackLayout info_layout, string label, string content, int labelwidth = 100)
        {
            var label1 = new Label()
            {
                Style = info_label,
                Text = label,
                FontSize = Device.OnPlatform(14, 16, 16),
            };
            if (labelwidth > 0) label1.WidthRequest = labelwidth;
            info_layout.Children.Add(
                new StackLayout()
                {
                    Padding = new Thickness(10, 0),
                    Children = {
                        CreateLine()
                    }
                }
            );
            info_layout.Children.Add(
                new StackLayout()
                {
                    Orientation = StackOrientation.Horizontal,
                    Padding = new Thickness(10, 15, 10, 0),
                    Children = {
                        label1,
                        new Label() {
                            Style = info_label,
                            Text = content,
                            FontSize=Device.OnPlatform(14,16,16),
                        },
                    }
                }
            );
        }

        /// <summary>
        /// A white rule one unit high that spans the row width.
        /// </summary>
        private BoxView CreateLine()
        {
            return new BoxView()
            {
                HeightRequest = 1,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Color = Color.White,
            };
        }

        /// <summary>
        /// 打开更多页面
        /// </summary>
        private async void Header_LongPress()
        {
            // Awaited inside async void, so a failure here is not observed by the caller.
            await Navigation.PushAsyncExt(new UIMore.MorePage());
        }
    }
}
