/*
 * Shows a detail page for one product taken from a ReMaiHuoYuan model. The constructor builds a
 * header and a scrolling column, then adds three blocks in order: a hidden shop-keeper note, a
 * product summary card and a buyer-show panel. It then calls Page_Load, which makes every part of
 * the card open the product web page. Page_Load also fetches the keeper note and the buyer-show
 * list, one request after the other, and fills in whichever arrives with content. Tapping a
 * buyer-show image lays a black full-size viewer over the page; tapping the viewer closes it.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;

using Cynovio.Syledex.AppModel;
using Xamarin.Forms;
using ValreVik.UIComponents;
using ValreVik.Models;
using ValreVik.UIPartial;

namespace ValreVik.UIHome
{
    public class HotDetailPage : PageBase
    {
        /// <summary>
        /// Column inside the ScrollView. Every block is appended here, so the order of the Add
        /// calls sets the on-screen order.
        /// </summary>
        StackLayout scrollContent;
        /// <summary>
        /// White box around the keeper note. It starts hidden, and only the ShoperSay setter shows
        /// or hides it.
        /// </summary>
        StackLayout shoperSayLayout;
        Label lblShoperSay;

        /// <summary>
        /// Product being shown. Its ProductId goes into every request and link, and its other
        /// fields fill the card once, when the page is built.
        /// </summary>
        protected ReMaiHuoYuan Model;
        protected Label LblSaleProduct;
        protected BuyerShowPanel BuyerShowPanel;
        protected StackLayout ProductLayout;
        protected Image ProductImg;

        /// <summary>
        /// Runs from the end of the constructor as async void, so the page returns before the
        /// requests finish. It needs LblSaleProduct, ProductLayout, ProductImg and BuyerShowPanel
        /// to exist already.
        /// </summary>
        async protected void Page_Load()
        {
            BuyerShowPanel.ImageClickEvent += BuyerShowPanel_ImageClickEvent;
            // The label, the card and the image each open the same productdetail web page for
            // Model.ProductId.
            LblSaleProduct.OnClick(async () => await PushAsync(new WebPage(new AppUrl("/official/productdetail?productid=" + Model.ProductId), true)), true);
            ProductLayout.OnClick(async () => await PushAsync(new WebPage(new AppUrl("/official/productdetail?productid=" + Model.ProductId), true)), true);
            ProductImg.OnClick(async () => await PushAsync(new WebPage(new AppUrl("/official/productdetail?productid=" + Model.ProductId), true)), true);
            var rbsStr = await HttpTools.RequestAsync<ResultBase<string>>(new AppUrl("/agent/product/GetProductKeeperSay", "productid=" + Model.ProductId));
            // A null result shows the network bubble for 4 units, but the code still goes on to
            // the buyer-show request below.
            if (rbsStr == null)
            {
                DisplayBubble("您的网络状况不甚佳", 4);
            }
            // Blank or whitespace data is skipped, so the note box stays hidden.
            if (rbsStr != null && !string.IsNullOrWhiteSpace(rbsStr.data))
            {
                ShoperSay = rbsStr.data;
            }

            var rbs = await HttpTools.RequestAsync<ResultBase<List<BuyerShow>>>(new AppUrl("/agent/home/buyershows?productid=" + Model.ProductId));
            if (rbs == null)
            {
                DisplayBubble("您的网络状况不甚佳", 4);
            }
            // An empty or missing list leaves ItemSource unset, so the panel keeps whatever it
            // held before.
            if (rbs != null && rbs.data != null && rbs.data.Count > 0)
            {
                BuyerShowPanel.ItemSource = rbs.data;
            }
        }

        /// <summary>
        /// Builds a viewer for the tapped image. The image's URI string goes through
        /// ChangeImgSizeToBig, and the result becomes the viewer's source.
        /// </summary>
        void BuyerShowPanel_ImageClickEvent(object sender, BuyerShowPanel.ImageClickEventArgs e)
        {
            var image = new Image
            {
                Aspect = Aspect.AspectFit,
                Source = (e.Image.Source as UriImageSource).Uri.ToString().ChangeImgSizeToBig()
            };
            var img_layout = new AbsoluteLayout
            {
                Padding = 0,
                BackgroundColor = Color.Black,
                Children = { image }
            };
            // Position-proportional bounds of (0.5, 0.5) with AutoSize center the image at its own
            // size within the black layer.
            AbsoluteLayout.SetLayoutFlags(image, Xamarin.Forms.AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(image, new Rectangle(0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            // Size-proportional bounds of (0, 0, 1, 1) ask for the parent's full width and height,
            // so the black layer covers the page content.
            AbsoluteLayout.SetLayoutFlags(img_layout, Xamarin.Forms.AbsoluteLayoutFlags.SizeProportional);
            AbsoluteLayout.SetLayoutBounds(img_layout, new Rectangle(0, 0, 1, 1));
            DefaultContent.Children.Add(img_layout);
            // Each tap adds a new layer, and each layer removes only itself when tapped.
            img_layout.OnClick(() => DefaultContent.Children.Remove(img_layout), false);
        }

        /// <summary>
        /// The order matters. SetContent creates scrollContent, and the Init methods and the
        /// buyer-show panel need it. InitProductLayout creates the controls that Page_Load wires
        /// up.
        /// </summary>
        public HotDetailPage(ReMaiHuoYuan model)
        {
            Model = model;

            Title = "爆款详情";
            var header = new MyHeader(this, true);
            var btnRight = header.GetRightButton();
            // The header's right button opens the More page.
            btnRight.OnClick(async () => await PushAsync(new ValreVik.UIMore.MorePage()), true);

            SetContent(new StackLayout
            {
                Padding = 0,
                Spacing = 0,
                Children = {
                    header,
                    new ScrollView
                    {
                        Content=scrollContent=new StackLayout
                        {
                            Padding=0,
                            Spacing=0,
                        }
                    }
                }
            });


            InitShopSayLayout();
            InitProductLayout();

            // Adds an empty 10-unit-high strip as a gap between the product card and the buyer
            // shows.
            scrollContent.Children.Add(new StackLayout
            {
                HeightRequest = 10,
                HorizontalOptions = LayoutOptions.FillAndExpand,
            });
            scrollContent.Children.Add(BuyerShowPanel = new BuyerShowPanel() { });
            Page_Load();
        }

        /// <summary>
        /// Must run before ShoperSay is set, because the setter uses both lblShoperSay and
        /// shoperSayLayout.
        /// </summary>
        protected void InitShopSayLayout()
        {
            lblShoperSay = new Label
            {
                FontSize = Device.OnPlatform(14, 16, 16),
            };
            scrollContent.Children.Add(shoperSayLayout = new StackLayout
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Padding = 10,
                    BackgroundColor = Color.White,
                    IsVisible = false,

                    Children = { 
                        lblShoperSay,
                    }
                });
        }
        /// <summary>
        /// The getter returns the label's Text. The setter writes FormattedText when the value has
        /// content, and it clears Text when the value is blank.
        /// </summary>
        protected string ShoperSay
        {
            get
            {
                return lblShoperSay.Text;
            }
            set
            {
                // Null, empty and whitespace values all clear the label and hide the box.
                if (string.IsNullOrWhiteSpace(value))
                {
                    lblShoperSay.Text = "";
                    shoperSayLayout.IsVisible = false;
                }
                else
                {
                    // Puts a pink prefix span before the value, shown in gray, and then shows the
                    // box.
                    lblShoperSay.FormattedText = new FormattedString
                    {
                        Spans = {
                            new Span{Text="掌柜说：",ForegroundColor=Color.FromHex("#F22067")},
                            new Span{Text=value,ForegroundColor=Color.FromHex("#505050")}
                        }
                    };
                    shoperSayLayout.IsVisible = true;
                }
            }
        }

        /// <summary>
        /// Builds the summary card from Model fields that are read once here, so later changes to
        /// Model do not show on the card. It also stores the label, image and card in the protected
        /// fields that Page_Load attaches tap handlers to.
        /// </summary>
        protected void InitProductLayout()
        {
            LblSaleProduct = new Label
            {
                Text = "  我要卖货  ",
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("#F22067"),
                FontSize = Device.OnPlatform(10, 12, 12),
                YAlign = TextAlignment.Center,
                HeightRequest = 10,
            };

            ProductImg = new Image
            {
                Aspect = Aspect.AspectFit,
                Source = Model.Image,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
            };


            var layout = new StackLayout
            {
                BackgroundColor = Color.White,
                Orientation = StackOrientation.Horizontal,
                Padding = 10,
                Spacing = 10,
                Children = { 
                    new StackLayout { 
                        // A gray box with padding 1 around the image draws a one-unit frame. The
                        // box is 100 units square on iOS and 120 elsewhere.
                        BackgroundColor=Color.FromHex("#E5E5E5"),
                        HeightRequest=Device.OnPlatform(100,120,120),
                        WidthRequest=Device.OnPlatform(100,120,120),
                        VerticalOptions=LayoutOptions.Start,
                        Padding=1,
                        Children={ 
                            ProductImg,
                        }
                    },
                    new StackLayout{
                        HorizontalOptions=LayoutOptions.FillAndExpand,
                        Spacing=2,
                        Children={
                            new Label{
                                // The heading joins BrandTitle and Title with a single space.
                                FontSize=Device.OnPlatform(15,17,17),
                                Text=Model.BrandTitle +" "+ Model.Title,
                                TextColor=Color.FromHex("#505050"),
                            },
                            new BoxView{
                                HeightRequest = 1,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                Color =Color.FromHex("#505050"),
                            },
                            new Label{
                                FontSize=Device.OnPlatform(12,14,14),
                                Text=Model.OperateTitle,
                                TextColor=Color.FromHex("#505050"),
                            },
                            new StackLayout{
                                HorizontalOptions=LayoutOptions.FillAndExpand,
                                VerticalOptions=LayoutOptions.FillAndExpand,
                                Orientation=StackOrientation.Horizontal,
                                Children={
                                    new Label{
                                        // Shows the shop-keeper count and the sold count as
                                        // plain-text labels with pink numbers, each from the
                                        // number's ToString.
                                        FormattedText=new FormattedString{
                                            Spans={
                                                new Span{ Text="在售店主 ", },
                                                new Span{ Text= Model.HasShoperCount.ToString(), ForegroundColor=Color.FromHex("#F22067") },
                                            }
                                        },
                                        HorizontalOptions=LayoutOptions.FillAndExpand,
                                        FontSize=Device.OnPlatform(12,14,14),
                                    },
                                    new Label{
                                        FormattedText=new FormattedString{
                                            Spans={
                                                new Span{ Text="已售 ", },
                                                new Span{ Text= Model.SaledCount.ToString(), ForegroundColor=Color.FromHex("#F22067") },
                                                new Span{ Text=" 件", },
                                            }
                                        },
                                        XAlign=TextAlignment.End,
                                        FontSize=Device.OnPlatform(12,14,14),
                                    }
                                }
                            },
                            new StackLayout{
                                HorizontalOptions=LayoutOptions.FillAndExpand,
                                Orientation=StackOrientation.Horizontal,
                                Children={
                                    new Label{
                                        // A price line with the price in a larger pink span.
                                        // LblSaleProduct sits beside it on the same row.
                                        FormattedText=new FormattedString{
                                            Spans={
                                                new Span{ Text="一件起批" },
                                                new Span{ Text=" ¥ ", ForegroundColor=Color.FromHex("#F22067")},
                                                new Span{ Text= Model.Price.ToString(), ForegroundColor=Color.FromHex("#F22067"), FontSize=Device.OnPlatform(18,20,20) }
                                            }
                                        },
                                        FontSize=Device.OnPlatform(12,14,14),
                                        HorizontalOptions=LayoutOptions.FillAndExpand,
                                    },LblSaleProduct
                                }
                            },
                        }
                    }
                }
            };
            // ProductLayout must be assigned before Page_Load runs, or its OnClick call would find
            // no card.
            ProductLayout = layout;

            // Wraps the card in a gray box with vertical padding of 1, which shows as thin lines
            // above and below the white card.
            scrollContent.Children.Add(new StackLayout { 
                Padding=new Thickness(0,1),
                BackgroundColor=Color.FromHex("#E5E5E5"),
                HorizontalOptions=LayoutOptions.FillAndExpand,
                Children={
                    ProductLayout,
                }
            });
        }

    }

}
