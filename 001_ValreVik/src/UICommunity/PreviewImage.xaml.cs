/*
 * Shows a full-screen preview of an image downloaded from a URL, with a slide-up panel for saving
 * it and a way to close. The constructor wires up the taps and starts the download without waiting
 * for it. The download fills both the displayed image and ImageBuffer, and the save action later
 * hands that buffer to the platform IImageService. Closing only raises CloseClick, so removing the
 * view is left to whoever subscribes.
 */
using ValreVik.Dependency;
using Cynovio.Syledex.AppModel;
using System;
using System.IO;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValreVik.UICommunity
{
    public partial class PreviewImage : ContentView
    {
        string imageurl;
        public event EventHandler CloseClick;//关闭事件
        //图片字节流
        byte[] ImageBuffer;
        public PreviewImage(string url)
        {
            InitializeComponent();

            imageurl = url;

            //异步加载图片
            ImageLoad(url);

            //绑定事件

            downLoad.OnClick(() => SavePicture());//保存图片事件

            cancel.OnClick(() => Close());

            // Tapping the background closes the preview, just as the cancel button does.
            mStackLayout.OnClick(() => Close());

            fastImage1.OnClick(FastImageClick, false);


            //设置width
            mAbsoluteLayout.WidthRequest = (D.Device.GetDisplayWidth());
            mAbsoluteLayout.HeightRequest = (D.Device.GetDisplayHeight());
        }

        /// <summary>
        /// 异步加载
        /// </summary>
        /// <param name="url"></param>
        private async void ImageLoad(string url)
        {
            try
            {
                //加载图片
                Stream source = await HttpTools.DownloadFile(url);
                // Any failure, including an exception swallowed below, leaves the image blank and
                // ImageBuffer null.
                if (source != null)
                {
                    byte[] buffer = new byte[source.Length];
                    source.Read(buffer, 0, buffer.Length);
                    this.ImageBuffer = buffer;//保存到ImageBuffer，保存图片时使用
                                              //显示图片
                    var _source = new MemoryStream(buffer);
                    fastImage1.Source = ImageSource.FromStream(() => _source);
                    fastImage1.WidthRequest = (D.Device.GetDisplayWidth());
                }
            }
            catch { }
        }

        /// <summary>
        /// 保存图片
        /// </summary>
        private void SavePicture()
        {
            //存储图片到本地
            if (this.ImageBuffer != null)
            {
                // The platform save reports success through the bool passed to the callback.
                Xamarin.Forms.DependencyService.Get<IImageService>().Save(this.ImageBuffer, (requset) =>
                 {
                     //存储成功提示
                     if (requset)
                         this.DisplayAnimation("保存成功！");
                     else
                         this.DisplayAnimation("保存失败！");
                 });
            }
        }


        void FastImageClick()
        {
            ShowSavePanel();
        }
        /// <summary>
        /// 显示存放图片的面板
        /// </summary>
        async void ShowSavePanel()
        {

            double height = D.Device.GetDisplayHeight();
            SaveStackLayout.WidthRequest = D.Device.GetDisplayWidth();
            // Starts the panel just below the screen's bottom edge so it can slide up.
            SaveStackLayout.TranslationY = height;

            double toTop = height - 120;
            // A second tap hides the panel, but the slide animation still runs.
            SaveStackLayout.IsVisible = !SaveStackLayout.IsVisible;
            // On iOS the panel stops 45 units lower. For example, a height of 800 gives 680, or
            // 725 on iOS.
            await SaveStackLayout.TranslateTo(SaveStackLayout.TranslationX, Device.OnPlatform<double>(toTop + 45, toTop, toTop));



        }


        /// <summary>
        /// 界面显示效果
        /// </summary>
        /// <param name="tip"></param>
        void DisplayAnimation(string tip)
        {
            tipButton.IsVisible = true;
            tipButton.Text = tip;
            Xamarin.Forms.Animation animation = new Xamarin.Forms.Animation();
            animation.Add(0, 0.3, new Xamarin.Forms.Animation((p) =>
             {
                 tipButton.Opacity = p;
             }, 0, 0.8));

            animation.Add(0.3, 0.7, new Xamarin.Forms.Animation((p) =>
            {

                tipButton.Opacity = p;

            }, 0.8, 0.8));

            animation.Add(0.7, 1, new Xamarin.Forms.Animation((p) =>
            {
                tipButton.Opacity = p;
            }, 0.8, 0));
            // Over 4000 ms, the tip fades in to 0.8 over 1200 ms, holds for 1600 ms, then fades
            // out over 1200 ms. It stays visible at opacity 0 afterwards.
            animation.Commit(tipButton, "Add", 0, 4000);
        }

        public void Close()
        {
            // With no subscribers, closing has no effect.
            if (CloseClick != null)
                CloseClick(this, new EventArgs());
        }
    }
}
