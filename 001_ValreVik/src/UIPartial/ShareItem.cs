/*
 * Tappable icon-and-title option that toggles its own checked state. A tap first asks
 * ValidateAction; if that passes, it flips IsChecked, which recolors both labels, and then raises
 * CheckedChanged carrying SharePlatformType.
 */
using System;
using Xamarin.Forms;
using ValreVik.Dependency;

namespace ValreVik.UIPartial
{
    /// <summary>
    /// 分享平台选项：图标 + 标题，点击（ValidateAction 通过后）切换选中并触发 CheckedChanged
    /// </summary>
    public class ShareItem : StackLayout
    {
        Label iconLabel;
        Label titleLabel;
        bool isChecked;

        public event EventHandler<ShareItemCheckedChangedEventArgs> CheckedChanged;

        public SharePlatformType SharePlatformType { get; set; }

        /// <summary>
        /// ColorChecked has no default here, so until it is set a checked item's labels take
        /// Color's default value.
        /// </summary>
        public Color ColorChecked { get; set; }

        /// <summary>
        /// 选中前的检查（如是否安装了客户端），返回 false 不选中
        /// </summary>
        public Func<bool> ValidateAction { get; set; }

        public ShareItem()
        {
            Spacing = 2;
            Padding = 5;
            // The icon text is drawn in the "iconfont" family, so Icon holds glyph characters of
            // that font rather than an image address.
            iconLabel = new Label { FontFamily = "iconfont", FontSize = 30, TextColor = Color.Gray, XAlign = TextAlignment.Center };
            titleLabel = new Label { FontSize = 12, TextColor = Color.Gray, XAlign = TextAlignment.Center };
            Children.Add(iconLabel);
            Children.Add(titleLabel);
            this.OnClick(() =>
            {
                if (ValidateAction != null && !ValidateAction())
                    return;
                // CheckedChanged fires on every accepted tap, in either direction. Its args carry
                // only the platform type, so handlers read IsChecked to learn the new state.
                IsChecked = !IsChecked;
                if (CheckedChanged != null)
                    CheckedChanged(this, new ShareItemCheckedChangedEventArgs { CheckedType = SharePlatformType });
            }, false);
        }

        public string Icon
        {
            get { return iconLabel.Text; }
            set { iconLabel.Text = value; }
        }

        public string Title
        {
            get { return titleLabel.Text; }
            set { titleLabel.Text = value; }
        }

        public bool IsChecked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                iconLabel.TextColor = value ? ColorChecked : Color.Gray;
                titleLabel.TextColor = value ? ColorChecked : Color.Gray;
            }
        }
    }
}
