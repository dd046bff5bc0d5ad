/*
 * Image driven by a URL string: null or empty clears Source, and any other string is turned into
 * an ImageSource by the implicit string conversion.
 */
using Xamarin.Forms;

namespace ValreVik.UIComponents
{
    /// <summary>
    /// 按网址加载的图片
    /// </summary>
    public class FastImage : Image
    {
        public static readonly BindableProperty ImageUrlProperty = BindableProperty.Create<FastImage, string>(p => p.ImageUrl, null,
            propertyChanged: (bindable, oldValue, newValue) => ((FastImage)bindable).Source = string.IsNullOrEmpty(newValue) ? null : newValue);

        public string ImageUrl
        {
            get { return (string)GetValue(ImageUrlProperty); }
            set { SetValue(ImageUrlProperty, value); }
        }
    }
}
