/*
 * Shows one reply and its nested replies, loaded from the "/agent/message/replylistmore" endpoint
 * by message id and parent floor. The constructor starts the first request without awaiting it,
 * then builds the header and fills in the reply summary. When the list's last item comes into
 * view, OnItemAppearing requests the next page and appends it to the same observable collection.
 * It switches the footer to its no-more state once the server reports no further pages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Xamarin.Forms;
using ValreVik.Models;
using ValreVik.UIComponents;
using Cynovio.Syledex.AppModel;
using System.Collections.ObjectModel;

namespace ValreVik.UICommunity
{
    public partial class MoreReplyPage : PageBase
    {
        long MsgId;
        MessageReply ThisReply;
        ObservableCollection<MessageReply> OCollectionMoreMessageReply;
        /// <summary>
        /// Holds the last page number loaded. It starts at 2, so the first scroll-triggered request
        /// asks for pg=3.
        /// </summary>
        int pageIndex = 2;
        public MoreReplyPage(long msgId, MessageReply thisReply)
        {
            InitializeComponent();
            this.MsgId = msgId;
            this.ThisReply = thisReply;
            // page_load is async void, so the constructor carries on building the header without
            // waiting for the first page.
            page_load();
            var header = new MyHeader(this, true);
            header.SetRightButton();
            if (thisReply != null)
            {
                header.Title = thisReply.Floor + "楼";
            }
            mainStackLayout.Children.Insert(0, header);
            LoadHeader();
        }

        /// <summary>
        /// 加载头
        /// </summary>
        private void LoadHeader()
        {
            // With no reply, the avatar, shop name and content keep their XAML defaults.
            if (ThisReply == null) 
            { 
                return; 
            }
            headerPictrue.ImageUrl = ThisReply.User.ShopLogo;
            shopName.Text = ThisReply.User.ShopName;
            contentLabel.Text = ThisReply.Content;
        }

        #region 更多回复

        /// <summary>
        /// 改变状态
        /// </summary>
        private void ChangeState(NoMoreType type)
        {
            // Each known state shows exactly one of the two footer indicators; any other value
            // leaves both unchanged.
            switch (type)
            {
                case NoMoreType.HasMore:
                    hasMore.IsVisible = true;
                    noMore.IsVisible = false;
                    break;
                case NoMoreType.NoMore:
                    hasMore.IsVisible = false;
                    noMore.IsVisible = true;
                    break;
                default:
                    break;
            }
        }
        private async void page_load()
        {
            var result = await HttpTools.RequestAsync<ResultBase<PagerModel<List<MessageReply>>>>(new AppUrl("/agent/message/replylistmore", "msgid=" + MsgId, "parentfloor=" + ThisReply.Floor));
            if (result != null && result.data != null)
            {
                // Later pages are added to this same collection, so the bound list updates in
                // place.
                OCollectionMoreMessageReply = new ObservableCollection<MessageReply>(result.data.Data);
                myListView.ItemsSource = OCollectionMoreMessageReply;
            }
        }
        private async void OnItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            // Paging starts only when the current last item, compared by reference, appears.
            if (e.Item == OCollectionMoreMessageReply.LastOrDefault())
            {
                await Task.Delay(600);
                int pagerIndex = this.pageIndex + 1;
                var result = await HttpTools.RequestAsync<ResultBase<PagerModel<List<MessageReply>>>>(new AppUrl("/agent/message/replylistmore", "msgid=" + MsgId, "parentfloor=" + ThisReply.Floor, "pg=" + pagerIndex));
                if (result != null && result.data != null && result.data.Data.Count > 0)
                {
                    foreach (var item in result.data.Data)
                    {
                        OCollectionMoreMessageReply.Add(item);
                    }
                    // An empty page leaves pageIndex unchanged, so reaching the end again retries
                    // the same page number.
                    this.pageIndex = pagerIndex;
                }
                // This is checked apart from the item count, so a final page that has items both
                // appends them and shows the no-more footer.
                if (result != null && result.data != null && !result.data.HasMore)
                {
                    ChangeState(NoMoreType.NoMore);
                }
            }
        }
        #endregion
    }
}
