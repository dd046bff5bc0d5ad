/*
 * Shows a page for sharing an agent's shop: a banner header with logo, name, WeChat id and a QR
 * icon, then an editable share message and a platform selection panel. The shop comes either from
 * the constructor argument or from a ShopInfo request. InitComponents then builds the frame,
 * stores the shop and runs InitTop, InitShare and Page_Load in that order, because each step uses
 * controls or data set up by the one before. Sharing goes through the selected platforms one at a
 * time, and each completion callback starts the next share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValreVik.UIComponents;
using ValreVik.UIPartial;
using Xamarin.Forms;
using Cynovio.Syledex.AppModel;
using ValreVik.Models;
using ValreVik.Dependency;

namespace ValreVik.UIShop
{
    /// <summary>
    /// 分享店铺页面
    /// </summary>
    public class ShareShopPage : PageBase
    {
        #region 控件

        /// <summary>
        /// Set in InitComponents before InitTop runs; InitTop and ShareAction read its fields, so
        /// it must not be null by then.
        /// </summary>
        protected AgentShop Shop;//店铺
        protected Image ShopImage;//头部logo
        protected Image ShopLogo;//头像
        protected Label ShopName;//店铺名称
        protected Label ShopWeixin;//店主微信
        protected Label ShopQrcode;
        protected StackLayout scrollContent;
        protected SharePanel SharePanel;

        protected Editor EdShareContent;
        protected Button BtnQrcode;
        protected BoxView line;
        #endregion

        /// <summary>
        /// Kept as a field so the editor's focus handler can scroll within it.
        /// </summary>
        ScrollView scrollView;

        /// <summary>
        /// Called at the end of InitComponents, after InitTop and InitShare have created
        /// ShopQrcode, EdShareContent and SharePanel; before that point these fields would still be
        /// null.
        /// </summary>
        protected async void Page_Load()
        {
            XExtends.OnClick(ShopQrcode, async () =>
            {
                await Navigation.PushAsyncExt(new ShopQrcodePage(), true);
            }, true);

            // Scrolls the divider line to the top of the view, so the editor below it is visible
            // while typing.
            EdShareContent.Focused += async (sender, args) =>
            {
                await scrollView.ScrollToAsync(line, ScrollToPosition.Start, false);
            };

            SharePanel.BtnShare.Clicked += BtnShare_Clicked;

            RegistShareItemValidateAction(SharePanel);

            // Loads the default share text. If the result is null, a network bubble is shown and
            // the editor is left empty but still editable.
            var ShopShareDoc = await HttpTools.RequestAsync<ResultBase<string>>(new AppUrl("/public/GetShopShareDoc"));
            if (ShopShareDoc == null)
            {
                DisplayBubble("您的网络状况不甚佳");
            }
            EdShareContent.Text = ShopShareDoc == null ? "" : ShopShareDoc.data;
        }

        protected void BtnShare_Clicked(object sender, EventArgs e)
        {
            // Passes the panel's selected list straight to ShareAction, which removes entries from
            // it as each share is made.
            var platformTypes = SharePanel.SelectedItems;
            ShareAction(platformTypes);
        }

        /// <summary>
        /// Shares to the platforms one by one through recursion. Example with selection [A, Sina]:
        /// A is shared and the list becomes [Sina]; A's callback unchecks A and recurses; Sina is
        /// shared and the list becomes empty; Sina's callback unchecks Sina, shows the success
        /// bubble and recurses once more into the empty-list return.
        /// </summary>
        protected void ShareAction(List<SharePlatformType> items)
        {
            // A null or empty list ends the recursion, and this is the normal stop after the last
            // platform.
            if (items == null || items.Count == 0)
            {
                return;
            }

            var platform = items.First();
            // The platform is removed before the share call, so when the callback runs,
            // items.Count already counts only the platforms still to go.
            items.Remove(platform);

            D.UMSocial.Share(platform
                , Shop.ShopName
                , EdShareContent.Text
                , Shop.Banner
                , "http://m.shop.example/s/" + Shop.AgentUserId, (data) =>
                {
                    // Uses First, so the shared platform is expected to be present in the panel's
                    // ItemSource.
                    var item = SharePanel.ItemSource.First(x => x.SharePlatformType == platform);
                    item.IsChecked = false;
                    //当最后一个库存分享item 分享成功后 提示分享成功
                    if (platform == SharePlatformType.Sina && items.Count == 0)
                    {
                        // Shown only when Sina is the final platform; a run that ends on any other
                        // platform shows no bubble.
                        DisplayBubble("分享成功");
                    }
                    // The next share starts from inside this callback, so the shares run one after
                    // another and never overlap.
                    ShareAction(items);
                });
        }
        #region 构造及初始化

        /// <summary>
        /// Builds nothing at first; the UI appears only after the shop request returns, and if that
        /// request fails the page stays empty apart from the bubble.
        /// </summary>
        public ShareShopPage()
        {
            LoadShop();
        }

        private async void LoadShop()
        {
            var apiUrl = new AppUrl("/Agent/Shop/ShopInfo");
            var result = await HttpTools.RequestAsync<ResultBase<AgentShop>>(apiUrl);
            if (result == null || result.data == null)
            {
                DisplayBubble("您的网络状况不甚佳");
                return;
            }

            InitComponents(result.data);
        }

        /// <summary>
        /// Builds the UI at once from a shop the caller already has, with no request.
        /// </summary>
        public ShareShopPage(AgentShop shop)
        {
            InitComponents(shop);
        }

        private void InitComponents(AgentShop shop)
        {
            Title = "分享我的店铺";

            var header = new MyHeader(this, true);
            header.GetRightButton().OnClick(async () =>
            {
                await Navigation.PushAsyncExt(new ValreVik.UIMore.MorePage(), true);
            }, true);

            // scrollContent is assigned inline so that InitTop and InitShare can append their
            // sections to it.
            scrollView = new ScrollView()
            {
                Content = scrollContent = new StackLayout()
                {
                    Padding = 0,
                    Spacing = 0
                }
            };

            var layout = new StackLayout()
            {
                Padding = 0,
                Spacing = 0,
                Children = { header, scrollView }
            };

            SetContent(layout);

            // Must be set before InitTop, which reads Banner, ShopLogo, ShopName and WeiXin from
            // it.
            Shop = shop;

            InitTop();
            InitShare();

            Page_Load();
        }

        public void InitTop()
        {
            ShopImage = new Image()
            {
                HeightRequest = 180,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Aspect = Aspect.Fill,
                Source = Shop.Banner
            };
            var imgContent = new StackLayout()
            {
                Padding = 0,
                Children = { ShopImage }
            };
            // SizeProportional with bounds (0,0,1,1) makes imgContent fill the whole
            // AbsoluteLayout; shopInfo gets the same bounds, so it is drawn over the banner.
            AbsoluteLayout.SetLayoutFlags(imgContent, AbsoluteLayoutFlags.SizeProportional);
            AbsoluteLayout.SetLayoutBounds(imgContent, new Rectangle(0, 0, 1, 1));

            ShopLogo = new Image()
            {
                HeightRequest = 80,
                WidthRequest = 80,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Source = Shop.ShopLogo
            };

            ShopName = new Label()
            {
                FontSize = Device.OnPlatform(16, 18, 18),
                Text = Shop.ShopName,
                TextColor = Color.FromHex("#666")
            };

            ShopWeixin = new Label()
            {
                FontSize = Device.OnPlatform(12, 14, 14),
                Text = "店主微信:" + Shop.WeiXin,
                TextColor = Color.FromHex("#666")
            };

            ShopQrcode = new Label()
            {
                FontSize = Device.OnPlatform(32, 34, 34),
                Text = "\uE61A",
                TextColor = Color.FromHex("#666"),
                FontFamily = "iconfont"
            };

            // Children are bottom-aligned inside the 230-high header. The logo box is 80 plus 3+3
            // and 1+1 padding, 88 in total, so it ends at 225 and starts at 137, overlapping the
            // lower part of the 180-high banner.
            var shopInfo = new StackLayout()
            {
                Padding = new Thickness(10, 0),
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    new StackLayout()
                    {
                        // The 1-unit grey padding around a white 3-unit padding draws a thin
                        // border around the logo.
                        Padding = 1,
                        BackgroundColor = Color.FromHex("#DBE0E4"),
                        VerticalOptions = LayoutOptions.End,

                        Children =
                        {
                            new StackLayout()
                            {
                                Padding=3,
                                BackgroundColor = Color.White,
                                Children = { ShopLogo }
                            }
                        }
                    },
                    new StackLayout()
                    {
                        Padding = new Thickness(0 , 3),
                        VerticalOptions = LayoutOptions.End,

                        Children =
                        {
                            ShopName,
                            ShopWeixin
                        }
                    },
                    new StackLayout()
                    {
                        Padding = new Thickness(3 , 3),
                        VerticalOptions = LayoutOptions.End,
                        HorizontalOptions = LayoutOptions.EndAndExpand,
                        Children =
                        {
                            ShopQrcode
                        }
                    }
                }
            };
            AbsoluteLayout.SetLayoutFlags(shopInfo, AbsoluteLayoutFlags.SizeProportional);
            AbsoluteLayout.SetLayoutBounds(shopInfo, new Rectangle(0, 0, 1, 1));




            // The height of 230 leaves room below the 180-high banner for the name and WeChat text
            // at the bottom of the row.
            AbsoluteLayout layout = new AbsoluteLayout()
            {
                Padding = new Thickness(0, 0, 0, 5),
                HeightRequest = 230,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children =
                {
                    imgContent,
                    shopInfo
                }
            };

            scrollContent.Children.Add(layout);
        }

        public void InitShare()
        {
            // Also serves as the scroll target when the editor gains focus.
            line = new BoxView()
            {
                HeightRequest = 1,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Color = Color.FromHex("#C3C3C3")
            };
            var title = new Label()
            {
                Text = "将您的店铺分享到社交网站，他们购物您赚钱~",
                TextColor = Color.FromHex("#666"),
                FontSize = Device.OnPlatform<int>(14, 16, 16)
            };
            EdShareContent = new Editor()
            {
                HeightRequest = 100,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White
            };
            var edLayout = new StackLayout()
            {
                Padding = 1,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.FromHex("#E5E5E5"),
                Children = { EdShareContent }
            };

            // Its BtnShare and SelectedItems are wired up later in Page_Load and BtnShare_Clicked.
            SharePanel = new SharePanel();

            scrollContent.Children.Add(
                new StackLayout()
                {
                    Padding = new Thickness(10, 5),
                    Spacing = 5,
                    Children = { line, title, edLayout, SharePanel }
                });
        }

        #endregion

    }
}
