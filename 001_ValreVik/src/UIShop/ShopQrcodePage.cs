/*
 * Builds a page that shows the logged-in user's shop QR code and shop link, with a label that
 * copies the link to the clipboard when tapped. The constructor builds the header, a framed QR
 * image and a link section, and sets them as the page content. It then calls Page_Load, which
 * fills the link text and QR image source from Config.LoginUserId and wires up the copy action.
 * Page_Load writes to the ImgQrCode, LblUrl and LblCopy fields, so it must run after the
 * constructor has created them.
 */
using System;
using Xamarin.Forms;
using ValreVik.UIHome;
using ValreVik.UIComponents;
using ValreVik.Helper;
using ValreVik.Dependency;
using ValreVik.UIMore;

namespace ValreVik.UIShop
{
    public class ShopQrcodePage : PageBase
    {
        /// <summary>
        /// Page_Load sets its source to a remote image whose query carries the shop link.
        /// </summary>
        protected Image ImgQrCode;
        /// <summary>
        /// Tapping this label copies LblUrl's current text to the clipboard.
        /// </summary>
        protected Label LblCopy;
        protected Label LblUrl;

        #region 构造函数

        public ShopQrcodePage()
        {
            Title = "店铺二维码";

            var avr = new MyHeader(this);
            // The header's right button pushes MorePage onto the navigation stack.
            avr.GetRightButton().OnClick(async () =>
            {
                await this.Navigation.PushAsyncExt(new MorePage());
            });

            var lblTip = new Label()
            {
                Text = "给朋友扫一扫以下二维码即可打开您的店铺",
                TextColor = Color.FromHex("#666"),
                FontSize = Device.OnPlatform(14, 16, 16),
                HorizontalOptions = LayoutOptions.Center
            };

            ImgQrCode = new Image() { VerticalOptions = LayoutOptions.FillAndExpand };

            // An outer 160 by 160 pink box with 4 units of padding wraps a white box with another
            // 4 units, giving the QR image a coloured frame and a white margin; the inner box's
            // FillAndExpand lets the image take the remaining height.
            var stackLayout= new StackLayout()
            {
                WidthRequest = 160,
                HeightRequest = 160,
                HorizontalOptions = LayoutOptions.Center,
                Padding = 4,
                BackgroundColor = Color.FromHex("#EE2377"),
                Children = 
                {
                    new StackLayout()
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        Padding = 4,
                        BackgroundColor = Color.White,
                        Children = { ImgQrCode }
                    }
                }
            };

            var lblUrlTip = new Label()
            {
                HeightRequest = 40,
                Text = "您的店铺地址",
                TextColor = Color.FromHex("#666"),
                FontSize = Device.OnPlatform(14, 16, 16),
                YAlign = TextAlignment.Center,
            };

            LblCopy = new Label
            {
                HeightRequest = 40,
                Text = "复制店铺链接",
                TextColor = Color.FromHex("#D74200"),
                FontSize = Device.OnPlatform(14, 16, 16),
                YAlign = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.EndAndExpand
            };

            LblUrl = new Label()
            {
                TextColor = Color.FromHex("#666"),
                FontSize = Device.OnPlatform(14, 16, 16),
                HeightRequest = 40,
                YAlign = TextAlignment.Center,
            };

            // The link section is a row holding the caption and the copy label, with EndAndExpand
            // pushing the copy label to the right edge, followed by a divider and the link itself.
            var stackLayout3 = new StackLayout()
            {
                BackgroundColor = Color.White,
                Padding = new Thickness(10, 0),
                Spacing = 0,
                Children = 
                {                    
                    new StackLayout()
                    {    
                        Orientation=StackOrientation.Horizontal,
                        Children =
                        {
                            lblUrlTip,
                            LblCopy
                        }
                    },
                    CreateLine (Color.FromHex("#E5E5E5")),
                    LblUrl
                } 
            };

            var stackLayout4 = new StackLayout()
            {
                BackgroundColor = Color.White,
                Spacing = 20,
                Children = 
                {
                    CreateLine (Color.FromHex("#DBE0E4")),
                    lblTip,
                    stackLayout,
                    CreateLine (Color.FromHex("#DBE0E4"))
                }
            };

            // A 1-unit vertical padding over a grey background shows as thin grey rules above and
            // below the white link section.
            var stackLayout2 = new StackLayout()
            {
                Padding = new Thickness(0, 1),
                BackgroundColor = Color.FromHex("#DBE0E4"),
                Children = { stackLayout3 }
            };

            // Vertical order of the page: header, QR section, link section.
            var downLayout = new StackLayout()
            {
                Children =
                {
                    avr,
                    stackLayout4,
                    stackLayout2
                }
            };

            this.SetContent(downLayout);
            // This call comes last because Page_Load writes to labels and the image that must
            // already exist; calling it earlier would dereference null fields.
            Page_Load();
        }

        /// <summary>
        /// Returns a full-width BoxView, 1 unit high, used as a divider line in the given colour.
        /// </summary>
        BoxView CreateLine(Color color)
        {
            var line = new BoxView();
            line.HorizontalOptions = LayoutOptions.FillAndExpand;
            line.HeightRequest = 1;
            line.Color = color;
            return line;
        }

        #endregion

        protected void Page_Load()
        {
            // The link is the shop base address followed by /s/ and the user id, so every user
            // gets a distinct path.
            LblUrl.Text = "http://m.shop.example/s/" + Config.LoginUserId;
            // {0} appears twice: the base address serves as the host of the qrcode endpoint and
            // also begins the t parameter. {1} is the user id, so the encoded link is the same
            // path shown in LblUrl with visitway=qrcode added.
            ImgQrCode.Source = string.Format("{0}/qrcode?t={0}/s/{1}?visitway=qrcode", "http://m.shop.example", Config.LoginUserId);
            LblCopy.OnClick(() =>
            {
                // Reads LblUrl.Text at tap time, so the label's current text is what gets copied.
                DependencyService.Get<IClipboard>().SetText(LblUrl.Text);
                DisplayBubble("已复制", 4);
            });
        }
    }
}
