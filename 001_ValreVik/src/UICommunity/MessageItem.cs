/*
 * Shows one Message as a list cell: a title with an optional flag icon, the author or activity
 * dates, reply and like counts, and then a wide cover image, up to three square thumbnails or a
 * shortened summary. On iOS the constructor builds the views, and OnBindingContextChanged works
 * out a row height from measured text and image sizes before it fills them. On other platforms
 * InitializeCell builds the views and SetupCell fills them. Each fill reads the binding context
 * into itemData again, and the click handlers wrap it in MessageItemEventArgs. Taps on the body or
 * on any thumbnail raise RemiewClick, while the like action goes through the awaitable
 * SupportClick delegate.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValreVik.Dependency;
using ValreVik.UIComponents;
using Cynovio.Syledex.AppModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValreVik.UICommunity
{
    public partial class MessageItem : FastCell
    {
        /// <summary>
        /// 留言or点赞点击
        /// </summary>
        public event EventHandler<MessageItemEventArgs> RemiewClick;

        /// <summary>
        /// 点赞按钮点击
        /// </summary>
        public event SupportEventHandler SupportClick;
        /// <summary>
        /// Returns Task&lt;bool&gt; so a subscriber can report the like result asynchronously; with
        /// several subscribers, only the last one's task is returned.
        /// </summary>
        public delegate Task<bool> SupportEventHandler(Object sender, MessageItemEventArgs e);

        /// <summary>
        /// The Message last read from BindingContext; each load refreshes it, and the event
        /// handlers pass it on.
        /// </summary>
        Message itemData;
        /// <summary>
        /// Stays zero until first needed, then holds the fetched width for the height and
        /// image-size calculations.
        /// </summary>
        double DisplayWidth;

        public MessageItem()
        {
            // Only on iOS are the views built here; on other platforms the InitializeCell override
            // does this work.
            if (Device.OS == TargetPlatform.iOS)
            {
                InitializeComponent();
                RegistEvent();
            }
        }

        #region  方法

        protected override void InitializeCell()
        {
            InitializeComponent();
            RegistEvent();
        }

        protected override void SetupCell(bool isRecycled)
        {
            PostItemLoad();
        }

        protected override void OnBindingContextChanged()
        {
            if (Device.OS == TargetPlatform.iOS)
            {
                // Any exception while measuring or loading sets the row height to zero instead of
                // propagating.
                try
                {
                    itemData = this.BindingContext as Message;
                    if (itemData == null) return;
                    // Line breaks are removed on the bound Message itself, so later loads see the
                    // cleaned title.
                    itemData.Title = itemData.Title.Replace("\r\n", "").Trim();

                    if (DisplayWidth == 0)
                    {
                        DisplayWidth = D.Device.GetDisplayWidth();
                    }
                    //用于计算cell的高度
                    var itemheight = 24.0;
                    // Narrows the title's measuring width in the same cases where GetPostFlag
                    // shows a flag icon: 41 when both activity times are set, 23 for a hot, new,
                    // perfect or top post.
                    double titleExtraWidth = 0;
                    if (itemData.StartTime != 0 && itemData.EndTime != 0)
                        titleExtraWidth = 41.0;
                    else if ((itemData.IsHot) || (itemData.IsNew) || (itemData.IsPerfect) || (itemData.IsTop))
                        titleExtraWidth = 23;
                    itemheight += DependencyService.Get<IFontDisplaySize>().GetFontDisplayHeight(itemData.Title, 18f, (float)(DisplayWidth - 24 - titleExtraWidth));

                    if (!string.IsNullOrEmpty(itemData.Cover))
                    {
                        // The cover keeps a fixed 0.4375 ratio to the content width; at width 375
                        // this adds (375-24)*0.4375 = 153.5625.
                        itemheight += (DisplayWidth - 24.0) * 0.4375;
                    }
                    else if (itemData.Images != null && itemData.Images.Count != 0)
                    {
                        // Thumbnails are square tiles of (width-44)/3 laid out in one row, so at
                        // width 375 this adds about 110.3 whatever the image count.
                        itemheight += (DisplayWidth - 44.0) / 3.0;
                    }
                    else
                    {
                        // The summary is cut the same way as in PostItemLoad and written back to
                        // the Message before it is measured at size 14.
                        int maxlength = GetMaxContentLength();
                        if (!string.IsNullOrEmpty(itemData.Summary) && itemData.Summary.Length > maxlength)
                        {
                            itemData.Summary = itemData.Summary.Substring(0, maxlength) + "...";
                        }
                        itemheight += DependencyService.Get<IFontDisplaySize>().GetFontDisplayHeight(itemData.Summary, 14f, (float)(DisplayWidth - 24));
                    }

                    // Height is 24 + title + body + 42, for example 24 + 50 + 153.5625 + 42 =
                    // 269.5625 for a 50-high title with a cover at width 375.
                    this.Height = itemheight + 42;
                    PostItemLoad();
                }
                catch (Exception ex)
                {
                    this.Height = 0;
                }
            }
            base.OnBindingContextChanged();
        }
        #endregion

        #region  共用组件方法

        /// <summary>
        /// Characters per line are estimated as (int)width/14, times 4 lines on iOS or 3 on Android
        /// and WinPhone; at width 375 this gives 351/14 = 25, so 100 on iOS.
        /// </summary>
        private int GetMaxContentLength()
        {
            var width = D.Device.GetDisplayWidth() - 24;
            int oount = (int)width / 14;
            return oount * Device.OnPlatform<int>(4, 3, 3);
        }

        /// <summary>
        /// Taps on the main layout and on each of the three thumbnails all lead to RemiewClick.
        /// </summary>
        private void RegistEvent()
        {
            this.mainStackLayout.OnClick(() =>
            {
                ClickRemiew();
            }, true);
            falstImage1.OnClick(() =>
            {
                ClickRemiew();
                return;
            }, true);
            falstImage2.OnClick(() =>
            {
                ClickRemiew();
                return;
            }, true);
            falstImage3.OnClick(() =>
            {
                ClickRemiew();
                return;
            }, true);
        }

        #endregion

        #region 留言item各种交互事件处理方法
        /// <summary>
        /// Passes the current itemData to RemiewClick; nothing happens when no handler is attached.
        /// </summary>
        private void ClickRemiew()
        {
            if (RemiewClick != null)
                RemiewClick(this, new MessageItemEventArgs(itemData));
        }

        /// <summary>
        /// 获取留言标志
        /// </summary>
        /// <param name="postMessage"></param>
        private void GetPostFlag(Message postMessage)
        {
            // The activity check reads itemData and the flag checks read postMessage; PostItemLoad
            // passes itemData as postMessage.
            itemData.Title = itemData.Title.Trim();
            if (itemData.StartTime != 0 && itemData.EndTime != 0)
            {
                // EndTime is read as ticks; the first icon is shown until one full day after
                // EndTime, and the second after that.
                DateTime dt2 = new DateTime(itemData.EndTime);
                //结束显示结束，活动中显示进行中
                this.imageStackLayout.IsVisible = true;
                titleFlag.Source = dt2.AddDays(1) >= DateTime.Now ? ImageSource.FromResource("ValreVik.Resources.Components.jxz.png")
                    : ImageSource.FromResource("ValreVik.Resources.Components.yjs.png");
            }
            else
            {
                // At most one flag is shown, chosen in the order perfect, hot, new, top; an empty
                // string means none applies and hides the flag area.
                string imageresources = "";
                if (postMessage.IsPerfect)
                {
                    imageresources = "ValreVik.Resources.Components.j.png";
                }
                else if (postMessage.IsHot)
                {
                    imageresources = "ValreVik.Resources.Components.hot.png";
                }
                else if (postMessage.IsNew)
                {
                    imageresources = "ValreVik.Resources.Components.new.png";
                }
                else if (postMessage.IsTop)
                {
                    imageresources = "ValreVik.Resources.Components.zd.png";
                }

                if (imageresources != "")
                {
                    this.imageStackLayout.IsVisible = true;
                    titleFlag.Source = ImageSource.FromResource(imageresources);
                }
                else
                {
                    this.imageStackLayout.IsVisible = false;
                }
            }
        }
        #endregion

        #region 写入数据
        /// <summary>
        /// Image and summary visibility are reset before each fill, so a reused cell drops the
        /// previous item's content.
        /// </summary>
        private void PostItemLoad()
        {
            itemData = this.BindingContext as Message;
            if (itemData == null) return;

            if (DisplayWidth == 0)
            {
                DisplayWidth = D.Device.GetDisplayWidth();
            }
            //显示发布人或时间
            if (itemData.StartTime == 0 && itemData.EndTime == 0)
            {
                // The author is shown only for posts without activity times that have a nonzero
                // AgentUserId; otherwise the label is cleared.
                if (itemData.EditorUser != null && itemData.EditorUser.AgentUserId != 0)
                {
                    //匿名转换
                    string shopName = itemData.EditorUser.ShopName.Length > 7 ? itemData.EditorUser.ShopName.Substring(0, 7) + "..." : itemData.EditorUser.ShopName;
                    // GetAnonymity runs on the name after it has been cut to 7 characters plus an
                    // ellipsis.
                    if (itemData.IsAnonymity)
                        shopName = shopName.GetAnonymity();
                    // OnPlatform takes its arguments in iOS, Android, WinPhone order, so the
                    // prefix is two spaces on iOS and a tab elsewhere.
                    this.postFromLabel.Text = Device.OnPlatform("  ", "\t", "\t") + shopName;
                }
                else
                {
                    this.postFromLabel.Text = "";
                }
                // CreateTime is read as ticks; the year is left out when it equals the current
                // year.
                DateTime createTime = new DateTime(itemData.CreateTime);
                var cssm = "yyyy-M-d";
                if (System.DateTime.Now.Year == createTime.Year) cssm = "M-d";
                this.postTimeLabel.Text = Device.OnPlatform("  ", "\t", "\t") + createTime.ToString(cssm);

            }
            else
            {
                this.postFromLabel.Text = Device.OnPlatform("  ", "\t", "\t") + "活动时间：";
                // Only the start date shows the year; a dash joins it to the end date.
                var dateFrom = new DateTime(itemData.StartTime).ToString("yyyy/M/d");
                var dateTo = new DateTime(itemData.EndTime).ToString("M/d");
                this.postTimeLabel.Text = dateFrom + "-" + dateTo;
            }
            //留言数和点赞数
            this.reviewButton.ReplyCount = itemData.ReplyCount;
            this.zhanButton.ZanCount = itemData.ZanCount;
            this.zhanButton.HasZan = itemData.HasZan;
            GetPostFlag(itemData);
            //标题
            titleLabel.Text = itemData.Title;

            //重置图片和内容
            falstImage1.IsVisible = false;
            falstImage2.IsVisible = false;
            falstImage3.IsVisible = false;
            contentLabel.IsVisible = false;

            // A cover takes priority: only the first image view is used, at full content width,
            // and the Images list is ignored.
            if (!string.IsNullOrEmpty(itemData.Cover))
            {
                falstImage1.IsVisible = true;
                falstImage1.ImageUrl = itemData.Cover;
                falstImage1.HeightRequest = (DisplayWidth - 24) * 0.4375;
                falstImage1.WidthRequest = DisplayWidth - 24;
                falstImage2.IsVisible = false;
                falstImage3.IsVisible = false;
            }
            else
            {
                Dictionary<string, FastImage> configimage = new Dictionary<string, FastImage>() {
                    {"falstImage1",falstImage1},{"falstImage2",falstImage2},{"falstImage3",falstImage3}
                };
                if (itemData.Images != null)
                    for (int i = 0; i < itemData.Images.Count; i++)
                    {
                        // URLs after the third are skipped because there are only three image
                        // views.
                        if (i >= 3) break;
                        var imgitem = configimage["falstImage" + (i + 1)];
                        imgitem.ImageUrl = itemData.Images[i];
                        imgitem.IsVisible = true;
                        imgitem.HeightRequest = (DisplayWidth - 44) / 3;
                        imgitem.WidthRequest = (DisplayWidth - 44) / 3;
                    }
                // The summary appears only when there are no images and Type is not
                // MessageType.Nomal; the shortened text is stored back into the Message.
                if ((itemData.Images == null || itemData.Images.Count == 0) && itemData.Type != MessageType.Nomal)
                {
                    contentLabel.IsVisible = true;
                    int maxlength = GetMaxContentLength();
                    if (!string.IsNullOrEmpty(itemData.Summary) && itemData.Summary.Length > maxlength)
                    {
                        itemData.Summary = itemData.Summary.Substring(0, maxlength) + "...";
                    }
                    contentLabel.Text = itemData.Summary;
                }
            }
        }
        #endregion

        /// <summary>
        /// Awaits the SupportClick subscriber and passes on its result, or returns false when there
        /// is no subscriber.
        /// </summary>
        private async Task<bool> OnSupportClick(object sender, EventArgs e)
        {
            if (SupportClick != null)
                return await SupportClick(this, new MessageItemEventArgs(itemData));
            return false;
        }

        private void OnReviewClick(object sender, EventArgs e)
        {
            ClickRemiew();
        }
    }
    /// <summary>
    /// Carries the Message held in itemData by the cell that raised the event.
    /// </summary>
    public class MessageItemEventArgs : EventArgs
    {
        public MessageItemEventArgs(Message item)
        {
            Item = item;
        }
        public Message Item { get; set; }

    }
}
