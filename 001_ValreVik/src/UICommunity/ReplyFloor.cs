/*
 * List cell that shows one reply floor: author avatar and shop name, floor number with time, text,
 * image list and a grey box of nested replies. The view tree is built once in the constructor and
 * refilled in OnBindingContextChanged each time a MessageReply is bound, so a reused cell clears
 * the old images and nested replies first. Taps on the floor, on the more-replies label and on an
 * image raise events that carry the bound reply or the large image URL.
 */
using System;
using ValreVik.UIComponents;
using Cynovio.Syledex.AppModel;
using Xamarin.Forms;

namespace ValreVik.UICommunity
{
    /// <summary>
    /// 帖子详情里的一层回复(含楼中楼)
    /// </summary>
    public class ReplyFloor : ViewCell
    {
        /// <summary>
        /// 点击回复层
        /// </summary>
        public event EventHandler<ReplyFloorClickEventArgs> ReplyClick;

        /// <summary>
        /// 点击查看更多楼中楼
        /// </summary>
        public event EventHandler<ReplyFloorClickEventArgs> MoreReplyClick;

        /// <summary>
        /// 点击回复里的图片
        /// </summary>
        public event EventHandler<FastImageClickEventArgs> FastImageClick;

        MessageReply itemData;
        FastImage headerPictrue = new FastImage { WidthRequest = 40, HeightRequest = 40 };
        Label shopName = new Label { FontSize = 14, TextColor = Color.FromHex("#666"), HorizontalOptions = LayoutOptions.FillAndExpand };
        Label floorLabel = new Label { FontSize = 12, TextColor = Color.FromHex("#ABABAB") };
        Label contentLabel = new Label { FontSize = 16, TextColor = Color.FromHex("#666666") };
        StackLayout imageLayout = new StackLayout { Spacing = 5 };
        StackLayout childLayout = new StackLayout { Spacing = 5, BackgroundColor = Color.FromHex("#F5F5F5") };
        Label moreLabel = new Label { FontSize = 14, TextColor = Color.FromHex("#F22067") };

        public ReplyFloor()
        {
            var main = new StackLayout
            {
                Padding = new Thickness(10),
                BackgroundColor = Color.White,
                Children =
                {
                    new StackLayout { Orientation = StackOrientation.Horizontal, Children = { headerPictrue, shopName, floorLabel } },
                    contentLabel,
                    imageLayout,
                    childLayout
                }
            };
            // Both taps go through Raise, which does nothing until a MessageReply is bound.
            main.OnClick(() => Raise(ReplyClick), false);
            moreLabel.OnClick(() => Raise(MoreReplyClick), false);
            View = main;
        }

        void Raise(EventHandler<ReplyFloorClickEventArgs> handler)
        {
            if (handler != null && itemData != null)
                handler(this, new ReplyFloorClickEventArgs(itemData));
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // A binding context that is not a MessageReply leaves the old text on screen, but
            // itemData becomes null, so taps are ignored.
            itemData = BindingContext as MessageReply;
            if (itemData == null) return;
            // An empty URL makes FastImage clear its Source.
            headerPictrue.ImageUrl = itemData.User == null ? "" : itemData.User.ShopLogo;
            shopName.Text = itemData.User == null ? "--" : itemData.User.ShopName;
            // CreateTime is passed to new DateTime, so it is read as ticks rather than Unix
            // seconds; the format shows month, day and time without a year.
            floorLabel.Text = itemData.Floor + "楼  " + new DateTime(itemData.CreateTime).ToString("M-d HH:mm");
            contentLabel.Text = itemData.Content;
            imageLayout.Children.Clear();
            if (itemData.Images != null)
                foreach (var image in itemData.Images)
                {
                    // Local copy captured by the click handler, so each image opens its own URL.
                    var url = image;
                    var fastImage = new FastImage { ImageUrl = url, HeightRequest = 150 };
                    fastImage.OnClick(() =>
                    {
                        if (FastImageClick != null)
                            FastImageClick(this, new FastImageClickEventArgs(ExtTools.ChangeImgSizeToBig(url)));
                    }, false);
                    imageLayout.Children.Add(fastImage);
                }
            childLayout.Children.Clear();
            if (itemData.ChildReply != null)
                foreach (var child in itemData.ChildReply)
                {
                    // Example: a child by A answering B reads "A  回复@B:  text"; without a
                    // ParentUser it reads "A:  text".
                    var name = child.User == null ? "" : child.User.ShopName;
                    if (child.ParentUser != null)
                        name += "  回复@" + child.ParentUser.ShopName;
                    childLayout.Children.Add(new Label { FontSize = 14, TextColor = Color.FromHex("#666"), Text = name + ":  " + child.Content });
                }
            if (itemData.HasMoreChildren)
            {
                moreLabel.Text = "更多" + itemData.HasMoreChildrenCount + "条回复";
                // moreLabel is a single reused instance; the Clear above detaches it, so it is
                // added at most once per binding.
                childLayout.Children.Add(moreLabel);
            }
            // Hides the grey box when there are no nested replies and no more-replies label.
            childLayout.IsVisible = childLayout.Children.Count > 0;
        }
    }
}
