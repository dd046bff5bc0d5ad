/*
 * Lets an agent edit their shop: name, WeiXin and mobile, logo image and banner background. The
 * page either fetches the shop from the server or receives one, then InitData binds it, builds the
 * header and starts LoadImageList, which fills myListView with banner choices with the current
 * banner first. Picking a cell or uploading a new image sends the banner URL to the server through
 * UpdateBanner. Uploads also rewrite the list's first slot according to firstImageIsDefault.
 * Leaving by either back path broadcasts "EditShop" through MessagingCenter.
 */
using Cynovio.Syledex.AppModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;

namespace ValreVik.UIShop
{
    public partial class ShopEditPage : UIComponents.PageBase
    {
        /// <summary>
        /// When the banner list loads, index 0 holds the shop's current banner. A new collection is
        /// built on each load and becomes myListView's ItemsSource.
        /// </summary>
        public ObservableCollection<MyImageSource> ImageSourceList;  //店铺背景图列表
        //用于判断列表第一张图片是否是默认图(服务器端分配)
        //如果用户未曾上传过背景图片（没有自定义图片），则列表第一张为系统分配的图片 （firstImageIsDefault = true）
        //如果用户曾上传过图片，则列表第一张为用户上传的图片 （firstImageIsDefault = false）
        bool firstImageIsDefault = true;
        public ShopEditPage()
        {
            InitializeComponent();
            // DefaultContent is set before the async fetch, but InitData runs only after it
            // returns, so the header and banner list appear only once the shop has loaded.
            DefaultContent = MyAbsoluteLayout;
            LoadShopInfo();
        }

        async void LoadShopInfo()
        {
            var TheUrl = new Models.AppUrl("/Agent/Shop/ShopInfo");
            var result = await HttpTools.RequestAsync<Cynovio.Syledex.AppModel.ResultBase<Cynovio.Syledex.AppModel.AgentShop>>(TheUrl);
            // On failure the page stays without binding, header or banner list, and nothing
            // retries the request.
            if (result == null || result.data == null)
            {
                DisplayBubble("您的网络状况不甚佳", 4);
                return;
            }
            InitData(result.data);
        }

        /// <summary>
        /// Takes an already loaded shop, so no network fetch is made before binding.
        /// </summary>
        public ShopEditPage(Cynovio.Syledex.AppModel.AgentShop Shop)
        {
            InitializeComponent();
            InitData(Shop);
        }

        void InitData(Cynovio.Syledex.AppModel.AgentShop Shop)
        {
            DefaultContent = MyAbsoluteLayout;
            BindingContext = Shop;
            // LoadImageList is async, so the title and header below are set while the banner list
            // is still loading.
            LoadImageList(Shop.Banner);
            Title = "店铺修改";
            var header = new UIComponents.MyHeader(this, true);  //创建标题栏
            header.GetRightButton().OnClick(async () =>          //设置标题栏右侧按钮事件
            {
                await Navigation.PushAsyncExt(new UIMore.MorePage());
            });
            header.GetBackButton().OnClick(async () =>           //设置标题栏返回按钮事件
            {
                // Both this button and OnBackButtonPressed send "EditShop", so either way out of
                // the page publishes the same message.
                MessagingCenter.Send(this, "EditShop");
                await Navigation.PopAsync();
            });
            // Index 0 puts the header above the children already declared in the layout.
            MyStackLayout.Children.Insert(0, header);   //将标题栏插入到第1个位置
        }

        protected override bool OnBackButtonPressed()
        {
            MessagingCenter.Send(this, "EditShop");
            return base.OnBackButtonPressed();
        }

        #region 店铺基本信息
        //上传店铺基本信息
        async void UpdateShopInfo(object sender, EventArgs e)
        {
            // Reads the values on the bound AgentShop; without one, the method ends without any
            // message.
            var Shop = BindingContext as AgentShop;
            if (Shop == null)
                return;
            if (string.IsNullOrEmpty(Shop.ShopName))
            {
                DisplayBubble("店铺名称不能为空", 4);
                return;
            }
            // Each value is URL-escaped, e.g. "A B" becomes "A%20B". A null WeiXin or Mobile is
            // sent as an empty string because Uri.EscapeDataString throws on null.
            var shopUrl = string.Format("/agent/shop/changeinfo?shopname={0}&weixin={1}&mobile={2}",
                                         Uri.EscapeDataString(Shop.ShopName),
                                         Uri.EscapeDataString(Shop.WeiXin ?? ""),
                                         Uri.EscapeDataString(Shop.Mobile ?? ""));
            var TheUrl = new Models.AppUrl(shopUrl);
            var Result = await HttpTools.RequestAsync<ResultBase>(TheUrl);
            if (Result == null)
            {
                DisplayBubble("您的网络状况不甚佳", 4);
                return;
            }
            // A reply with success false counts as a failed save, while a null reply is reported
            // as a network problem.
            if (Result.success == false)
            {
                DisplayBubble("保存失败", 4);
                return;
            }
            DisplayBubble("保存成功", 4);

        }

        #endregion

        #region 店铺头像修改
        //店铺头像修改
        void UploadTheStoreHeadPortrait(object sender, EventArgs e)
        {
            // Picks a photo, loads its bytes off the UI thread through Task.Run and IImageService,
            // and uploads them as the shop logo. A blank path ends the flow. A URL in data sets
            // the logo on the main thread, a parsed reply without data shows the server's msg, and
            // an unparsable reply shows the network message.
            D.FileDialog.ImagePicker((path) =>
            {
                if (string.IsNullOrWhiteSpace(path))
                    return;
                System.Threading.Tasks.Task.Run(() =>
                {
                    Xamarin.Forms.DependencyService.Get<Dependency.IImageService>().Load(path, async (data) =>
                    {
                        var Result = await HttpTools.UploadFile(new Models.AppUrl("/upload/uploadshoplogo"), data);
                        var imageResult = JsonHelper.Deserialize<ResultBase<string>>(Result);
                        if (imageResult != null && !string.IsNullOrEmpty(imageResult.data))
                        {
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                shopLogoImage.Source = imageResult.data;
                            });
                        }
                        else if (imageResult != null)
                        {
                            DisplayBubble(imageResult.msg, 4);
                        }
                        else
                        {
                            DisplayBubble("您的网络状况不甚佳", 4);
                        }
                    });
                });
            }, Dependency.FileDialogSourceType.PhotoLibrary, true);
        }

        #endregion

        #region 店铺背景修改

        //上传自定义背景
        void UploadBackGroundImage(object sneder, EventArgs e)
        {
            // Same pipeline as the logo upload but sent to the banner endpoint. On success the new
            // URL is saved as the banner and placed first in the list.
            D.FileDialog.ImagePicker((path) =>
            {
                if (string.IsNullOrWhiteSpace(path))
                    return;
                System.Threading.Tasks.Task.Run(() =>
                {
                    Xamarin.Forms.DependencyService.Get<Dependency.IImageService>().Load(path, async (data) =>
                    {
                        var Result = await HttpTools.UploadFile(new Models.AppUrl("/upload/uploadshopbanner"), data);
                        var imageResult = JsonHelper.Deserialize<ResultBase<string>>(Result);
                        if (imageResult != null && !string.IsNullOrEmpty(imageResult.data))
                        {
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                // These steps run on the main thread because they change the bound
                                // collection and the cells.
                                UpdateBanner(imageResult.data);

                                ClearAllSelected();
                                // Keeps a single custom slot at the head. With the flag false,
                                // index 0 is an earlier upload and is replaced, e.g. [x,a,b]
                                // becomes [y,a,b]. With the flag true, index 0 is a default and
                                // stays, e.g. [b,a,c] becomes [y,b,a,c]. After this the flag is
                                // false for later uploads.
                                if (!firstImageIsDefault)
                                    ImageSourceList.RemoveAt(0);
                                firstImageIsDefault = false;

                                ImageSourceList.Insert(0, new MyImageSource(imageResult.data, true));
                            });
                        }
                        else if (imageResult != null)
                        {
                            DisplayBubble(imageResult.msg, 4);
                        }
                        else
                        {
                            DisplayBubble("您的网络状况不甚佳", 4);
                        }
                    });
                });
            }, Dependency.FileDialogSourceType.PhotoLibrary, false);
        }

        void OnShadowBoxCellClicked(object sender, EventArgs e)
        {
            // The highlight moves before the server replies and is left in place whatever
            // UpdateBanner returns.
            var shadowBoxCell = (ShadowBoxCell)sender;
            Selected(shadowBoxCell, e);
            UpdateBanner(shadowBoxCell.ImageUrl);
        }


        //修改店铺背景
        async void UpdateBanner(string imageURl)
        {
            //调用接口
            var result = await HttpTools.RequestAsync<ResultBanner>(new Models.AppUrl("/agent/shop/changebanner"), "banner=" + imageURl);
            // Only failures show a message; a successful change shows nothing.
            if (result == null)
            {
                DisplayBubble("您的网络状况不甚佳", 4);
            }
            else if (result.success == false)
            {
                DisplayBubble("保存失败", 4);
            }
        }

        #endregion

        void Selected(ShadowBoxCell sender, EventArgs e)
        {
            // Clearing every cell first leaves just the tapped cell highlighted.
            ClearAllSelected();
            sender.Selected();
        }

        void ClearAllSelected()
        {
            // Every child of myListView must be a ShadowBoxCell, or the cast throws.
            for (int i = 0; i < myListView.Children.Count; i++)
            {
                var item = (ShadowBoxCell)myListView.Children[i];
                item.ClearSelected();
            }
        }

        /// <summary>
        /// 结果集
        /// </summary>
        class ResultBanner
        {
            /// <summary>
            /// Starts with empty data and success false.
            /// </summary>
            public ResultBanner()
            {
                data = "";
                success = false;
            }
            public string data { set; get; }
            public bool success { set; get; }
        }

        /// <summary>
        /// 加载背景图列表
        /// </summary>
        public async void LoadImageList(string SelectedUrl)
        {
            // A fresh collection is built on each call; if the request fails it stays empty and
            // the list shows no images.
            ImageSourceList = new ObservableCollection<MyImageSource>();
            #region 获取店铺背景图列表
            var TheUrl = new Models.AppUrl("/agent/shop/getdefaultbanners");
            var result = await HttpTools.RequestAsync<ResultBase<List<string>>>(TheUrl);
            if (result != null && result.data != null)
            {
                // A current banner that is not among the server defaults counts as a custom
                // upload. It goes first and selected, with the defaults after it, e.g. defaults
                // [a,b,c] and banner x give [x*,a,b,c] and set the flag false. Otherwise the
                // matching default moves to the front selected, e.g. banner b gives [b*,a,c] and
                // leaves the flag unchanged.
                if (result.data.Where(a => a == SelectedUrl).Count() == 0)//SelectedUrl为用户上传的图片 
                {
                    firstImageIsDefault = false;
                    foreach (var imageUrl in result.data)
                    {
                        MyImageSource NewMyImageSource = new MyImageSource(imageUrl, false);
                        ImageSourceList.Add(NewMyImageSource);
                    }
                    ImageSourceList.Insert(0, new MyImageSource(SelectedUrl, true));
                }
                else
                {
                    foreach (var imageUrl in result.data)
                    {
                        MyImageSource NewMyImageSource = new MyImageSource(imageUrl, SelectedUrl == imageUrl);
                        if (SelectedUrl == imageUrl)
                        {
                            ImageSourceList.Insert(0, NewMyImageSource);
                        }
                        else
                        {
                            ImageSourceList.Add(NewMyImageSource);
                        }
                    }
                }
            }

            // Assigned even after a failed fetch, so the view is always given a list.
            myListView.ItemsSource = ImageSourceList;
        }
        #endregion
    }
}
