/*
 * Label that adds three bindable values: line spacing, a font style and a horizontal scale. They
 * are held in the property system so they can be bound, and this class itself only stores them.
 */
using Xamarin.Forms;

namespace ValreVik.UIComponents
{
    /// <summary>
    /// 标签：行距、横向缩放、删除线等（Android 由 XLabelRenderer 绘制）
    /// </summary>
    public class XLabel : Label
    {
        public static readonly BindableProperty LineSpacingProperty = BindableProperty.Create<XLabel, float>(p => p.LineSpacing, 0f);

        public static readonly BindableProperty FontStyleProperty = BindableProperty.Create<XLabel, FontStyle>(p => p.FontStyle, FontStyle.Default);

        /// <summary>
        /// ScaleX defaults to 0, not 1, so a label where it is never set carries a zero value.
        /// </summary>
        public static readonly BindableProperty ScaleXProperty = BindableProperty.Create<XLabel, double>(p => p.ScaleX, 0d);

        public float LineSpacing
        {
            get { return (float)GetValue(LineSpacingProperty); }
            set { SetValue(LineSpacingProperty, value); }
        }

        public FontStyle FontStyle
        {
            get { return (FontStyle)GetValue(FontStyleProperty); }
            set { SetValue(FontStyleProperty, value); }
        }

        /// <summary>
        /// 横向字体缩放
        /// </summary>
        public double ScaleX
        {
            get { return (double)GetValue(ScaleXProperty); }
            set { SetValue(ScaleXProperty, value); }
        }
    }
}
