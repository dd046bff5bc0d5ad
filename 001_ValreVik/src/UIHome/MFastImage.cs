/*
 * Image that fills its bounds with AspectFill cropping and raises Click on each tap. NavigationUrl
 * is only stored here, for whoever handles Click to read.
 */
using System;
using Xamarin.Forms;
using ValreVik.UIComponents;

namespace ValreVik.UIHome
{
    /// <summary>
    /// 首页广告图：点击触发 Click，跳转地址为 NavigationUrl
    /// </summary>
    public class MFastImage : FastImage
    {
        public event EventHandler Click;

        public string NavigationUrl { get; set; }

        public MFastImage()
        {
            Aspect = Aspect.AspectFill;
            GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() =>
                {
                    // A tap with no subscribers does nothing.
                    if (Click != null)
                        Click(this, EventArgs.Empty);
                })
            });
        }
    }
}
