/*
 * Shows a vertical list of shared shop products, one row per entry, and opens a share page when a
 * row is tapped. ListProductShareView takes a page for navigation and a ShopPanel whose
 * SearchCommand is rerun after the share page sends a message back. Setting ItemSource reuses
 * existing ProductTemplate rows in place, adds rows only when the list is longer, and trims extra
 * rows when it is shorter. Each ProductTemplate builds its layout once in its constructor. Its
 * properties then only write to the labels, image and row action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValreVik.UIComponents;
using Xamarin.Forms;
using Cynovio.Syledex.AppModel;
using ValreVik.UIShop;

namespace ValreVik.UIHome
{
    public class ListProductShareView:StackLayout
    {
        /// <summary>
        /// Backing list for ItemSource, stored as given; the rows copy its values and do not watch
        /// it, so later edits to the list show only after ItemSource is set again.
        /// </summary>
        List<Cynovio.Syledex.AppModel.AgentShopProducts> Products;
        ShopPanel shopPanel;
        PageBase pageBase;
        public ListProductShareView(PageBase page,ShopPanel  shopPanel)
        {
            this.pageBase = page;
            this.shopPanel = shopPanel;
            Padding = 5;
            Spacing = 5;
            HorizontalOptions = LayoutOptions.FillAndExpand;
            VerticalOptions = LayoutOptions.Fill;
        }
        public List<Cynovio.Syledex.AppModel.AgentShopProducts> ItemSource
        {
            get
            {
                return Products;
            }
            set
            {
                // The list is stored before the empty check, so the getter returns null or the
                // empty list exactly as it was set.
                Products = value;
                if(value==null||value.Count==0)
                {
                    this.Children.Clear();
                    return;
                }
                for (int i = 0; i < value.Count; i++)
                {
                    var item = value[i];
                    ProductTemplate template;
                    // Row i is reused when it exists, otherwise a new template is made; the cast
                    // assumes every child was added by this setter.
                    if(this.Children.Count<=i)
                    {
                        template = new ProductTemplate();
                    }else
                    {
                        template = (ProductTemplate)this.Children[i];
                    }
                    template.ImageUrl = item.Product.SmallImg;
                    // The recommend badge shows only when the item is flagged and its
                    // RecommendTime equals DateTime.MaxValue; a flagged item with any other time
                    // shows no badge.
                    template.IsRecommend = item.IsRecommend && item.RecommendTime == DateTime.MaxValue;
                    template.Title = item.Product.Title;
                    // Profit is the shop price minus the agent's cost, e.g. AgentShopPrice 59.90
                    // and AgentPrice 45.00 give 14.90.
                    template.Profit = item.AgentShopPrice - item.Product.AgentPrice;
                    template.Price = item.AgentShopPrice;
                    // Sales shown are the sum of paid, delivered and CountJobVirtualCount counts.
                    template.SaleCount = item.Product.PayCount 
                        + item.Product.DeliverCount 
                        + item.Product.CountJobVirtualCount;
                    // The lambda captures this iteration's item, so each row opens its own product
                    // even though the loop variable changes.
                    template.Action = async () =>
                    {
                        // Rows whose item has AgentUserId 0 get an action that does nothing when
                        // tapped.
                        if(item!=null && item.AgentUserId != 0)
                        {
                            var sharePage = new ShareProductPage(item);
                            // PKID 0 selects the "AddToMyShop" message, any other PKID selects
                            // "ShareProduct"; both refresh the shop panel through SearchCommand.
                            // The subscriber is the new share page itself.
                            if (item.PKID == 0)
                            {
                                MessagingCenter.Subscribe<ShareProductPage>(sharePage, "AddToMyShop",
                                sender =>
                                {
                                        shopPanel.SearchCommand();
                                });
                            }else
                            {
                                MessagingCenter.Subscribe<ShareProductPage>(sharePage, "ShareProduct",
                                    sender =>
                                    {
                                        shopPanel.SearchCommand();
                                    });
                            }
                            // Subscription happens before the push, so a message sent while the
                            // page is shown is already handled.
                            await pageBase.Navigation.PushAsyncExt(sharePage);
                        }
                    };
                    // Only new templates are added; reused ones are already children and were
                    // updated in place above.
                    if(this.Children.Count<=i)
                    { 
                        this.Children.Add(template);
                    }
                }
                // Count is taken once before removal, and removing at index value.Count repeatedly
                // drops the tail, e.g. 5 rows and 3 items give count 2, removing index 3 twice.
                for(int j=0,count=this.Children.Count-value.Count;j<count;j++)
                {
                    this.Children.RemoveAt(value.Count);
                }
            }

        }

        

        /// <summary>
        /// A single product row that holds its own controls and shows values only through its
        /// properties; the getters read back from those controls.
        /// </summary>
        public class ProductTemplate:StackLayout
        {
            StackLayout actionLayout, Operbar;
            Image Image;
            Label LblRecommend, LblTitle, LblProfit, LblPrice, LblSaleCount;
            Action action;

            public Action Action
            {
                get
                {
                    return action;
                }
                set
                {
                    action = value;
                    // The delegate is passed to OnClick on the row layout that holds the image,
                    // text and share bar, not on the share bar alone.
                    actionLayout.OnClick(value);
                }
            }
            public string ImageUrl
            {
                get
                {
                    // Returns the source's ToString text, or an empty string when no source is
                    // set.
                    return Image.Source == null ? "" : Image.Source.ToString();
                }
                set
                {
                    Image.Source = value;
                }
            }
            public bool IsRecommend
            {
                get
                {
                    return LblRecommend.IsVisible;
                }
                set
                {
                    LblRecommend.IsVisible = value;
                }
            }
            public string Title
            {
                get
                {
                    return LblTitle.Text;
                }
                set
                {
                    // Titles over 18 characters are cut to 18 and given "...", e.g. a 25-character
                    // title shows as 21 characters; null shows as empty.
                    LblTitle.Text = value==null?"": value.Length > 18 ? value.Substring(0, 18) + "..." : value;
                }
            }
            public decimal Profit
            {
                get
                {
                    if(!string.IsNullOrWhiteSpace(LblProfit.Text))
                    {
                        // Reads the value back by stripping the prefix the setter adds and parsing
                        // the rest; this relies on the text having been set only through the
                        // setter.
                        return decimal.Parse(LblProfit.Text.Replace("利润:￥", ""));
                    }else
                    {
                        return 0;
                    }
                }
                set
                {
                    // The decimal is appended with its default string form, so 14.90 shows as
                    // 14.90 with the prefix.
                    LblProfit.Text = "利润:￥" + value;
                }
            }
            public decimal Price
            {
                get
                {
                    if (!string.IsNullOrWhiteSpace(LblPrice.Text))
                    {
                        // Same prefix-stripping round trip as Profit, with the price prefix.
                        return decimal.Parse(LblPrice.Text.Replace("售价:￥", ""));
                    }
                    else
                    {
                        return 0;
                    }
                }
                set
                {
                    LblPrice.Text = "售价:￥" + value;
                }
            }
            public int SaleCount
            {
                get
                {
                    if (!string.IsNullOrWhiteSpace(LblSaleCount.Text))
                    {
                        // Strips the sales prefix and parses an int, matching what the setter
                        // writes.
                        return int.Parse(LblSaleCount.Text.Replace("销量:", ""));
                    }
                    else
                    {
                        return 0;
                    }
                }
                set
                {
                    LblSaleCount.Text = "销量:" + value;
                }
            }

            public ProductTemplate()
            {
                // Constructs the row once: the left side holds the image with the badge over it,
                // the middle holds the text labels, then a divider and the share bar.
                Padding = new Thickness(0, 2);
                Operbar = new StackLayout
                {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    WidthRequest = 40,
                    Spacing = 10,
                    Children =
                        {
                        new Label{
                            Text="\ue60b",
                            TextColor=Color.Red,
                            FontFamily="iconfont",
                            FontSize=Device.OnPlatform<int>(20,22,22),
                            HorizontalOptions=LayoutOptions.FillAndExpand,
                            VerticalOptions=LayoutOptions.FillAndExpand,
                            XAlign=TextAlignment.Center,
                            YAlign=TextAlignment.End
                        },
                        new Label{
                            Text="分享",
                            TextColor=Color.Red,
                            FontFamily="iconfont",
                            FontSize=Device.OnPlatform<int>(13,15,15),
                            HorizontalOptions=LayoutOptions.FillAndExpand,
                            VerticalOptions=LayoutOptions.FillAndExpand,
                            XAlign=TextAlignment.Center,
                            YAlign=TextAlignment.Start
                        },
                        }
                };
                Image = new Image
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Aspect = Aspect.Fill
                };
                // Flags and bounds are set before the image is added, so it fills the whole left
                // area (proportional size 1 by 1).
                AbsoluteLayout.SetLayoutFlags(Image, AbsoluteLayoutFlags.SizeProportional);
                AbsoluteLayout.SetLayoutBounds(Image, new Rectangle(0, 0, 1, 1));

                var leftlayout = new AbsoluteLayout
                {
                    Padding = 0,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    WidthRequest = Device.OnPlatform<int>(130, 140, 140),
                    Children = {
                                Image,
                            }
                };
                // The badge is added after the image so it is drawn on top; it starts hidden until
                // IsRecommend is set.
                LblRecommend = CreateRecommendLabel();
                LblRecommend.IsVisible = false;
                AbsoluteLayout.SetLayoutFlags(LblRecommend, AbsoluteLayoutFlags.PositionProportional);
                // Small negative proportional positions place the badge just past the top-left
                // corner of the image area.
                AbsoluteLayout.SetLayoutBounds(LblRecommend, new Rectangle(-0.02, -0.03, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
                leftlayout.Children.Add(LblRecommend);

                this.LblTitle = new Label { TextColor = Color.FromHex("#666"), FontSize = Device.OnPlatform<int>(14, 16, 16), WidthRequest = 150 };
                LblProfit = new Label { TextColor = Color.Red, FontSize = Device.OnPlatform<int>(14, 16, 16), VerticalOptions = LayoutOptions.FillAndExpand, YAlign = TextAlignment.Center };
                LblPrice = new Label { TextColor = Color.Gray, FontSize = Device.OnPlatform<int>(12, 14, 14), HorizontalOptions = LayoutOptions.FillAndExpand, YAlign = TextAlignment.End };
                LblSaleCount = new Label { TextColor = Color.Gray, FontSize = Device.OnPlatform<int>(12, 14, 14), XAlign = TextAlignment.End, YAlign = TextAlignment.End };
                var rightLayout = new StackLayout
                {
                    Padding = 5,
                    Spacing = 0,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Children = {
                        LblTitle,
                        LblProfit,
                        new StackLayout{
                            Padding=Spacing=0,
                            Orientation=StackOrientation.Horizontal,
                            HorizontalOptions=LayoutOptions.FillAndExpand,
                            Children = {
                                LblPrice,
                                LblSaleCount
                            }
                        },
                    }
                };
                actionLayout = new StackLayout
                {
                    BackgroundColor = Color.White,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions=LayoutOptions.FillAndExpand,
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 1,
                    Children = {
                        leftlayout,
                        rightLayout,
                        new BoxView{
                            Color = Color.FromHex("#E5E5E5"),
                            WidthRequest=1,
                            VerticalOptions=LayoutOptions.FillAndExpand
                        },
                        Operbar,
                        }
                };
                // The gray outer layout with Padding 1 around the white row leaves a one-unit gray
                // border, and its HeightRequest fixes the row height per platform.
                Children.Add(new StackLayout
                {
                    BackgroundColor = Color.FromHex("#E5E5E5"),
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    HeightRequest = Device.OnPlatform<int>(85, 90, 90),
                    Orientation = StackOrientation.Horizontal,
                    Padding = 1,
                    Children = {
                    actionLayout,
                }
                });
            }

            /// <summary>
            /// Builds the recommend badge from an icon-font glyph.
            /// </summary>
            Label CreateRecommendLabel()
            {
                return new Label
                {
                    Text = "\ue630",
                    TextColor = Color.FromHex("#FF4400"),
                    FontSize = Device.OnPlatform<int>(28, 30, 30),
                    FontFamily = "iconfont"
                };
            }
        }
    }
}
