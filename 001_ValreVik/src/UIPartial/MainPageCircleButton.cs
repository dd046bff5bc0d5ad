/*
 * Vertical stack of a 45-by-45 icon over a small grey caption that raises Click when tapped. Text
 * and Icon write straight through to the two child views, and NavigationUrl is only stored for
 * Click handlers to read.
 */
using System;
using Xamarin.Forms;
using ValreVik.UIComponents;

namespace ValreVik.UIPartial
{
    /// <summary>
    /// 首页圆形菜单按钮：图标 + 文字，点击触发 Click，跳转地址为 NavigationUrl
    /// </summary>
    public class MainPageCircleButton : StackLayout
    {
        FastImage iconImage;
        Label textLabel;

        public event EventHandler Click;

        public string NavigationUrl { get; set; }

        public MainPageCircleButton()
        {
            Spacing = 5;
            Padding = new Thickness(0, 10);
            iconImage = new FastImage { WidthRequest = 45, HeightRequest = 45, HorizontalOptions = LayoutOptions.Center };
            textLabel = new Label { FontSize = 12, TextColor = Color.FromHex("#666666"), HorizontalOptions = LayoutOptions.Center };
            Children.Add(iconImage);
            Children.Add(textLabel);
            // The tap handler is attached to the stack itself rather than to one child. It raises
            // Click only when someone has subscribed.
            this.OnClick(() =>
            {
                if (Click != null)
                    Click(this, EventArgs.Empty);
            });
        }

        public string Text
        {
            get { return textLabel.Text; }
            set { textLabel.Text = value; }
        }

        /// <summary>
        /// 图标地址
        /// </summary>
        public string Icon
        {
            get { return iconImage.ImageUrl; }
            set { iconImage.ImageUrl = value; }
        }
    }
}
