/*
 * Image cell for a list of selectable pictures, with taps raising Click. A MyImageSource binding
 * context supplies the URL and the initial selection. Selected and ClearSelected switch a colored
 * background that shows around the image. MyImageSource is the plain pair of URL and flag that the
 * cell reads.
 */
using System;
using Xamarin.Forms;
using ValreVik.UIComponents;

namespace ValreVik.UIShop
{
    /// <summary>
    /// 店铺背景图列表的一项（数据为 MyImageSource）：选中时加边框，点击触发 Click
    /// </summary>
    public class ShadowBoxCell : ContentView
    {
        FastImage image;

        public event EventHandler Click;

        public ShadowBoxCell()
        {
            // The 3-unit padding leaves a margin where the background shows, so the selection
            // color looks like a border around the image.
            Padding = 3;
            Content = image = new FastImage { Aspect = Aspect.AspectFill };
            GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() =>
                {
                    if (Click != null)
                        Click(this, EventArgs.Empty);
                })
            });
        }

        public string ImageUrl
        {
            get { return image.ImageUrl; }
            set { image.ImageUrl = value; }
        }

        public void Selected()
        {
            BackgroundColor = Color.FromHex("#F22067");
        }

        public void ClearSelected()
        {
            BackgroundColor = Color.Transparent;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            var source = BindingContext as MyImageSource;
            // Any other context, including null, leaves the cell as it was.
            if (source == null)
                return;
            ImageUrl = source.ImageUrl;
            // Selection is read only when the context changes, and MyImageSource raises no change
            // events. Later changes to IsSelected therefore show only through Selected,
            // ClearSelected or a new context.
            if (source.IsSelected)
                Selected();
            else
                ClearSelected();
        }
    }

    /// <summary>
    /// 店铺背景图：地址与是否选中
    /// </summary>
    public class MyImageSource
    {
        public MyImageSource(string imageUrl, bool isSelected)
        {
            ImageUrl = imageUrl;
            IsSelected = isSelected;
        }

        public string ImageUrl { get; set; }

        public bool IsSelected { get; set; }
    }
}
