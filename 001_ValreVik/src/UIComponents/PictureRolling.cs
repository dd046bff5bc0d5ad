/*
 * Carousel view whose images, target URLs, dot position and interval are plain properties; nothing
 * in these types draws or times anything. PictureRolling adds a public ImageClick(url) method that
 * calls the base class's protected raiser, and the event itself is declared on PictureRollingBase.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace ValreVik.UIComponents
{
    /// <summary>
    /// 轮播图：Images 为图片地址，NavigationUrl 为对应的跳转地址，WaitTime 为轮播间隔（毫秒）；
    /// 图片与圆点由渲染器（PictureRollingRenderer）绘制，点击图片时渲染器调用 ImageClick(url)
    /// </summary>
    public class PictureRolling : PictureRollingBase
    {
        /// <summary>
        /// No change callbacks: assigning a new list raises a property change, but editing the same
        /// list in place does not.
        /// </summary>
        public static readonly BindableProperty ImagesProperty = BindableProperty.Create<PictureRolling, List<string>>(p => p.Images, null);

        public static readonly BindableProperty NavigationUrlProperty = BindableProperty.Create<PictureRolling, List<string>>(p => p.NavigationUrl, null);

        public List<string> Images
        {
            get { return (List<string>)GetValue(ImagesProperty); }
            set { SetValue(ImagesProperty, value); }
        }

        public List<string> NavigationUrl
        {
            get { return (List<string>)GetValue(NavigationUrlProperty); }
            set { SetValue(NavigationUrlProperty, value); }
        }

        /// <summary>
        /// 圆点指示器的位置
        /// </summary>
        public Point IndicatorPosition { get; set; }

        /// <summary>
        /// Three seconds per slide unless set otherwise.
        /// </summary>
        public long WaitTime { get; set; } = 3000;

        /// <summary>
        /// 点击了跳转地址为 url 的图片
        /// </summary>
        public new void ImageClick(string url)
        {
            OnImageClick(url);
        }
    }

    /// <summary>
    /// ImageClick 事件（页面以 ImageClick="..." 订阅；渲染器以 ImageClick(url) 触发）
    /// </summary>
    public abstract class PictureRollingBase : View
    {
        public event EventHandler<ImageClickEventArgs> ImageClick;

        protected void OnImageClick(string url)
        {
            // Nothing happens when there are no subscribers; the args carry whatever URL the
            // caller passed.
            if (ImageClick != null)
                ImageClick(this, new ImageClickEventArgs { Url = url });
        }
    }

    public class ImageClickEventArgs : EventArgs
    {
        public string Url { get; set; }
    }
}
