/*
 * Horizontal strip of uploaded image thumbnails that ends in a "+" tile. Tapping "+" only raises
 * AddPictureClick; UploadPic is a separate call that picks or shoots an image, uploads it and, on
 * success, inserts a thumbnail before the "+" tile and records its URL in UploadUrlList. Tapping a
 * thumbnail raises LongPress with that thumbnail, and RemovePic drops both the view and its URL.
 */
using System;
using System.Collections.Generic;
using ValreVik.Dependency;
using ValreVik.Models;
using ValreVik.UIComponents;
using Cynovio.Syledex.AppModel;
using Xamarin.Forms;

namespace ValreVik.UICommunity
{
    /// <summary>
    /// 发帖上传图片:选图、上传，保存上传后的图片地址
    /// </summary>
    public class AddPicture : StackLayout
    {
        /// <summary>
        /// Used only to show the failure bubble in UploadPic, so it has to be set before an upload
        /// result comes back.
        /// </summary>
        public PageBase pageBase;

        /// <summary>
        /// 已上传图片的地址
        /// </summary>
        public List<string> UploadUrlList = new List<string>();

        /// <summary>
        /// 点击添加图片
        /// </summary>
        public event EventHandler AddPictureClick;

        /// <summary>
        /// 按住图片(sender为图片所在的AbsoluteLayout)
        /// </summary>
        public event EventHandler LongPress;

        /// <summary>
        /// Always kept as the last child; thumbnails are inserted just before it.
        /// </summary>
        Label addButton;

        public AddPicture()
        {
            Orientation = StackOrientation.Horizontal;
            Spacing = 5;
            addButton = new Label
            {
                Text = "+",
                FontSize = 30,
                TextColor = Color.FromHex("#ABABAB"),
                BackgroundColor = Color.FromHex("#E5E5E5"),
                WidthRequest = 60,
                HeightRequest = 60,
                XAlign = TextAlignment.Center,
                YAlign = TextAlignment.Center
            };
            addButton.OnClick(() =>
            {
                if (AddPictureClick != null)
                    AddPictureClick(this, EventArgs.Empty);
            }, false);
            Children.Add(addButton);
        }

        /// <summary>
        /// 选图并上传，0从相册选择，1拍照
        /// </summary>
        public void UploadPic(int type)
        {
            // An empty path means no image was chosen. The upload reply is parsed as
            // ResultBase<string>, whose data holds the stored image URL.
            D.FileDialog.ImagePicker((path) =>
            {
                if (string.IsNullOrWhiteSpace(path))
                    return;
                D.ImageService.Load(path, async (data) =>
                {
                    var result = JsonHelper.Deserialize<ResultBase<string>>(await HttpTools.UploadFile(new AppUrl("/upload/uploadmessageimage"), data));
                    // The continuation after the upload may run off the UI thread because of
                    // ConfigureAwait(false) in HttpTools, so view changes are moved back onto it
                    // here.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // A null result means the request or the parsing failed and shows a
                        // generic network message; a result without data shows the server's msg.
                        if (result != null && !string.IsNullOrEmpty(result.data))
                            AddPic(result.data);
                        else
                            pageBase.DisplayBubble(result == null ? "您的网络状况不甚佳" : result.msg, 4);
                    });
                });
            }, type == 0 ? FileDialogSourceType.PhotoLibrary : FileDialogSourceType.Camera);
        }

        void AddPic(string url)
        {
            UploadUrlList.Add(url);
            // ClassId holds the URL so RemovePic can find which entry of UploadUrlList to drop.
            var item = new AbsoluteLayout { ClassId = url, WidthRequest = 60, HeightRequest = 60 };
            var image = new Image { Source = url, Aspect = Aspect.AspectFill };
            AbsoluteLayout.SetLayoutFlags(image, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(image, new Rectangle(0, 0, 1, 1));
            item.Children.Add(image);
            // Passes the thumbnail container as sender, which is the type RemovePic accepts.
            item.OnClick(() =>
            {
                if (LongPress != null)
                    LongPress(item, EventArgs.Empty);
            }, false);
            // Count - 1 is the index of the "+" tile, so the tile stays last; with only "+"
            // present, the first thumbnail goes in at index 0.
            Children.Insert(Children.Count - 1, item);
        }

        /// <summary>
        /// 删除图片
        /// </summary>
        public void RemovePic(AbsoluteLayout item)
        {
            // List.Remove drops only the first matching URL; if the same URL was added twice, one
            // copy stays in the list.
            UploadUrlList.Remove(item.ClassId);
            Children.Remove(item);
        }
    }
}
