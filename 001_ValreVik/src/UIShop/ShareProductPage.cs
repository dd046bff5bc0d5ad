/*
 * Builds a page where an agent shares a product to social platforms and manages that product's
 * entry in their shop. Either constructor sets the shared Model, one by loading it from the server
 * by shop product id, then InitComponents builds the layout and Page_Load wires the share button
 * and fills the share text. Many actions first ensure the product is in the agent's shop: while
 * Model.PKID is 0, AddToMyShop creates the entry synchronously and writes the new PKID and
 * AgentUserId back into Model. The price editor overlay posts new per-size prices and, on success,
 * updates Model and the two labels kept as fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Xamarin.Forms;

using ValreVik.UIComponents;
using Dependency = ValreVik.Dependency;
using ValreVik.Models;
using ValreVik.UIPartial;
using ValreVik.UIShop;
using Cynovio.Syledex.AppModel;
using ValreVik.UIHome;
using ValreVik.UIMore;
using ValreVik.Dependency;

namespace ValreVik.UIShop
{
    public class ShareProductPage : PageBase
    {
        /// <summary>
        /// Loads the product synchronously before building the UI. If the request returns null, a
        /// bubble is shown and the constructor returns before InitComponents, so Model stays unset
        /// and no content is built.
        /// </summary>
        public ShareProductPage(string shopproductid)
        {
            var url = new AppUrl("/agent/product/GetProductByShopProductId", "shopproductid=" + shopproductid);
            var result = HttpTools.Request<ResultBase<AgentShopProducts>>(url);
            if (result == null)
            {
                DisplayBubble("您的网络状况不甚佳", 4);
                return;
            }
            this.Model = result.data;
            InitComponents();
        }
        /// <summary>
        /// Uses an already loaded model and skips the network call.
        /// </summary>
        public ShareProductPage(AgentShopProducts model)
        {
            this.Model = model;
            InitComponents();
        }
        /// <summary>
        /// The order of calls matters: SetContent runs after scrollContent exists, InitShare adds
        /// its views into scrollContent, and Page_Load needs SharePanel and EdShareContent, which
        /// only InitShare creates.
        /// </summary>
        protected void InitComponents()
        {
            base.Title = "分享商品";
            #region Header
            var header = new MyHeader(this, true);
            // The header's right button opens MorePage.
            header.GetRightButton().OnClick(async () =>
             {
                 await Navigation.PushAsyncExt(new MorePage(), true);
             }, true);
            #endregion
            var container2 = new StackLayout { Padding = 0, Spacing = 0 };
            container2.Children.Add(header);
            scrollContent = new StackLayout
            {
                Padding = 0,
                Spacing = 0
            };
            container2.Children.Add(new ScrollView
            {
                Content = scrollContent
            });
            SetContent(container2);
            InitShare();
            Page_Load();
        }
        /// <summary>
        /// Declared async void, so the constructor does not wait for it; the keeper text may arrive
        /// after the page is already shown.
        /// </summary>
        protected async void Page_Load()
        {
            // The handler is attached here, not in InitShare, so it runs once per page build.
            SharePanel.BtnShare.Clicked += this.BtnShare_Clicked;
            RegistShareItemValidateAction(SharePanel);

            // Fetches suggested share text for the product id; a null result means the request
            // failed and only shows the network bubble.
            var result = await HttpTools.RequestAsync<ResultBase<string>>(new AppUrl("/agent/product/GetProductKeeperSay", "productid=" + Model.ProductId));
            if (result == null)
            {
                DisplayBubble("您的网络状况不甚佳", 4);
            }
            // Blank or whitespace text is ignored, which leaves the editor empty so ShareAction
            // falls back to the product title.
            if (result != null && !string.IsNullOrWhiteSpace(result.data))
            {
                EdShareContent.Text = result.data;
            }
        }
        protected void InitShare()
        {
            // The editor is wrapped in leftLayout, which is hidden below, but its text is still
            // read as the share description.
            this.EdShareContent = new Editor
            {
                HeightRequest = 100,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,
            };
            var leftLayout = new StackLayout
            {
                Padding = 1,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.FromHex("#E5E5E5"),

                Children =
                {
                    EdShareContent
                }
            };
            var prompt = new FormattedString();
            prompt.Spans.Add(new Span
            {
                Text = "在社交平台售卖商品，每卖出1件可获得利润 ",
                ForegroundColor = Color.Black
            });
            // Profit per sale is the shop price minus the agent's cost, formatted with N2: a shop
            // price of 59.9 and an agent price of 45 give "￥14.90"; 1234.5 would show as
            // "1,234.50".
            prompt.Spans.Add(new Span
            {
                Text = "￥" + (Model.AgentShopPrice - Model.Product.AgentPrice).ToString("N2"),
                ForegroundColor = Color.Red
            });
            LblTitle = new Label
            {
                FormattedText = prompt,
                FontSize = Device.OnPlatform<int>(14, 16, 16)
            };

            var title_layout = new StackLayout
            {
                Padding = 1,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.FromHex("#E5E5E5"),

                Children =
                {
                    new StackLayout
                    {
                        Padding=new Thickness(2,10),
                        BackgroundColor=Color.White,
                        HorizontalOptions=LayoutOptions.FillAndExpand,
                        VerticalOptions=LayoutOptions.FillAndExpand,
                        Children=
                        {
                            LblTitle,
                        }
                    }
                }
            };
            //SharePanel
            SharePanel = new SharePanel();
            // The share text editor is kept in the tree but not shown.
            leftLayout.IsVisible = false;

            // From top to bottom the page stacks the hidden editor, the profit line, the product
            // card with its two buttons, and the platform picker.
            scrollContent.Children.Add(new StackLayout
            {
                Padding = new Thickness(10, 5),
                Spacing = 5,
                Children = 
                {
                    leftLayout,
                    title_layout,
                    CreateProductPanel(),
                    SharePanel
                }
            });
        }
        /// <summary>
        /// Starts the share chain first, then creates the shop entry when the product is not yet in
        /// the shop, then records the product and notifies "ShareProduct" subscribers.
        /// </summary>
        public void BtnShare_Clicked(object sender, EventArgs e)
        {
            var items = SharePanel.SelectedItems;
            // Because this runs before AddToMyShop below, a new item still has AgentUserId 0 when
            // the first link is built, so that link falls back to the logged-in user id.
            ShareAction(items);
            if (Model.PKID == 0)//默认保存为草稿
            {
                AddToMyShop();
            }
            // 保存分享商品，为【常用商品】做准备
            RecommedProductService.Save(this.Model.ProductId);
            RecommedProductService.GetAll();
            MessagingCenter.Send<ShareProductPage>(this, "ShareProduct");
        }
        /// <summary>
        /// Shares to one platform at a time. It takes the first item, removes it from the list, and
        /// calls itself from the share callback with what is left, so each platform starts only
        /// after the previous callback. An empty or null list ends the chain.
        /// </summary>
        protected void ShareAction(List<SharePlatformType> items)
        {
            if (items == null || items.Count == 0)
            {
                return;
            }
            var item = items.First();
            // This removes the item from the list passed in, so the caller's list shrinks as the
            // chain goes on.
            items.Remove(item);
            //分享
            D.UMSocial.Share(
                item,
                Model.Product.Title,
                string.IsNullOrWhiteSpace(EdShareContent.Text) ? Model.Product.Title : EdShareContent.Text,
                Model.Product.SmallImg,
                string.Format("http://m.shop.example/s/{0}/productdetail?productid={1}", Model.AgentUserId == 0 ? Config.LoginUserId : Model.AgentUserId, Model.ProductId),
                data =>
                {
                    // Clears the platform's checkbox in the panel once its share has returned.
                    SharePanel.ItemSource.First(x => x.SharePlatformType == item).IsChecked = false;
                    //新浪的第三方登录返回为Null
                    if (item == SharePlatformType.Sina && items.Count == 0)
                    {
                        this.DisplayBubble("分享成功", 4);
                    }
                    ShareAction(items);
                });
        }

        /// <summary>
        /// Builds the product card (image, short title, shop price, sales) with "modify price" and
        /// "preview" buttons underneath. Each of the three tap targets checks Model.PKID before
        /// acting.
        /// </summary>
        protected StackLayout CreateProductPanel()
        {
            var btnModifyPrice = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 10,
                Orientation = StackOrientation.Horizontal,
                BackgroundColor = Color.White,
                Children = 
                {
                    new Label{Text="\ue616",TextColor=Color.Black,FontFamily="iconfont",FontSize=Device.OnPlatform<int>(20,22,22)
                        ,HorizontalOptions=LayoutOptions.FillAndExpand,VerticalOptions=LayoutOptions.FillAndExpand,XAlign=TextAlignment.End,YAlign=TextAlignment.Center },
                    new Label{Text="修改售价",TextColor=Color.Black,FontFamily="iconfont",FontSize=Device.OnPlatform<int>(13,15,15)
                        ,HorizontalOptions=LayoutOptions.FillAndExpand,VerticalOptions=LayoutOptions.FillAndExpand,XAlign=TextAlignment.Start,YAlign=TextAlignment.Center },
                }
            };
            var btnPreview = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 10,
                Orientation = StackOrientation.Horizontal,
                BackgroundColor = Color.White,
                Children = 
                {
                    new Label{Text="\ue62b",TextColor=Color.Black,FontFamily="iconfont",FontSize=Device.OnPlatform<int>(20,22,22)
                        ,HorizontalOptions=LayoutOptions.FillAndExpand,VerticalOptions=LayoutOptions.FillAndExpand,XAlign=TextAlignment.End,YAlign=TextAlignment.Center },
                    new Label{Text="预览产品",TextColor=Color.Black,FontFamily="iconfont",FontSize=Device.OnPlatform<int>(13,15,15)
                        ,HorizontalOptions=LayoutOptions.FillAndExpand,VerticalOptions=LayoutOptions.FillAndExpand,XAlign=TextAlignment.Start,YAlign=TextAlignment.Center },
                }
            };
            btnModifyPrice.OnClick(() =>
            {
                // A product not yet in the shop is added first; AddToMyShop returns the PKID, so 0
                // means the add failed and the editor is not opened.
                if (Model.PKID == 0 && AddToMyShop() == 0)
                {
                    DisplayBubble("系统繁忙", 4);
                    return;
                }
                DisplayModifyPricePanel();
            }, true);

            btnPreview.OnClick(async () =>
            {
                // Preview needs a shop entry too, so it uses the same add-then-check step as the
                // price button.
                if (Model.PKID == 0 && AddToMyShop() == 0)
                {
                    DisplayBubble("系统繁忙", 4);
                    return;
                }

                await Navigation.PushAsyncExt(new ShopProductDetail(this.Model), true);
            }, true);

            var ivProduct = new Image
            {
                Source = this.Model.Product.SmallImg,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Aspect = Aspect.Fill
            };
            // Size-proportional bounds of (0,0,1,1) make the image fill the whole AbsoluteLayout,
            // whose width is fixed per platform.
            AbsoluteLayout.SetLayoutFlags(ivProduct, AbsoluteLayoutFlags.SizeProportional);
            AbsoluteLayout.SetLayoutBounds(ivProduct, new Rectangle(0, 0, 1, 1));
            var imgArea = new AbsoluteLayout
            {
                Padding = 0,
                VerticalOptions = LayoutOptions.FillAndExpand,
                WidthRequest = Device.OnPlatform<int>(130, 140, 140),
                Children = 
                {
                    ivProduct
                }
            };
            // Kept as a field so the price editor can refresh it after a successful save.
            LblPrice = new Label
            {
                Text = "零售价:￥" + this.Model.AgentShopPrice,
                TextColor = Color.Red,
                FontSize = Device.OnPlatform<int>(14, 16, 16),
                VerticalOptions = LayoutOptions.FillAndExpand,
                YAlign = TextAlignment.Center
            };
            var infoLayout = new StackLayout
            {
                Padding = 5,
                Spacing = 0,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children = 
                {
                    new Label
                    { 
                        // Titles longer than 20 characters become their first 19 plus "...": a
                        // 25-character title shows as 22 characters, while one of exactly 20 is
                        // shown whole.
                        Text = this.Model.Product.Title.Length > 20 ? this.Model.Product.Title.Substring(0, 19) + "..." : this.Model.Product.Title,
                        TextColor = Color.FromHex("#666"),
                        FontSize = Device.OnPlatform<int>(14, 16, 16),
                        WidthRequest = 150
                    },
                    LblPrice,
                    new StackLayout
                    {
                        Padding=0,
                        Orientation=StackOrientation.Horizontal,
                        HorizontalOptions=LayoutOptions.FillAndExpand,
                        Children={
                            new Label{Text="销量:" + (this.Model.Product.PayCount + this.Model.Product.CountJobVirtualCount),TextColor = Color.Gray,
                                FontSize= Device.OnPlatform<int>(12, 14, 14),HorizontalOptions=LayoutOptions.FillAndExpand,YAlign=TextAlignment.End},
                            new Label{Text="库存:" +
                                (this.Model.Product.TotalCount - this.Model.Product.PayCount + this.Model.Product.VirtualStock),
                                TextColor = Color.Gray,
                                FontSize= Device.OnPlatform<int>(12, 14, 14),XAlign=TextAlignment.End,YAlign=TextAlignment.End,IsVisible=false},
                        }
                    }
                }
            };

            var panel = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,
                HeightRequest = Device.OnPlatform<int>(85, 90, 90),
                Orientation = StackOrientation.Horizontal,
                Spacing = 1,
                Children = 
                {
                    imgArea,
                    infoLayout
                }
            };

            // Tapping the card only opens details once the product has a shop entry; otherwise it
            // shows a hint and never calls AddToMyShop.
            panel.OnClick(async () =>
            {
                if (Model.PKID == 0)
                {
                    DisplayBubble("分享后它就是您的宝贝咯~", 4);
                    return;
                }

                await Navigation.PushAsyncExt(new ShopProductDetail(this.Model), true);
            }, true);

            // The grey background with padding and spacing of 1 shows through as thin divider
            // lines between the card and the two buttons.
            return new StackLayout
            {
                Padding = new Thickness(0, 2),
                Children = {
                    new StackLayout{
                         BackgroundColor=Color.FromHex("#E5E5E5"),
                         HorizontalOptions=LayoutOptions.FillAndExpand,
                         VerticalOptions = LayoutOptions.FillAndExpand,
                         Padding=1,
                         Spacing = 1,
                         Children = 
                         {
                             panel,
                             new StackLayout
                             {
                                 Spacing=1,
                                 HeightRequest=40,
                                 Orientation=StackOrientation.Horizontal,
                                 Children={btnModifyPrice,btnPreview}
                             }
                         
                         }           
                    }
                }
            };
        }
        /// <summary>
        /// Shows an overlay for editing shop prices, one row per size. Row 0 is the base product
        /// and later rows come from the model's size list, so the entries in lstNewPrice line up by
        /// index with data, and the submit handler depends on that order.
        /// </summary>
        protected void DisplayModifyPricePanel()
        {
            double title_width = D.Device.GetDisplayWidth();
            var lstNewPrice = new List<XEntry>();
            var data = new List<SizeModel>{
                                    new SizeModel{
                                        // The base row shows "默认" when the model has no size name.
                                        // Its minimum price is the product's list price and its
                                        // current value is the shop price.
                                        Size = string.IsNullOrWhiteSpace(Model.Size) ? "默认" :Model.Size,
                                        AgentPrice = (double)Model.Product.AgentPrice,
                                        OriginalPrice = (double)Model.Product.Price,
                                        Price = (double)Model.AgentShopPrice,
                                    }
                                };
            // Each extra size gets its minimum price from the product size with the same Id.
            if (Model.ExpandInfos != null && Model.ExpandInfos.SizePrice != null && Model.ExpandInfos.SizePrice.Count > 0)
            {
                foreach (var item in Model.ExpandInfos.SizePrice)
                {
                    var proInfo = Model.Product.ExpandInfos.SizePrice.FirstOrDefault(x => x.Id == item.Id);
                    // Setting OriginalPrice here changes the model's own size objects, since the
                    // items added to data are the same instances.
                    item.OriginalPrice = proInfo.Price;
                    data.Add(item);
                }
            }
            #region content
            var panel = new StackLayout
            {
                BackgroundColor = Color.White,
                Spacing = 0
            };
            var content = new StackLayout
            {
                Padding = 1,
                BackgroundColor = Color.FromHex("#E5E5E5"),
                Children =
                {
                    panel
                }
            };
            // Centres the overlay on DefaultContent at its natural size; it is added on top of the
            // page rather than pushed as a new page.
            AbsoluteLayout.SetLayoutFlags(content, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(content, new Rectangle(0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            this.DefaultContent.Children.Add(content);

            #region Header
            var lblClose = new Label
            {
                Text = "\ue62e",
                TextColor = Color.Red,
                FontSize = Device.OnPlatform<int>(16, 18, 18),
                FontFamily = "iconfont",
                YAlign = TextAlignment.Center,
                XAlign = TextAlignment.Center,
                WidthRequest = 40,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            // Closing only removes the overlay; nothing typed is kept or sent.
            lblClose.OnClick(() =>
            {
                DefaultContent.Children.Remove(content);
            }, true);
            var header = new StackLayout
            {
                Padding = new Thickness(10, 0, 0, 0),
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 40,
                Children =
                {
                    new Label
                    {
                        Text = "修改店铺销售价",
                        TextColor = Color.Black,
                        FontSize = Device.OnPlatform<int>(14, 16, 16),
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        YAlign = TextAlignment.Center
                    },
                    lblClose
                }
            };
            #endregion

            #region 规格信息
            var rowStyle = new Style(typeof(StackLayout))
            {
                Setters = {
                    new Setter{ Property = StackLayout.OrientationProperty , Value = StackOrientation.Horizontal},
                    new Setter{ Property = StackLayout.SpacingProperty , Value = 1},
                    new Setter{ Property = View.HorizontalOptionsProperty , Value = LayoutOptions.FillAndExpand},
                    new Setter{ Property = VisualElement.HeightRequestProperty , Value = 30},
                }
            };
            var cellStyle = new Style(typeof(Label))
            {
                Setters = {
                    new Setter{ Property = View.VerticalOptionsProperty , Value = LayoutOptions.FillAndExpand},
                    new Setter{ Property = VisualElement.BackgroundColorProperty , Value = Color.FromHex("#E0E0E0")},
                    new Setter{ Property = Label.TextColorProperty , Value = Color.Black},
                    new Setter{ Property = Label.FontSizeProperty , Value = Device.OnPlatform<int>(12, 14, 14)},
                    new Setter{ Property = Label.YAlignProperty , Value = TextAlignment.Center}
                }
            };
            var sizeTable = new StackLayout
            {
                Padding = 1,
                Spacing = 1,
                BackgroundColor = Color.FromHex("#E5E5E5"),
                Children =
                {
                    new StackLayout
                    {
                        Style = rowStyle,
                        Children =
                        {
                            new Label { Style = cellStyle, Text = "型号/规格", WidthRequest = title_width - 57 - 150 },
                            new Label { Style = cellStyle, Text = "分销价", WidthRequest = 50 },
                            new Label { Style = cellStyle, Text = "最低售价", WidthRequest = 50 },
                            new Label { Style = cellStyle, Text = "店铺售价", WidthRequest = 50 }
                        }
                    }
                }
            };
            foreach (var size in data)
            {
                // ClassId holds the size Id so the submit handler can send it back. The base row
                // is built without an Id, so its entry carries the SizeModel's default Id.
                var entry = new XEntry
                {
                    BackgroundColor = Color.White,
                    Text = size.Price.ToString(),
                    TextColor = Color.Black,
                    FontSize = Device.OnPlatform<int>(12, 14, 14),
                    WidthRequest = 50,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    ShowUnderline = true,
                    Keyboard = Keyboard.Numeric,
                    ClassId = size.Id.ToString()
                };
                lstNewPrice.Add(entry);
                sizeTable.Children.Add(new StackLayout
                {
                    Style = rowStyle,
                    Children =
                    {
                        new Label { Style = cellStyle, BackgroundColor = Color.White, Text = size.Size, WidthRequest = title_width - 57 - 150 },
                        new Label { Style = cellStyle, BackgroundColor = Color.White, Text = size.AgentPrice.ToString(), WidthRequest = 50 },
                        new Label { Style = cellStyle, BackgroundColor = Color.White, Text = size.OriginalPrice.ToString(), WidthRequest = 50 },
                        entry
                    }
                });
            }
            #endregion

            var btnOk = new Button
            {
                Text = "修改店铺销售价",
                TextColor = Color.White,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.FromHex("#D74200"),
                HeightRequest = 40,
                BorderRadius = Device.OnPlatform<int>(5, 2, 2)
            };
            panel.Children.Add(header);
            panel.Children.Add(new StackLayout
            {
                Padding = new Thickness(10, 0),
                Children =
                {
                    sizeTable
                }
            });
            panel.Children.Add(new StackLayout
            {
                Padding = new Thickness(5, 5, 5, 0),
                Children =
                {
                    new BoxView
                    {
                        BackgroundColor = Color.FromHex("#E5E5E5"),
                        HeightRequest = 1
                    }
                }
            });
            panel.Children.Add(new StackLayout
            {
                Padding = new Thickness(10, 10),
                Children =
                {
                    btnOk
                }
            });
            #endregion
            // The button is disabled while the request is pending and re-enabled on every exit
            // path, including validation failure and network error.
            btnOk.Clicked += async (object sender, EventArgs e) =>
            {
                btnOk.IsEnabled = false;
                btnOk.Text = "提交中...";
                var items = new List<string>();
                // pkid identifies the shop entry to edit; the sizes follow as indexed sizeprice[i]
                // pairs in the same order as the rows.
                items.Add("pkid=" + this.Model.PKID);
                for (int i = 0; i < lstNewPrice.Count(); i++)
                {
                    double newprice;
                    var oldprice = data[i].OriginalPrice;//原始店铺价
                    // Every row must parse as a number and must not be below its minimum price:
                    // with a minimum of 39, entering 35 or "abc" stops the submit before any
                    // request is sent.
                    if (!double.TryParse(lstNewPrice[i].Text, out newprice) ||
                        (i > 0 && newprice - oldprice < 0) ||
                        (i == 0 && newprice - oldprice < 0))
                    {
                        btnOk.IsEnabled = true;
                        btnOk.Text = "修改店铺销售价";
                        DisplayBubble("店铺售价不能小于最低售价", 4);
                        return;
                    }
                    items.Add(string.Format("sizeprice[{0}].Id={1}", i, lstNewPrice[i].ClassId));
                    // The raw entry text is sent, not the parsed value.
                    items.Add(string.Format("sizeprice[{0}].Price={1}", i, lstNewPrice[i].Text));
                }
                var url = new AppUrl("/agent/product/edit", items.ToArray());
                var result = await HttpTools.RequestAsync<ResultBase>(url);
                btnOk.IsEnabled = true;
                btnOk.Text = "修改店铺销售价";
                if (result == null)
                {
                    DisplayBubble("您的网络状况不甚佳", 4);
                }
                else if (!result.success)
                {
                    DisplayBubble(result.msg, 4);
                }
                else
                {
                    // The overlay closes only on success, so after an error the user can correct
                    // the values and submit again.
                    DefaultContent.Children.Remove(content);
                    #region 更改界面
                    // Entry 0 is the base row, so it becomes the shop price. Size i of the model
                    // reads entry i + 1 to skip that row.
                    this.Model.AgentShopPrice = decimal.Parse(lstNewPrice.First().Text);
                    if (this.Model.ExpandInfos != null && this.Model.ExpandInfos.SizePrice != null && this.Model.ExpandInfos.SizePrice.Count > 0)
                    {
                        for (int i = 0; i < Model.ExpandInfos.SizePrice.Count; i++)
                        {
                            this.Model.ExpandInfos.SizePrice[i].Price = double.Parse(lstNewPrice[i + 1].Text);
                        }
                    }
                    // Rebuilds the profit line with the same formula as InitShare so it matches
                    // the new shop price.
                    var prompt = new FormattedString();
                    prompt.Spans.Add(new Span
                    {
                        Text = "在社交平台售卖商品，每卖出1件可获得利润 ",
                        ForegroundColor = Color.Black
                    });
                    prompt.Spans.Add(new Span
                    {
                        Text = "￥" + (Model.AgentShopPrice - Model.Product.AgentPrice).ToString("N2"),
                        ForegroundColor = Color.Red
                    });
                    LblTitle.FormattedText = prompt;

                    LblPrice.Text = "零售价:￥" + this.Model.AgentShopPrice;
                    #endregion
                    DisplayBubble("修改成功", 4);
                    // Subscribers to "ShareProduct" are told the price changed.
                    MessagingCenter.Send<ShareProductPage>(this, "ShareProduct");
                }
            };
        }

        /// <summary>
        /// Adds the product to the agent's shop and returns the new PKID. It returns 0 when the
        /// request fails, and callers treat 0 as failure. Row 0 sends Id 0 with the product's list
        /// price, and each product size follows at index i + 1 with its own price.
        /// </summary>
        protected int AddToMyShop()
        {
            var prams = new List<string>();
            prams.Add("productid=" + this.Model.ProductId);
            prams.Add("isrecommend=true");
            prams.Add("sizeprice[0].Id=0");
            prams.Add("sizeprice[0].Price=" + this.Model.Product.Price);
            // The guard checks the model's size list, but the loop walks the product's size list.
            if (this.Model.ExpandInfos != null && this.Model.ExpandInfos.SizePrice != null && this.Model.ExpandInfos.SizePrice.Count > 0)
            {
                for (int i = 0; i < this.Model.Product.ExpandInfos.SizePrice.Count; i++)
                {
                    var item = this.Model.Product.ExpandInfos.SizePrice[i];
                    prams.Add(string.Format("sizeprice[{0}].Id={1}", i + 1, item.Id));
                    prams.Add(string.Format("sizeprice[{0}].Price={1}", i + 1, item.Price));
                }
            }
            // The call is synchronous: callers read Model.PKID right after it returns and then
            // open pages that use the model.
            var url = new AppUrl("/product/addtomyshop", prams.ToArray());//不能异步，因为有对Model的依赖
            var result = (string)url;
            var rdata = HttpTools.Request<ResultBase<int>>(url);
            if (rdata != null)
            {
                MessagingCenter.Send<ShareProductPage>(this, "AddToMyShop");
                // Storing the returned PKID marks the product as in the shop, so later taps skip
                // the add. Setting AgentUserId makes later share links use the current user.
                this.Model.PKID = rdata.data;
                this.Model.AgentUserId = Config.LoginUserId;
            }
            return this.Model.PKID;
        }

        /// <summary>
        /// Built in InitShare; its selected items feed ShareAction and its item source is unchecked
        /// as each share returns.
        /// </summary>
        protected SharePanel SharePanel;
        protected StackLayout scrollContent;
        protected Xamarin.Forms.Editor EdShareContent;
        /// <summary>
        /// Shared state: AddToMyShop writes PKID and AgentUserId, and the price editor writes the
        /// shop and size prices.
        /// </summary>
        protected AgentShopProducts Model;
        protected Label LblPrice;
        /// <summary>
        /// Holds the profit line, which is rebuilt after each successful price change.
        /// </summary>
        protected Label LblTitle;
    }
}
