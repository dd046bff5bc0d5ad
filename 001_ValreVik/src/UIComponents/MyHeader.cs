/*
 * Builds a navigation header bar with a back glyph on the left that pops the navigation stack, a
 * centred title taken from the page, and a replaceable glyph button on the right. The constructor
 * sizes everything from HeightRequest, so the back and right buttons are squares as tall as the
 * bar. The right slot starts with a "more" button that has no action, and SetRightButton swaps or
 * removes whatever occupies it.
 */
using System;
using Xamarin.Forms;
using System.Collections.Generic;

namespace ValreVik.UIComponents
{
    public class MyHeader : AbsoluteLayout
    {
        public Label LblTitle;
        public Label BackButton;
        Label RightButton;
        public string Title
        {
            // Title only proxies the label text, so it works after construction and can replace
            // the text copied from page.Title.
            set { LblTitle.Text = value; }
            get { return LblTitle.Text; }
        }
        public MyHeader(Page page, bool showBackButton = true)
        {
            this.BackgroundColor = Color.FromHex("#F22067");
            // Device.OnPlatform takes iOS, Android and Windows Phone values in that order; iOS
            // gets a shorter bar plus 20 units of top padding below.
            this.HeightRequest = Device.OnPlatform(40, 50, 50);
            this.HorizontalOptions = LayoutOptions.FillAndExpand;
            this.VerticalOptions = LayoutOptions.Fill;
            Padding = new Thickness(0, Device.OnPlatform(20, 0, 0), 0, 0);
            BackButton = new Label
            {
                BackgroundColor = Color.Transparent,
                Text = "\uE608",
                TextColor = Color.White,
                XAlign = TextAlignment.Center,
                YAlign = TextAlignment.Center,
                FontSize = Device.OnPlatform(16, 18, 18),
                FontFamily = "iconfont",
                HeightRequest = this.HeightRequest,
                WidthRequest = this.HeightRequest
            };
            BackButton.OnClick((async () =>
            {
                // The recognizers are cleared before the pop is awaited and are never restored, so
                // this button's tap handling is spent after one press.
                BackButton.GestureRecognizers.Clear();
                await Navigation.PopAsync();
            }));
            AbsoluteLayout.SetLayoutFlags(BackButton, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(BackButton, new Rectangle(0, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            // The back button is always built, so GetBackButton returns it even when it is not
            // shown.
            if (showBackButton)
            {
                this.Children.Add(BackButton);
            }
            LblTitle = new Label
            {
                Text = page.Title,
                TextColor = Color.White,
                FontSize = Device.OnPlatform(18, 20, 20),
                XAlign = TextAlignment.Center,
                YAlign = TextAlignment.Center
            };
            AbsoluteLayout.SetLayoutFlags(LblTitle, AbsoluteLayoutFlags.PositionProportional);
            // Only position is proportional, so the height is the absolute header height and the
            // title centres vertically within it.
            AbsoluteLayout.SetLayoutBounds(LblTitle, new Rectangle(0.5, 0.5, AbsoluteLayout.AutoSize, HeightRequest));
            this.Children.Add(LblTitle);

            // Runs after HeightRequest is set, so the default button gets the header's square
            // size.
            SetRightButton(CreateMoreButton(null));

        }

        /// <summary>
        /// 显示自定义的右侧按钮
        /// </summary>
        public void SetRightButton(Label button = null)
        {
            // Passing null removes the current button but keeps the reference, so GetRightButton
            // still returns the removed label.
            if (button == null && RightButton != null)
            {
                this.Children.Remove(RightButton);
                return;
            }
            // A non-null button replaces the old one and is pinned to the right edge at
            // mid-height.
            if (RightButton != null)
            {
                this.Children.Remove(RightButton);
            }
            RightButton = button;
            AbsoluteLayout.SetLayoutFlags(RightButton, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(RightButton, new Rectangle(1, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            this.Children.Add(RightButton);
        }

        /// <summary>
        /// 获取右侧的按钮对象
        /// </summary>
        public Label GetRightButton()
        {
            return RightButton;
        }
        public Label GetBackButton()
        {
            return BackButton;
        }

        /// <summary>
        /// 创建“更多”按钮
        /// </summary>
        public Label CreateMoreButton(Action action)
        {
            var label = new Label
            {
                Text = "\uE60F",
                TextColor = Color.White,
                XAlign = TextAlignment.Center,
                YAlign = TextAlignment.Center,
                FontSize = Device.OnPlatform(16, 18, 18),
                FontFamily = "iconfont",
                HeightRequest = this.HeightRequest,
                WidthRequest = this.HeightRequest
            };
            // A null action, which is what the constructor passes, leaves the label without a tap
            // handler.
            if (action != null) label.OnClick(action);
            return label;
        }
    }
}
