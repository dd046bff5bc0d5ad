/*
 * Extends the multi-line editor with a bindable placeholder string and a plain text size value;
 * this class only stores both values and draws neither.
 */
using Xamarin.Forms;

namespace ValreVik.UIComponents
{
    /// <summary>
    /// 多行输入框，带占位文字
    /// </summary>
    public class XEditor : Editor
    {
        /// <summary>
        /// Defaults to null, so there is no placeholder until one is set or bound.
        /// </summary>
        public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create<XEditor, string>(p => p.Placeholder, null);

        public string Placeholder
        {
            get { return (string)GetValue(PlaceholderProperty); }
            set { SetValue(PlaceholderProperty, value); }
        }

        /// <summary>
        /// 字号（Android 渲染器使用）
        /// </summary>
        public double TextSize { get; set; } = 16;
    }
}
