/*
 * Shows a banner image and one row with the installed app version beside an update status label.
 * The constructor builds the styles and views, then starts Page_Load. Page_Load asks the version
 * endpoint for a VersionInfo and compares its number with the installed version. If the server's
 * number is higher, the status label becomes a tap target that calls the Android update routine or
 * opens the response's IOSUrl. Otherwise it shows the up-to-date text.
 */
using System;
using ValreVik.Models;
using ValreVik.UIComponents;
using Cynovio.Syledex.AppModel;
using Xamarin.Forms;

namespace ValreVik.UIMore
{
    public class VersionPage : PageBase
    {
        Label LblVersion = null;
        Label BtnCheckVersion = null;
        Label BtnUpdateVersion = null;
        Image ImgBanner = null;
        MyHeader header = null;
        Style style_item,style_item_label;
        /// <summary>
        /// Being async void, the constructor does not wait for it. The checking text is set at
        /// once, and the rest runs when the request completes.
        /// </summary>
        protected async void Page_Load()
        {
            Action action = null;
            BtnUpdateVersion.TextColor = Color.Green;
            BtnUpdateVersion.Text = "正在检查版本...";
            var result = await HttpTools.RequestAsync<ResultBase<VersionInfo>>(new AppUrl("/public/version"));
            // On a null result the user gets a bubble message, and the || below then shows the
            // up-to-date text.
            if(result == null)
            {
                this.DisplayBubble("您的网络状况不甚佳", 4);
            }
            // For example, an installed "1.2" parses to 1.2, so a server VersionNum of 1.3 takes
            // the else branch, while 1.2 or lower counts as current.
            if (result == null || result.data.VersionNum <= double.Parse(D.Device.GetAppVersion()))
            {
                BtnUpdateVersion.TextColor = Color.Gray;
                BtnUpdateVersion.Text = "已是最新版本";
            }
            else
            {
                BtnUpdateVersion.Text = string.Format("新版本({0}),去查看", result.data.VersionNum);
                // action is still null here, so the lambda is always created. It captures result
                // for use when the label is tapped.
                BtnUpdateVersion.OnClick(action ?? (action = () =>
                {
                    if (Device.OS == TargetPlatform.Android)
                        D.UMAnalytics.ForceUpdate();
                    else
                        Device.OpenUri(new Uri(result.data.IOSUrl));
                }), true);
            }
        }
        public VersionPage()
        {
            style_item = new Style(typeof(StackLayout))
            {
                Setters = {
                    new Setter { Property=HeightRequestProperty, Value=48 },
                    new Setter { Property=View.HorizontalOptionsProperty, Value=LayoutOptions.FillAndExpand },
                    new Setter { Property=Layout.PaddingProperty, Value=new Thickness(10,0) },
                    new Setter { Property=BackgroundColorProperty, Value=Color.White }
                }
            };

            style_item_label = new Style(typeof(Label)) {
                Setters = {
                    new Setter { Property=View.VerticalOptionsProperty,Value=LayoutOptions.FillAndExpand },
                    new Setter { Property=View.HorizontalOptionsProperty, Value=LayoutOptions.FillAndExpand },
                    new Setter { Property=Label.YAlignProperty, Value=TextAlignment.Center },
                    new Setter { Property=Label.TextColorProperty, Value=Color.FromHex("#666") },
                    new Setter { Property=Label.FontSizeProperty, Value=16},
                }
            };
            Title = "版本信息";
            header = new MyHeader(this, true);
            header.SetRightButton(null);

            // Height is 47% of the display width, so a 1080-wide display gives 507.6, and
            // Aspect.Fill stretches the image to that box.
            ImgBanner = new Image
            {
                Source = ImageSource.FromResource("ValreVik.Resources.Face.banner1.jpg"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = DependencyService.Get<Dependency.IDevice>().GetDisplayWidth() * 0.47,
                Aspect = Aspect.Fill
            };
            LblVersion = new Label
            {
                Style = style_item_label,
                Text = "当前版本: " + D.Device.GetAppVersion(),
                FontSize = Device.OnPlatform(14, 16, 16),
            };
            BtnCheckVersion = new Label
            {
                Style = style_item_label,
                Text = "版本更新",
                FontSize = Device.OnPlatform(14, 16, 16)
            };
            // Hidden on iOS, so the status text and its tap target appear only on other platforms.
            BtnUpdateVersion = new Label
            {
                Style = style_item_label,
                Text = "已为最新版本",
                TextColor = Color.Gray,
                FontSize = Device.OnPlatform(14, 16, 16),
                HorizontalOptions = LayoutOptions.End,
                IsVisible = Device.OS != TargetPlatform.iOS
            };
            // The grey inner background shows through its 1-unit padding and spacing as lines
            // around the white row.
            Content = new StackLayout
            {
                Spacing = 0,
                Padding = 0,
                Children = {
                    header,ImgBanner,
                    new StackLayout
                    {
                        Padding = new Thickness(0,1),
                        Spacing = 1,
                        BackgroundColor = Color.FromHex("#E5E5E5"),
                        Children= {
                            new StackLayout { Style = style_item, Orientation = StackOrientation.Horizontal, Children = { LblVersion, BtnUpdateVersion } }
                        }
                    }
                }
            };
            // Must run after the labels exist, since Page_Load writes to BtnUpdateVersion.
            Page_Load();
        }
    }
}
