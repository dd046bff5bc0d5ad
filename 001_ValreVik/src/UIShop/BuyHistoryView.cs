/*
 * Shows a buyer's purchase history as a header row with item count and total amount, followed by
 * one tappable row per BuyHistory record. Assigning ItemSource rebuilds the rows. Each row's Model
 * fills its labels and image. Tapping a row pushes a WebPage for that order onto the navigation
 * stack of the PageBase given to the constructor. SetStatInfo updates the header totals separately
 * and does not depend on ItemSource.
 */
using ValreVik.Models;
using ValreVik.UIComponents;
using Cynovio.Syledex.AppModel;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace ValreVik.UIShop
{
    /// <summary>
    /// 购买历史记录
    /// </summary>
    public class BuyHistoryView : StackLayout
    {
        Label LblTotalCount;

        Label LblTotalAmount;

        StackLayout ListLayout;

        List<BuyHistory> _ItemSource;
        public List<BuyHistory> ItemSource
        {
            get
            {
                return _ItemSource;
            }
            set
            {
                // Children are cleared before anything else, so on a null or empty list the view
                // ends up with no rows, while the backing field still keeps that value.
                ListLayout.Children.Clear();
                _ItemSource = value;
                if (value == null || value.Count == 0)
                    return;
                for (int i = 0; i < value.Count; i++)
                {
                    BuyHistory item = value[i];
                    // Because the layout was just cleared, Count is 0 at this point, so each pass
                    // takes the new-template branch.
                    BuyHistoryTemplate tpl = ListLayout.Children.Count <= i ? new BuyHistoryTemplate() : (BuyHistoryTemplate)ListLayout.Children[i];
                    tpl.Model = item;
                    // url is declared inside the loop, so each click handler captures its own
                    // order id rather than the last one.
                    var url = new AppUrl("/agent/order/details", "orderid=" + item.OrderId);
                    tpl.OnClick(async () =>
                    {
                        // Navigation goes through the page passed to the constructor; this view
                        // does not push pages through its own Navigation property.
                        await pageBase.Navigation.PushAsyncExt(new WebPage(url, true));
                    });

                    if (ListLayout.Children.Count <= i)
                        ListLayout.Children.Add(tpl);
                }
                // j is fixed before the loop so removals don't shorten it; deleting at index
                // value.Count each time strips every row past the new list's end (for example, 5
                // rows and 3 items removes indexes 3 and 4 in two passes).
                for (int i = 0, j = ListLayout.Children.Count - value.Count; i < j; i++)
                {
                    ListLayout.Children.RemoveAt(value.Count);
                }
            }
        }
        /// <summary>
        /// Amount is appended with default double formatting, so 12.5 shows as "￥12.5" and not in
        /// the two-decimal form of the initial "￥0.00".
        /// </summary>
        public void SetStatInfo(int totalCount, double totalAmount)
        {
            LblTotalCount.Text = totalCount.ToString();
            LblTotalAmount.Text = "￥" + totalAmount;
        }
        PageBase pageBase;
        public BuyHistoryView(PageBase page)
        {
            this.pageBase = page;
            this.HorizontalOptions = LayoutOptions.FillAndExpand;
            // The grey background shows through the 1-unit Padding and Spacing around the white
            // children, drawing thin divider lines between the header and each row.
            this.BackgroundColor = Color.FromHex("#E5E5E5");
            this.Padding = 1;
            this.Spacing = 1;

            ListLayout = new StackLayout()
            {
                Spacing = 1,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            LblTotalCount = new Label()
            {
                Text = "0",
                TextColor = Color.FromHex("#D74200"),
                FontSize = Device.OnPlatform<int>(16, 18, 18)
            };
            LblTotalAmount = new Label()
            {
                Text = "￥0.00",
                TextColor = Color.FromHex("#D74200"),
                FontSize = Device.OnPlatform<int>(16, 18, 18)
            };

            this.Children.Add(new StackLayout
            {
                Padding = new Thickness(10, 8),
                BackgroundColor = Color.White,
                Orientation = StackOrientation.Horizontal,
                Children = 
                {
                    new Label(){Text = "购买记录",TextColor=Color.FromHex("#666"),FontSize=Device.OnPlatform<int>(16,18,18), HorizontalOptions = LayoutOptions.FillAndExpand,YAlign= TextAlignment.Center},
                    LblTotalCount,
                    new Label(){Text = "件, 共",TextColor=Color.FromHex("#666"),FontSize=Device.OnPlatform<int>(16,18,18)},
                    LblTotalAmount,
                    new Label(){Text = "元",TextColor=Color.FromHex("#666"),FontSize=Device.OnPlatform<int>(16,18,18)}
                }
            });
            this.Children.Add(ListLayout);
        }

        /// <summary>
        /// 购买历史记录模板
        /// </summary>
        public class BuyHistoryTemplate : StackLayout
        {
            Label LblTime;
            Label LblTitle;
            Image Image;

            BuyHistory model;
            public BuyHistory Model
            {
                get { return model; }
                // A null value is stored, but the labels and image keep showing the previous
                // record.
                set
                {
                    model = value;
                    if (value == null)
                        return;
                    // The format string mixes an icon-font glyph with date parts, and LblTime uses
                    // the iconfont family so the glyph renders.
                    LblTime.Text = value.CreateTime.ToString("\ue629 yyyy-MM-dd HH:mm:ss 购买");
                    LblTitle.Text = Model.ProductTitle;
                    Image.Source = Model.ProductImg;
                }
            }

            /// <summary>
            /// The labels and image must be created here before Model is set, because the Model
            /// setter writes into them.
            /// </summary>
            public BuyHistoryTemplate()
            {
                this.Padding = new Thickness(10, 8);
                this.BackgroundColor = Color.White;

                LblTime = new Label()
                {
                    TextColor = Color.Gray,
                    FontSize = Device.OnPlatform<int>(14, 16, 16),
                    FontFamily = "iconfont",
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                LblTitle = new Label()
                {
                    TextColor = Color.FromHex("#666"),
                    FontSize = Device.OnPlatform<int>(14, 16, 16),
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };

                this.Image = new Image
                {
                    Aspect = Aspect.AspectFit,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    WidthRequest = Device.OnPlatform<int>(130, 140, 140),
                };
                this.Children.Add(new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Children = {
                        LblTime,
                        new Label(){Text="已完成",TextColor=Color.Green,FontSize=Device.OnPlatform<int>(14,16,16)}
                    }
                });
                this.Children.Add(
                    new StackLayout
                    {
                        Orientation = StackOrientation.Horizontal,
                        HeightRequest = Device.OnPlatform<int>(85, 90, 90),
                        Children =
                        {
                            Image,
                            LblTitle,
                            new Label()
                            {
                                VerticalOptions = LayoutOptions.FillAndExpand,
                                Text = "\ue605",
                                TextColor = Color.FromHex("#ABABAB"),
                                FontSize = Device.OnPlatform<int>(18, 20, 20),
                                FontFamily = "iconfont",
                                YAlign = TextAlignment.Center,
                                XAlign= TextAlignment.Center
                            }
                        }
                    }
                    );

            }

            /// <summary>
            /// Chaining to this() builds the controls first, so assigning Model does not hit null
            /// labels.
            /// </summary>
            public BuyHistoryTemplate(BuyHistory model)
                : this()
            {
                this.Model = model;
            }
        }
    }
}
