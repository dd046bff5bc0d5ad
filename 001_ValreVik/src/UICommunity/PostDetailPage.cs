/*
 * Shows one community post with its header, body and paged replies, and lets the user like, share,
 * copy, report and reply to it. Either constructor builds the header bar; Page_Load (given a
 * message) or Page_Load2 (given an id) then resets the page, fetches replies through LoadReplyList
 * and renders the post through LoadHeader, first with its header fields and then with its body.
 * Scrolling to the last reply makes OnItemAppearing append the next page into the shared reply
 * collection. Reply, copy and report menus all open through the single perviewImagePopup field, so
 * each cancel button closes whichever popup was opened last. The IosVersion flag, set once at
 * construction, switches footer handling between a factory-built overlay and the XAML footer
 * elements.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using Xamarin.Forms;
using AppModel = Cynovio.Syledex.AppModel;
using ValreVik.Models;
using ValreVik.UIComponents;
using ValreVik.UIPartial;
using System.Threading.Tasks;

namespace ValreVik.UICommunity
{
    using D = Xamarin.Forms;
    public partial class PostDetailPage : PageBase
    {
        /// <summary>
        /// One-based page number sent as "pg" to the reply list request; reset to 1 on each load
        /// and advanced by OnItemAppearing.
        /// </summary>
        private int pageIndex = 1;
        /// <summary>
        /// Id of the post being shown; every reply, delete and detail request is built from it, and
        /// it stays 0 until a load succeeds.
        /// </summary>
        private long MsgId;
        /// <summary>
        /// 当前帖子编辑者Id
        /// </summary>
        public static long EditorId;
        /// <summary>
        /// Supplies the footer views (HasMore, NoMore, SFImage) used only when IosVersion is true.
        /// </summary>
        ControlFactory cf = new ControlFactory();
        /// <summary>
        /// Backing collection of the reply list; LoadReplyList replaces it and OnItemAppearing
        /// appends to it, so it holds every page loaded since the last reset.
        /// </summary>
        ObservableCollection<Cynovio.Syledex.AppModel.MessageReply> OCollectionMessageReply = null;
        /// <summary>
        /// Text captured by OnMessageTextClick and written to the clipboard by CopyText when the
        /// copy label is tapped.
        /// </summary>
        private string CopyTextContent;
        /// <summary>
        /// True only on iOS with a major system version below 8, as computed by IsTureVersion.
        /// </summary>
        private bool IosVersion;
        /// <summary>
        /// Post data used by the header, body, share and like code; replaced by the detail response
        /// when that request returns data.
        /// </summary>
        private AppModel.Message itemData;
        /// <summary>
        /// The one popup currently open; each menu or preview overwrites it, and the close handlers
        /// act on this field.
        /// </summary>
        private Popup perviewImagePopup;
        public PostDetailPage()
        {
            // InitializeComponentForIOS must run after InitializeComponent because it reads
            // myListView and mAbsoluteLayout, and before any ChangState call because it sets
            // IosVersion.
            InitializeComponent();
            InitializeComponentForIOS();
            DefaultContent = mAbsoluteLayout;
            // When the reply page reports a new reply, the list is reloaded from page 1 so the new
            // entry appears.
            MessagingCenter.Subscribe<ReplyPage, bool>(this, "huifu", delegate (ReplyPage sender, bool args)
            {
                this.pageIndex = 1;
                this.LoadReplyList(this.MsgId);
            }, null);
            var header = new MyHeader(this);
            header.SetRightButton(null);
            header.Title = "帖子详情";
            // Only this constructor wires the header back button; both paths send "refersh" before
            // leaving, the hardware back path doing so in OnBackButtonPressed.
            header.BackButton.OnClick(delegate
            {
                MessagingCenter.Send<PostDetailPage, bool>(this, "refersh", true);
                this.Navigation.PopAsync();
            });
            Label shareButton = new Label()
            {
                Text = "\ue60b ",
                FontFamily = "iconfont",
                FontSize = Device.OnPlatform(25, 27, 27),
                HeightRequest = Device.OnPlatform(40, 50, 50),
                WidthRequest = Device.OnPlatform(40, 50, 50),
                TextColor = Color.White,
                XAlign = TextAlignment.Center,
                YAlign = TextAlignment.Center
            };
            shareButton.OnClick(delegate
            {
                ShareMessage();
            });
            header.SetRightButton(shareButton);
            // The header goes at index 0 so it sits above the content already declared in the
            // layout.
            MyStackLayout.Children.Insert(0, header);
            RegisterEvent();
        }
        /// <summary>
        /// Used when the page is opened from a link: the same header setup as the other
        /// constructor, then Page_Load2 fetches the post by the given id.
        /// </summary>
        public PostDetailPage(string msgid)
        {
            InitializeComponent();
            InitializeComponentForIOS();
            DefaultContent = mAbsoluteLayout;
            MessagingCenter.Subscribe<ReplyPage, bool>(this, "huifu", delegate (ReplyPage sender, bool args)
            {
                this.pageIndex = 1;
                this.LoadReplyList(this.MsgId);
            }, null);
            var header = new MyHeader(this);
            header.SetRightButton(null);
            header.Title = "帖子详情";
            Label shareButton = new Label()
            {
                Text = "\ue60b ",
                FontFamily = "iconfont",
                FontSize = Device.OnPlatform(25, 27, 27),
                HeightRequest = Device.OnPlatform(40, 50, 50),
                WidthRequest = Device.OnPlatform(40, 50, 50),
                TextColor = Color.White,
                XAlign = TextAlignment.Center,
                YAlign = TextAlignment.Center
            };
            shareButton.OnClick(delegate
            {
                ShareMessage();
            });
            header.SetRightButton(shareButton);
            MyStackLayout.Children.Insert(0, header);
            RegisterEvent();
            // Page_Load2 is async void, so the constructor returns before the post and replies
            // arrive.
            Page_Load2(msgid);
        }

        /// <summary>
        /// 页面跳转过来的时候
        /// </summary>
        /// <param name="item"></param>
        public async void Page_Load(AppModel.Message item)
        {
            // A null item leaves the page untouched.
            if (item != null)
            {
                this.MsgId = item.MsgId;
                this.itemData = item;
                // Clearing the list source, page index and body first keeps a previous post's
                // replies and content from showing while the new ones load.
                this.myListView.ItemsSource = null;
                pageIndex = 1;
                stackLayoutContent.Children.Clear();
                zanButton.Text = "\ue646 赞";
                if (item.HasZan)
                {
                    zanButton.Text = "\ue646 已赞";
                }
                ChangState(NoMoreType.HasMore);
                // On the legacy iOS path the footer is reset to an empty view; ChangState(HasMore)
                // just above has shown the centered overlay instead.
                if (IosVersion)
                {
                    myListView.FooterTemplate = null;
                    myListView.FooterTemplate = new DataTemplate(() =>
                      {
                          return new BoxView() { };
                      });
                }
                // Replies load in parallel with the detail request below; neither waits for the
                // other.
                LoadReplyList(MsgId);
                // Renders title, author, date and counters from the passed item right away, before
                // the detail request returns.
                LoadHeader(false);
                // Fetches the full post; if it fails, itemData stays the passed item and the body
                // below is rendered from that.
                var result = await HttpTools.RequestAsync<AppModel.ResultBase<AppModel.Message>>((string)new AppUrl("/agent/message/detail", new[] { "msgid=" + MsgId }));
                if (result != null && result.data != null)
                {
                    itemData = result.data;
                }
                // The body is rendered from the fetched data, while header fields remain those
                // drawn from the passed item.
                LoadHeader(true);
                this.ChangeStateForIOS();
            }
        }

        /// <summary>
        /// 页面通过url链接跳转过来的时候
        /// </summary>
        /// <param name="msgid"></param>
        public async void Page_Load2(string msgid)
        {
            // Unlike Page_Load, the detail is fetched first because nothing is known about the
            // post until it returns.
            var result = await HttpTools.RequestAsync<AppModel.ResultBase<AppModel.Message>>((string)new AppUrl("/agent/message/detail", new[] { "msgid=" + msgid }));
            if (result != null && result.data != null)
            {
                itemData = result.data;
            }
            // A failed request with no earlier data, or a post id of 0, leaves the page blank.
            if (itemData != null && itemData.MsgId!=0)
            {
                this.MsgId = itemData.MsgId;
                this.myListView.ItemsSource = null;
                pageIndex = 1;
                stackLayoutContent.Children.Clear();
                zanButton.Text = "\ue646 赞";
                if (itemData.HasZan)
                {
                    zanButton.Text = "\ue646 已赞";
                }
                ChangState(NoMoreType.HasMore);
                LoadReplyList(MsgId);
                LoadHeader(false);
                // Both header halves are drawn back to back here since the data is already
                // complete.
                LoadHeader(true);
                this.ChangeStateForIOS();
            }
        }
        /// <summary>
        /// 分享帖子
        /// </summary>
        private void ShareMessage()
        {
            // Nothing is shared until post data has loaded.
            if (itemData == null)
            {
                return;
            }
            NSharePanel panel = new NSharePanel(mAbsoluteLayout);
            string coverStr = itemData.Cover;
            // Cover image fallback order: the post cover, then the first post image, then the
            // author's shop logo, then an empty string when there is no author.
            if (string.IsNullOrEmpty(coverStr) && itemData.Images != null && itemData.Images.Count > 0)
            {
                coverStr = itemData.Images[0];
            }
            else if (string.IsNullOrEmpty(coverStr))
            {
                coverStr = itemData.EditorUser == null ? "" : itemData.EditorUser.ShopLogo;
            }
            panel.ShareContent = new NSharePanel.ShareData
            {
                Content = itemData.Summary == null ? "" : itemData.Summary,
                ImageUrl = coverStr,
                Titel = itemData.Title == null ? "" : itemData.Title,
                Url = "http://m.community.example/user/message/details/" + itemData.MsgId + "?shopid=" + Config.LoginUserId,
                CopyUrl = "http://m.community.example/user/message/details/" + itemData.MsgId + "?shopid=" + Config.LoginUserId
            };
            panel.Show();
        }
        /// <summary>
        /// 注册Header事件
        /// </summary>
        private void RegisterEvent()
        {
            // Opens the reply page aimed at the post itself: floor 0 and parent reply id 0.
            reviewButton.OnClick(async () =>
            {
                ReplyDataPck pck = new ReplyDataPck(MsgId, 0, 0,"楼主");
                var newpage = new ReplyPage(pck);
                await Navigation.PushAsyncExt(newpage);
            });
            // Sends "support", triggers the like handling of the list-header button and marks this
            // button as liked; the text changes whatever the request result turns out to be.
            zanButton.OnClick(delegate
            {
                D.MessagingCenter.Send<PostDetailPage, bool>(this, "support", true);
                listHeaderZhanButton.ZanClick();
                zanButton.Text = "\ue646 已赞";
            });
            copyLabel.OnClick(() =>
            {
                CopyText();
            });
            // Both cancel buttons close the same shared popup, whichever menu it currently holds.
            cancel.OnClick(() =>
            {
                if (perviewImagePopup != null)
                {
                    perviewImagePopup.Close();
                }
            });
            cancel2.OnClick(() =>
            {
                if (perviewImagePopup != null)
                {
                    perviewImagePopup.Close();
                }
            });
            // Both report buttons report the whole post.
            report1.OnClick(() =>
            {
                report();//举报
            });
            report2.OnClick(() =>
            {
                report();//举报
            });
        }
        /// <summary>
        /// 回复
        /// </summary>
        /// <param name="msgid"></param>
        private async void LoadReplyList(long msgid)
        {
            // Always requests the page in pageIndex using the MsgId field rather than the msgid
            // argument; callers pass the same value.
            var result = await HttpTools.RequestAsync<AppModel.ResultBase<AppModel.PagerModel<List<AppModel.MessageReply>>>>((string)new AppUrl("/agent/message/replylist", new[] { "msgid=" + MsgId, "pg=" + pageIndex }));
            // A non-empty page replaces the whole collection, so this is only used for first-page
            // loads, not for appending.
            if (result != null && result.data != null && result.data.Data.Count > 0)
            {
                myListView.ItemsSource = null;
                if (OCollectionMessageReply != null)
                    OCollectionMessageReply.Clear();
                OCollectionMessageReply = new ObservableCollection<AppModel.MessageReply>(result.data.Data);
                myListView.ItemsSource = OCollectionMessageReply;
                // When the server says there are no more pages, the footer switches to the
                // end-of-list state.
                if (!result.data.HasMore)
                {
                    ChangState(NoMoreType.NoMore);
                }
            }
            else if (!(myListView.ItemsSource is ObservableCollection<AppModel.MessageReply>) || (myListView.ItemsSource as ObservableCollection<AppModel.MessageReply>).Count <= 0)
            {
                ChangState(NoMoreType.SF);
            }
        }
        /// <summary>
        /// 改变状态
        /// </summary>
        /// <param name="more"></param>
        private void ChangState(NoMoreType more)
        {
            // On the legacy iOS path the footer template is set to null before each new template
            // so the list rebuilds its footer; NoMore and SF do not hide the centered overlay,
            // which ChangeStateForIOS does.
            if (IosVersion)
            {
                switch (more)
                {
                    case NoMoreType.HasMore:
                        cf.HasMore.IsVisible = true;
                        break;
                    case NoMoreType.NoMore:
                        myListView.FooterTemplate = null;
                        myListView.FooterTemplate = new DataTemplate(() =>
                      {
                          return cf.NoMore;
                      });
                        break;
                    case NoMoreType.SF:
                        myListView.FooterTemplate = null;
                        myListView.FooterTemplate = new DataTemplate(() =>
                        {
                            return cf.SFImage;
                        });
                        break;
                }
                return;
            }
            // Otherwise exactly one of the three XAML footer markers is made visible, and the
            // footer container is hidden for the empty state.
            switch (more)
            {
                case NoMoreType.NoMore:
                    FooterMainStackLayout.IsVisible = true;
                    hasMore.IsVisible = false;
                    noMore.IsVisible = true;
                    sfImage.IsVisible = false;
                    break;
                case NoMoreType.SF:
                    FooterMainStackLayout.IsVisible = false;
                    hasMore.IsVisible = false;
                    noMore.IsVisible = false;
                    sfImage.IsVisible = true;
                    break;
                case NoMoreType.HasMore:
                    FooterMainStackLayout.IsVisible = true;
                    hasMore.IsVisible = true;
                    noMore.IsVisible = false;
                    sfImage.IsVisible = false;
                    break;
            }
        }
        /// <summary>
        /// 加载Header
        /// 先去遍历图片，然后再去加载文字内容
        /// </summary>
        private void LoadHeader(bool loadContent)
        {
            // Called twice per load: false fills title, author, date and counters; true rebuilds
            // the body from the post content.
            if (itemData != null)
            {
                if (!loadContent)
                {
                    // Stored in the static field so OnReplyClick can tell whether the viewer wrote
                    // the post.
                    EditorId = itemData.EditorId;
                    titleLabel.Text = itemData.Title;
                    if (itemData.EditorUser != null)
                    {
                        iconFastiamge.ImageUrl = itemData.EditorUser.ShopLogo;
                        // For anonymous posts the name stored in itemData is replaced by
                        // ExtTools.GetAnonymity's result before display.
                        if (itemData.IsAnonymity)//true 匿名
                        {
                            itemData.EditorUser.ShopName = ExtTools.GetAnonymity(itemData.EditorUser.ShopName);
                        }
                        shopNameLabel.Text = itemData.EditorUser.ShopName;
                    }
                    else
                    {
                        iconFastiamge.ImageUrl = "";
                        shopNameLabel.Text = "--";
                    }
                    // CreateTime is taken as ticks; a post from the current year shows as "3-7",
                    // one from an earlier year as "2015-3-7".
                    var createtime = new DateTime(itemData.CreateTime);
                    var formate = "yyyy-M-d";
                    if (DateTime.Now.Year == createtime.Year)
                    {
                        formate = "M-d";
                    }
                    createTime.Text = createtime.ToString(formate);

                    //第一套
                    headerZhanButton.HasZan = itemData.HasZan;
                    headerZhanButton.ZanCount = itemData.ZanCount;
                    headerReviewButton.ReplyCount = itemData.ReplyCount;
                    //第二套
                    listHeaderZhanButton.HasZan = itemData.HasZan;
                    listHeaderZhanButton.ZanCount = itemData.ZanCount;
                    listHeaderReviewButton.ReplyCount = itemData.ReplyCount;
                }
                else
                {
                    // The body is cleared first so a second call does not append a copy of the
                    // content.
                    stackLayoutContent.Children.Clear();
                    // GetContentList splits the HTML so every img tag is its own segment, and
                    // segments keep their order in the body.
                    string[] arr = this.GetContentList(itemData.Content);
                    foreach (string item in arr)
                    {
                        if (string.IsNullOrEmpty(item))
                        {
                            continue;
                        }
                        // A segment counts as an image when it is longer than 5 characters and
                        // starts with "<img" in any case.
                        if (item.Length > 5 && item.Substring(0, 4).ToLower() == "<img")
                        {
                            // Inline img tags are shown only for posts whose editor id is 10000;
                            // for other posts they are skipped here and the Images list below is
                            // shown instead.
                            if (itemData.EditorId == 10000L)
                            {
                                var fastImage = new FastImage()
                                {
                                    Source = this.GetImage(item),
                                    Aspect = 0,
                                    VerticalOptions = D.LayoutOptions.FillAndExpand
                                };
                                fastImage.OnClick(delegate
                                {
                                    // The tapped image is previewed at the larger size returned by
                                    // ExtTools.ChangeImgSizeToBig.
                                    string newUrl = ExtTools.ChangeImgSizeToBig(GetImage(item));
                                    this.PreviewImage(newUrl);
                                });
                                stackLayoutContent.Children.Add(fastImage);
                            }
                        }
                        else
                        {
                            // Text segments are stripped of markup by FiltHtml; tapping one opens
                            // the copy menu with that stripped text.
                            string connet = FiltHtml(item);
                            var item2 = this.getcontentLabel(connet);
                            item2.OnClick(delegate
                            {
                                this.OnMessageTextClick(connet);
                            });
                            stackLayoutContent.Children.Add(item2);
                        }
                    }
                    // For every editor id other than 10000 the images from the Images list are
                    // appended after all text, not interleaved with it.
                    if (itemData.EditorId != 10000 && itemData.Images != null)
                    {
                        foreach (string image in itemData.Images)
                        {
                            var fastImage = new FastImage()
                            {
                                Source = image,
                                Aspect = 0,
                                VerticalOptions = D.LayoutOptions.FillAndExpand
                            };
                            fastImage.OnClick(delegate
                            {
                                string newUrl = ExtTools.ChangeImgSizeToBig(image);
                                this.PreviewImage(newUrl);
                            });
                            stackLayoutContent.Children.Add(fastImage);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 回复楼中楼
        /// </summary>
        private async void OnMoreReplyClick(object sender, ReplyFloorClickEventArgs e)
        {
            // Opens the nested reply thread for the tapped reply within this post.
            var newpage = new MoreReplyPage(MsgId, e.Item);
            await Navigation.PushAsyncExt(newpage);
        }

        /// <summary>
        /// 滚动到底部加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void OnItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            // Runs only when the last loaded reply comes into view.
            if (OCollectionMessageReply != null && e.Item == OCollectionMessageReply.LastOrDefault())
            {
                // Assumes ten replies per page: with 20 loaded, max is 2, so at pageIndex 2 the
                // check passes and page 3 is requested; with 15 loaded, max is still 2.
                double max = Math.Ceiling(OCollectionMessageReply.Count / 10.0);
                if (max >= pageIndex)
                {
                    // The index is advanced before the request so it names the page being fetched.
                    pageIndex++;
                    ChangState(NoMoreType.HasMore);
                    var result = await HttpTools.RequestAsync<AppModel.ResultBase<AppModel.PagerModel<List<AppModel.MessageReply>>>>((string)new AppUrl("/agent/message/replylist", new[] { "msgid=" + MsgId, "pg=" + pageIndex }));
                    if (result != null && result.data != null && result.data.Data.Count > 0)
                    {
                        foreach (var item in result.data.Data)
                        {
                            OCollectionMessageReply.Add(item);
                        }
                        // On iOS 8 and later, the list scrolls to the first new reply after
                        // appending.
                        if (D.Device.OS == D.TargetPlatform.iOS && result.data.Data.Count > 0 && !IosVersion)
                        {
                            if (!IosVersion)
                                myListView.ScrollTo(result.data.Data[0], D.ScrollToPosition.End, true);
                        }
                    }
                    else
                    {
                        // An empty or failed page puts the index back, never below 1, so the same
                        // page is requested again next time.
                        pageIndex--;
                        if (pageIndex == 0)
                        {
                            pageIndex = 1;
                        }
                    }
                    // Hides the legacy iOS loading overlay shown by ChangState(HasMore) above.
                    this.ChangeStateForIOS();
                    if (result != null && result.data != null && !result.data.HasMore)
                    {
                        ChangState(NoMoreType.NoMore);
                    }

                }
            }
        }

        /// <summary>
        /// 回复框
        /// </summary>
        private async void OnReplyClick(object sender, ReplyFloorClickEventArgs e)
        {
            if (e.Item != null)
            {
                //滑动回复Popug布局
                var pbHeight = 213.0;
                // The delete option is offered only when the viewer wrote the post or the reply;
                // hiding it shrinks the menu from 213 to 168 units.
                if (PostDetailPage.EditorId != Config.LoginUserId && e.Item.UserId != Config.LoginUserId)
                {
                    deleteLabel.IsVisible = false;
                    pbHeight = 213 - 45;
                }
                else
                {
                    deleteLabel.IsVisible = true;
                    deleteLabel.OnClick(async () =>
                    {
                        // Deletes the reply by its PKID; on success it is removed from the list
                        // locally instead of reloading.
                        var result = await HttpTools.RequestAsync<AppModel.ResultBase<bool>>((string)new AppUrl("/agent/message/replydelete", new[] { "pkid=" + e.Item.PKID }));
                        if (result != null && result.data)
                        {
                            DisplayBubble("删除成功！");
                            //重新赋值
                            this.OCollectionMessageReply.Remove(e.Item);
                        }
                        else if (result != null)
                        {
                            DisplayBubble(result.msg);
                        }
                        if (perviewImagePopup != null)
                        {
                            perviewImagePopup.Close();
                        }
                    });
                }
                replyLabel.OnClick(async () =>
                {
                    string username = "";
                    if (e.Item.User != null)
                    {
                        username = e.Item.User.ShopName;
                    }
                    // The reply page receives the reply's floor and PKID so the new reply targets
                    // it, with the author name shown as the addressee.
                    ReplyDataPck pck = new ReplyDataPck(MsgId, e.Item.Floor, e.Item.PKID, username);
                    var newpage = new ReplyPage(pck);
                    await Navigation.PushAsyncExt(newpage);
                    if (perviewImagePopup != null)
                    {
                        perviewImagePopup.Close();
                    }
                });
                reportLabel.OnClick(async () =>
                {
                    // Reports the single reply by PKID; the popup closes whatever the outcome.
                    var result = await HttpTools.RequestAsync<AppModel.ResultBase<bool>>((string)new AppUrl("/agent/message/flagreply", new[] { "pkid=" + e.Item.PKID }));

                    if (result != null && result.data)
                    {
                        DisplayAnimation("举报成功");
                    }
                    else if (result != null)
                    {
                        DisplayAnimation(result.msg);
                    }

                    if (perviewImagePopup != null)
                    {
                        perviewImagePopup.Close();
                    }
                });
                //创建一个弹出窗体
                perviewImagePopup = new Popup(mAbsoluteLayout, replyStackLayout, true, false);
                // The menu layout is removed from the page's absolute layout after the popup is
                // built around it, and is hidden until it has been placed off-screen.
                mAbsoluteLayout.Children.Remove(replyStackLayout);
                replyStackLayout.WidthRequest = global::D.Device.GetDisplayWidth();
                replyStackLayout.IsVisible = false;
                perviewImagePopup.Position = new D.Point(0, 0);
                // A 0.3 opacity popup dims the page behind the menu.
                perviewImagePopup.Opacity = 0.3;
                perviewImagePopup.Show();
                // A one-millisecond delay yields once after showing the popup before the menu is
                // positioned and animated.
                await Task.Delay(1);

                //滑动回复Popup布局
                var displayheight = global::D.Device.GetDisplayHeight();
                // The menu starts just below the screen and slides up over 250 ms; with a 640
                // display height and a 168 menu it stops at 472, or 517 on iOS, where 45 is added.
                replyStackLayout.TranslationY = displayheight;
                var toy = displayheight - pbHeight;
                replyStackLayout.IsVisible = true;
                await replyStackLayout.TranslateTo(replyStackLayout.TranslationX, D.Device.OnPlatform(toy + 45, toy, toy), 250, D.Easing.Linear);
            }
        }
        /// <summary>
        /// 举报
        /// </summary>
        private async void report()
        {
            // Reports the whole post; it requires itemData to have loaded.
            var result = await HttpTools.RequestAsync<AppModel.ResultBase<bool>>((string)new AppUrl("/agent/message/flag", new[] { "msgid=" + itemData.MsgId }));

            if (result != null && result.data)
            {
                DisplayAnimation("举报成功");
            }
            else if (result != null)
            {
                DisplayAnimation(result.msg);
            }
            else
            {
                DisplayAnimation("举报成功");
            }
        }
        /// <summary>
        /// 图片预览
        /// </summary>
        private void OnFastImageClick(object sender, FastImageClickEventArgs e)
        {
            PreviewImage(e.ImageUrl);
        }
        /// <summary>
        /// 文本内容点击
        /// </summary>
        /// <param name="content"></param>
        private async void OnMessageTextClick(string content)
        {
            //创建一个弹出窗体
            perviewImagePopup = new Popup(mAbsoluteLayout, CopyStackLayout, true, false);
            // The copy menu uses the same popup sequence as the reply menu, then slides up a fixed
            // 120 units through ShowSavePanel.
            mAbsoluteLayout.Children.Remove(CopyStackLayout);
            CopyStackLayout.WidthRequest = global::D.Device.GetDisplayWidth();
            CopyStackLayout.IsVisible = false;
            perviewImagePopup.Position = new D.Point(0, 0);
            perviewImagePopup.Opacity = 0.3;
            perviewImagePopup.Show();
            await Task.Delay(1);
            //保存框
            ShowSavePanel(CopyStackLayout);
            // The text is stored after the menu starts sliding, before the user can tap copy.
            CopyTextContent = content;
        }
        /// <summary>
        /// 弹出底部菜单
        /// </summary>
        /// <param name="sl"></param>
        private async void ShowSavePanel(D.StackLayout sl)
        {
            // With a 640 display height the panel ends at 520 on Android and 565 on iOS, after
            // sliding from the bottom edge in 250 ms.
            var displayheight = global::D.Device.GetDisplayHeight();
            sl.TranslationY = displayheight;
            var toy = displayheight - 120;
            sl.IsVisible = true;
            await sl.TranslateTo(sl.TranslationX, D.Device.OnPlatform(toy + 45, toy, toy), 250, D.Easing.Linear);
        }
        /// <summary>
        /// 显示气泡提示消息
        /// </summary>
        /// <param name="tip"></param>
        private void DisplayAnimation(string tip)
        {
            // The bubble runs 3000 ms: it fades in to 0.8 opacity over the first 900 ms, holds
            // until 2100 ms and fades to 0 by the end, staying IsVisible with opacity 0
            // afterwards.
            tipButton.IsVisible = true;
            tipButton.Text = tip;
            var animation = new D.Animation();
            animation.Add(0, 0.3, new D.Animation(p => tipButton.Opacity = p, 0, 0.8, D.Easing.Linear));
            animation.Add(0.3, 0.7, new D.Animation(p => tipButton.Opacity = p, 0.8, 0.8, D.Easing.Linear));
            animation.Add(0.7, 1.0, new D.Animation(p => tipButton.Opacity = p, 0.8, 0, D.Easing.Linear));
            // The animation is committed under the name "Add" on tipButton.
            animation.Commit(tipButton, "Add", 0, 3000, D.Easing.Linear, null, null);
        }
        private void CopyText()
        {
            try
            {
                // Any exception from the clipboard call shows the failure bubble instead of
                // propagating.
                global::D.Clipboard.SetText(CopyTextContent);
                DisplayAnimation("复制成功");
            }
            catch
            {
                DisplayAnimation("复制失败");
            }
        }

        /// <summary>
        /// 图片预览
        /// </summary>
        /// <param name="url"></param>
        private void PreviewImage(string url)
        {
            PreviewImage pi = new PreviewImage(url);
            pi.CloseClick += new EventHandler(pi_CloseClick);
            // Unlike the menus, the preview popup is fully opaque and shown with
            // ViewContentAspect.Normal; its close button closes it through pi_CloseClick.
            perviewImagePopup = new Popup(mAbsoluteLayout, pi, true, false);
            perviewImagePopup.Position = new D.Point(0, 0);
            perviewImagePopup.Opacity = 1;
            perviewImagePopup.Show(ViewContentAspect.Normal);
        }

        void pi_CloseClick(object sender, EventArgs e)
        {
            if (perviewImagePopup != null)
            {
                perviewImagePopup.Close();
            }
        }
        /// <summary>
        /// 赞
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async Task<bool> OnSupportClick(object sender, System.EventArgs e)
        {
            // Only an unliked post sends a request, with zan set to True; an already liked post
            // returns false without any call.
            if (itemData != null && !itemData.HasZan)
            {
                var result = await HttpTools.RequestAsync<AppModel.ResultBase<bool>>((string)new AppUrl("/agent/message/zan", new[] { "msgid=" + itemData.MsgId, "zan=" + !itemData.HasZan }));

                if (result != null && result.data)
                {
                    itemData.HasZan = !itemData.HasZan;
                    if (itemData.HasZan)
                    {
                        itemData.ZanCount += 1;
                        zanButton.Text = "\ue646 已赞";
                    }
                    else
                    {
                        itemData.ZanCount -= 1;
                    }
                }
                // True only when the server confirms the like, after which the local flag, count
                // and button text are updated.
                return result != null && result.data;
            }
            return false;
        }
        /// <summary>
        /// 回复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void OnHeaderReviewClick(object sender, System.EventArgs e)
        {
            // Same reply target as reviewButton: the post itself at floor 0.
            ReplyDataPck pck = new ReplyDataPck(MsgId, 0, 0,"楼主");
            var newpage = new ReplyPage(pck);
            await Navigation.PushAsyncExt(newpage);
        }


        private string[] GetContentList(string content)
        {
            //先去分图片和文字
            Regex reg = new Regex(@"<img\b[^<>]*?\bsrc[\s\t\r\n]*=[\s\t\r\n]*[""']?[\s\t\r\n]*(?<imgUrl>[^\s\t\r\n""'<>]*)[^<>]*?/?[\s\t\r\n]*>", RegexOptions.IgnoreCase);
            MatchCollection mc = reg.Matches(content);
            foreach (Match m in mc)
            {
                // Each match is wrapped in "#$" markers: the second insert is offset by 2 for the
                // first marker's length, so "a<img src=x>b" becomes "a#$<img src=x>#$b".
                int contentpost = content.IndexOf(m.Groups[0].Value); ;
                content = content.Insert(contentpost, "#$");
                content = content.Insert(contentpost + m.Groups[0].Value.Length + 2, "#$");
            }
            // Splitting on the markers gives ["a", "<img src=x>", "b"]; StringSplitOptions.None
            // keeps empty segments, which LoadHeader skips.
            return content.Split(new string[] { "#$" }, StringSplitOptions.None);
        }

        /// <summary>
        /// 获取图片路径
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private string GetImage(string str)
        {
            Regex reg = new Regex(@"<img\b[^<>]*?\bsrc[\s\t\r\n]*=[\s\t\r\n]*[""']?[\s\t\r\n]*(?<imgUrl>[^\s\t\r\n""'<>]*)[^<>]*?/?[\s\t\r\n]*>", RegexOptions.IgnoreCase);
            Match m = reg.Match(str);
            // Returns the src value of the first img tag, or an empty string when there is no
            // match, since a failed group's Value is empty.
            return m.Groups["imgUrl"].Value;
        }
        /// <summary>
        /// 分离
        /// </summary>
        /// <param name="con"></param>
        /// <returns></returns>
        private List<MyContent> GetSinpe(string con)
        {
            // The greedy content1 group makes the split fall at the last img tag: "a<img
            // src=x>b<img src=y>c" gives content1 "a<img src=x>b", imgUrl "y" and content2 "c".
            Regex reg = new Regex(@"(?<content1>[\s\S]*)<img\b[^<>]*?\bsrc[\s\t\r\n]*=[\\\s\t\r\n]*[""']?[\s\t\r\n]*(?<imgUrl>[^\\\s\t\r\n""'<>]*)[^<>]*?/?[\s\t\r\n]*>(?<content2>[\s\S]*)", RegexOptions.IgnoreCase);
            Match m = reg.Match(con);
            List<MyContent> list = new List<MyContent>() { };
            string content1 = m.Groups["content1"].Value;
            string imgurl = m.Groups["imgUrl"].Value;
            string content2 = m.Groups["content2"].Value;
            // With no match every group is empty, so the whole input comes back as one text entry.
            if (String.IsNullOrEmpty(content1) && string.IsNullOrEmpty(imgurl) && string.IsNullOrEmpty(content2))
            {
                MyContent my = new MyContent(con, false);
                list.Add(my);
                return list;
            }
            // Parts are added in order text, image, text, leaving out any that are empty.
            if (!string.IsNullOrEmpty(content1))
            {
                list.Add(new MyContent(content1, false));
            }
            if (!string.IsNullOrEmpty(imgurl))
            {
                list.Add(new MyContent(imgurl, true));
            }
            if (!string.IsNullOrEmpty(content2))
            {
                list.Add(new MyContent(content2, false));
            }
            return list;
        }
        /// <summary>
        /// 获取内容label
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private XLabel getcontentLabel(string text)
        {
            // Body text style: 16 point grey with 1.3 line spacing.
            XLabel xlabel = new XLabel()
            {
                Text = text,
                FontSize = 16,
                TextColor = D.Color.FromHex("#666666"),
                LineSpacing = 1.3f,
                ScaleX = 1f
            };
            return xlabel;
        }
        /// <summary>
        /// 去掉html标签里事件
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        public static string FiltHtml(string html)
        {
            // Null input gives an empty string instead of throwing.
            if (html == null)
            {
                return "";
            }
            // Order matters: script, iframe and frameset blocks are removed whole before the
            // generic tag pattern strips the remaining tags, and "</p>" becomes a line break
            // before that pattern would erase it.
            Regex script = new Regex(@"<script[\s\S]+</script *>", RegexOptions.IgnoreCase);
            Regex script1 = new Regex(@" href *= *[\s\S]*script *:", RegexOptions.IgnoreCase);
            Regex script2 = new Regex(@" no[^\s=]*=", RegexOptions.IgnoreCase);

            Regex iframe = new Regex(@"<iframe[\s\S]+</iframe *>", RegexOptions.IgnoreCase);
            Regex noframes = new Regex(@"<frameset[\s\S]+</frameset *>", RegexOptions.IgnoreCase);

            Regex img = new Regex(@"\<img[^\>]+\>", RegexOptions.IgnoreCase);
            Regex jumpLine = new Regex(@"</p>", RegexOptions.IgnoreCase);
            Regex p = new Regex(@"<p>", RegexOptions.IgnoreCase);
            Regex style = new Regex(@"<[^>]*>", RegexOptions.IgnoreCase);
            Regex spacing = new Regex(@"&[a-z,A-Z]*;", RegexOptions.IgnoreCase);
            Regex span = new Regex(@"\<span[^\>]+\>", RegexOptions.IgnoreCase);
            Regex span1 = new Regex(@"</span>", RegexOptions.IgnoreCase);
            html = script.Replace(html, "");
            html = script1.Replace(html, "");
            // Attributes starting with " no" are renamed to " _disibledevent=" instead of removed.
            html = script2.Replace(html, " _disibledevent=");
            html = iframe.Replace(html, "");
            html = noframes.Replace(html, "");
            html = img.Replace(html, "");
            html = jumpLine.Replace(html, "\r\n");
            html = p.Replace(html, "");
            // Strips every remaining tag, so "<p>a&amp;b</p>" becomes "a&amp;b\r\n" and, after the
            // entity pattern below, "ab\r\n".
            html = style.Replace(html, "");
            html = spacing.Replace(html, "");
            html = span.Replace(html, "");
            html = span1.Replace(html, "");
            // Removes every ordinary space, so "Hi there" becomes "Hithere".
            html = html.Replace(" ", "");
            html = html.Replace(@"</strong>", "");
            html = html.Replace(@"<strong>", "");
            html = html.Replace(@"&nbsp;", "");
            // A non-breaking space on its own line between two breaks is folded into a single line
            // end.
            html = html.Replace("\r\n\u00A0\r\n", "\u00A0 \r\n");
            return html;
        }
        /// <summary>
        /// A text or image part produced by GetSinpe; when IsImage is true, Content holds the image
        /// URL rather than text.
        /// </summary>
        class MyContent
        {
            /// <param name="content"></param>
            /// <param name="isImage">是否是图片</param>
            public MyContent(string content, bool isImage = false)
            {
                this.IsImage = isImage;
                this.Content = content;
            }

            public bool IsImage { get; set; }
            //图片为图片路径
            public string Content { get; set; }
        }
        /// <summary>
        /// 返回事件
        /// </summary>
        /// <returns></returns>
        protected override bool OnBackButtonPressed()
        {
            // Handles the hardware back button, sending the same "refersh" message as the header
            // back button before normal back handling.
            MessagingCenter.Send<PostDetailPage, bool>(this, "refersh", true);
            return base.OnBackButtonPressed();
        }
        /// <summary>
        /// 改变状态
        /// IOS9.x
        /// </summary>
        private void ChangeStateForIOS()
        {
            // Does nothing except on the legacy iOS path, where it hides the centered loading
            // overlay.
            if (!IosVersion)
            {
                return;
            }
            cf.HasMore.IsVisible = false;
        }
        private void InitializeComponentForIOS()
        {
            // Computed once; every later footer decision reads this flag.
            IosVersion = IsTureVersion();
            if (!IosVersion)
            {
                return;
            }
            cf.TipMessage = "没有更多评论了~";
            // The list footer becomes an empty view, and the loading indicator is instead centered
            // over the page in the absolute layout with automatic size.
            myListView.FooterTemplate = new DataTemplate(() =>
              {
                  return new BoxView() { };
              });
            mAbsoluteLayout.Children.Add(cf.HasMore);
            AbsoluteLayout.SetLayoutBounds(cf.HasMore, new Rectangle(.5d, .5d, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            AbsoluteLayout.SetLayoutFlags(cf.HasMore, AbsoluteLayoutFlags.PositionProportional);
        }
        private bool IsTureVersion()
        {
            // Any platform other than iOS is never treated as legacy.
            if (Device.OS != TargetPlatform.iOS)
            {
                return false;
            }
            var inst = Xamarin.Forms.DependencyService.Get<ValreVik.Dependency.IDevice>(D.DependencyFetchTarget.GlobalInstance);
            // Expects a dotted version string such as "7.1.2", whose part before the first dot, 7,
            // is the major version; below 8 returns true.
            var iosversion = inst.GetSystemVersion();
            int dindex = iosversion.IndexOf(".");
            int number = Convert.ToInt32(iosversion.Substring(0, dindex));
            if (number < 8)
            {
                return true;
            }
            return false;
        }
    }
}
