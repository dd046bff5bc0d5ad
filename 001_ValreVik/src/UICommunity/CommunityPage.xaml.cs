/*
 * Shows a community feed: a row of message groups, an ad image carousel and a list of recommended
 * posts, all filled from the "/agent/message/home" request and kept in a lazily created
 * DataPackage. Page_Load runs BindingData for the first fill. Pull-to-refresh and "refersh"
 * messages from MessagePage or PostDetailPage run Refresh, which reloads the same data and resets
 * paging. When the last post scrolls into view, OnItemAppearing fetches the next page from
 * "/agent/message/list" and appends it to the shared MessageList. On iOS below 8 (IosVersion), the
 * loading and end-of-list indicators come from a ControlFactory overlay and list footer, and are
 * toggled alongside the XAML hasMore/noMore labels.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using ValreVik.Dependency;
using ValreVik.Helper;
using ValreVik.Models;
using ValreVik.UIComponents;
using Cynovio.Syledex.AppModel;
using Cynovio.Syledex.AppModel.PageModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Color = Xamarin.Forms.Color;

namespace ValreVik.UICommunity
{
    public partial class CommunityPage : PageBase
    {
        /// <summary>
        /// Backing store for CommunityData; BindingData and Refresh fill it, and OnItemAppearing
        /// appends pages to its MessageList.
        /// </summary>
        private DataPackage _dataPackage;
        /// <summary>
        /// Created on first use and reused for every post opened, so each navigation reloads the
        /// same page instance.
        /// </summary>
        private PostDetailPage postDetailPage;
        private MessagePage message_page;
        private PageBase MainPage;

        /// <summary>
        /// Number of the last list page loaded; the home request counts as page 1, so the first
        /// scroll fetch asks for pg=2.
        /// </summary>
        private int pageIndex = 1;

        private CacheString json_message_list = new CacheString();
        private CacheString josn_message_groups = new CacheString();
        private CacheString json_rollads = new CacheString();
        private CacheString json_message = new CacheString();
        /// <summary>
        /// True only on iOS with a major system version below 8, as decided once by IsTureVersion
        /// during construction.
        /// </summary>
        private bool IosVersion;
        private ControlFactory cf = new ControlFactory();

        public CommunityPage(PageBase page)
        {
            InitializeComponent();
            InitializeComponentForIOS();
            // Both subscriptions use the "refersh" key with a bool payload, so any sender must
            // match that exact key and payload type to trigger a reload.
            MessagingCenter.Subscribe<MessagePage, bool>(this, "refersh", (s, b) =>
            {
                Refresh();
            });
            MessagingCenter.Subscribe<PostDetailPage, bool>(this, "refersh", (s, b) =>
            {
                Refresh();
            });
            MainPage = page;
            // Pull-to-refresh on the post list runs the same reload as the messaging
            // subscriptions.
            myNativeListView.RefreshCommand = new Command(Refresh);
        }

        /// <summary>
        /// Starts a page fetch only when the item appearing is the last one in MessageList, so
        /// normal scrolling does not send requests.
        /// </summary>
        async void OnItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            if (_dataPackage.MessageList != null && e.Item != null)
            {
                if (((Message)e.Item).MsgId == _dataPackage.MessageList.LastOrDefault().MsgId)
                {
                    // Pages are assumed to hold 10 posts; for example 25 loaded posts give 3
                    // pages, so with pageIndex 2 the fetch goes on, while 20 posts with pageIndex
                    // 3 stop here.
                    double totalPages = Math.Ceiling((double)(_dataPackage.MessageList.Count) / 10);
                    if (totalPages < pageIndex)
                    {
                        return;
                    }
                    try
                    {
                        // pageIndex is advanced before the request so the query asks for the next
                        // page; it is rolled back on an empty result or an exception so the same
                        // page is tried again.
                        pageIndex += 1;
                        ChangeState(NoMoreType.HasMore);
                        var msgResult = await HttpTools.RequestAsync(new AppUrl("/agent/message/list", "groupid=-1", "pg=" + pageIndex));
                        var messageList = JsonHelper.Deserialize<ResultBase<PagerModel<List<Message>>>>(msgResult);
                        if (messageList != null && messageList.data != null && messageList.data.Data.Count > 0)
                        {
                            foreach (var item in messageList.data.Data)
                            {
                                _dataPackage.MessageList.Add(item);
                            }
                            if (Device.OS == TargetPlatform.iOS && messageList.data.Data.Count > 0 && !IosVersion)
                            {
                                // Scrolls to the first newly added post so it stays in view after
                                // the append.
                                myNativeListView.ScrollTo(messageList.data.Data[0], ScrollToPosition.End, true);
                            }
                            // Keeps the raw response of the latest page in the cache string.
                            json_message_list.NewString = msgResult;
                        }
                        else
                        {
                            pageIndex--;
                        }
                        ChangeStateForIOS();

                        // The end marker is shown only when the server reports no further pages,
                        // not just because a page came back short.
                        if (messageList != null && messageList.data != null && !messageList.data.HasMore)
                        {
                            ChangeState(NoMoreType.NoMore);
                        }

                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(this.GetType().Name, "OnItemAppearing", ex);
                        pageIndex -= 1;
                        ChangeStateForIOS();
                    }
                }
            }
        }
        /// <summary>
        /// On old iOS the overlay and footer are switched first, and then the XAML hasMore/noMore
        /// labels are always switched as well.
        /// </summary>
        private void ChangeState(NoMoreType type)
        {
            if (IosVersion)
            {
                switch (type)
                {
                    case NoMoreType.HasMore:
                        cf.HasMore.IsVisible = true;
                        break;
                    case NoMoreType.NoMore:
                        ((StackLayout)myNativeListView.Footer).IsVisible = true;
                        break;
                    default:
                        break;
                }
            }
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

        /// <summary>
        /// Reloads the whole page; errors are logged, and the refresh spinner and iOS indicators
        /// are reset so the list does not stay in a loading state.
        /// </summary>
        async void Refresh()
        {
            try
            {
                if (IosVersion)
                {
                    ChangeState(NoMoreType.HasMore);
                }
                if (Device.OS != TargetPlatform.iOS)
                {
                    // On iOS the spinner is left to the list's own pull gesture; other platforms
                    // set it here.
                    myNativeListView.IsRefreshing = true;
                }
                var result = await HttpTools.RequestAsync<ResultBase<SheQuPageModel>>(new AppUrl("/agent/message/home"));


                if (result != null && result.data != null)
                {
                    if (result.data.Groups != null)
                    {
                        // Builds a new collection, stores it in CommunityData and binds it in one
                        // step, so the list and the shared package point at the same object.
                        headerListView.ItemsSource = CommunityData.MessageGroupList = new ObservableCollection<MessageGroup>(result.data.Groups);
                    }

                    if (result.data.Recommends != null)
                    {
                        myNativeListView.ItemsSource = CommunityData.MessageList = new ObservableCollection<Message>(result.data.Recommends.Data);
                        // A fresh first page replaces the list, so scroll paging starts again from
                        // page 1.
                        pageIndex = 1;
                        if (result.data.Recommends.Data.Count < 0 || !result.data.Recommends.HasMore)
                        {
                            ChangeState(NoMoreType.NoMore);
                        }
                    }

                    if (result.data.TopAds_1_67 != null)
                    {
                        var ls = new List<string>();
                        var images = new List<string>();
                        // Splits each ad into parallel lists, so Images[i] and NavigationUrl[i]
                        // belong to the same ad.
                        foreach (var item in result.data.TopAds_1_67)
                        {
                            images.Add(item.Image);
                            ls.Add(item.Url);
                        }

                        _dataPackage.NavigationUrl = ls;
                        _dataPackage.Images = images;
                    }


                }
                myNativeListView.IsRefreshing = false;
                headerListView.ItemsSource = CommunityData.MessageGroupList;
                // The carousel is shown only when at least one ad link exists, and it is hidden
                // otherwise.
                if (CommunityData.NavigationUrl != null && CommunityData.NavigationUrl.Count > 0)
                {
                    myPictureRolling.IsVisible = true;
                    myPictureRolling.Images = CommunityData.Images;
                    myPictureRolling.NavigationUrl = CommunityData.NavigationUrl;
                }
                else
                {
                    myPictureRolling.IsVisible = false;
                }

                ChangeStateForIOS();

            }
            catch (Exception ex)
            {
                LogHelper.Error(this.GetType().Name, "Refresh", ex);
                myNativeListView.IsRefreshing = false;
                ChangeStateForIOS();
            }
        }

        /// <summary>
        /// Awaits the first data load before binding, so the lists are bound to the collections
        /// that BindingData created.
        /// </summary>
        public async void Page_Load()
        {

            await BindingData();
            myNativeListView.ItemsSource = CommunityData.MessageList;
            headerListView.ItemsSource = CommunityData.MessageGroupList;
            if (CommunityData.NavigationUrl != null && CommunityData.NavigationUrl.Count > 0)
            {
                myPictureRolling.IsVisible = true;
                myPictureRolling.Images = CommunityData.Images;
                myPictureRolling.NavigationUrl = CommunityData.NavigationUrl;
            }
            else
            {
                myPictureRolling.IsVisible = false;
            }
            ChangeStateForIOS();



        }

        /// <summary>
        /// Creates an empty DataPackage on first read, so callers never get null from this getter.
        /// </summary>
        public DataPackage CommunityData
        {
            get
            {
                if (_dataPackage == null)
                {
                    _dataPackage = new DataPackage();
                }
                return _dataPackage;
            }
            set
            {
                _dataPackage = value;
            }
        }


        /// <summary>
        /// Flashes the tapped group row grey for 250 ms; after the animation ends it opens the
        /// group's message list.
        /// </summary>
        void OnTapGestureRecognizerTapped(object sender, EventArgs e)
        {
            var stack = (StackLayout)sender;
            stack.Animate("ColorChanging", new Animation(f =>
            {
                stack.BackgroundColor = Color.FromHex("#E5E5E5");
            }, 0, 1), 0, 250, finished: async (a, finish) =>
            {
                stack.BackgroundColor = Color.Transparent;
                if (stack.BindingContext == null)
                {
                    return;
                }
                var group = (MessageGroup)stack.BindingContext;
                // A single MessagePage is created once with the group cache and reused; Initialize
                // loads the chosen group's id and label before each push.
                if (message_page == null)
                {
                    message_page = new MessagePage(josn_message_groups);
                }
                message_page.Initialize(group.GroupId, group.Label);

                await MainPage.Navigation.PushAsyncExt(message_page);
            });
        }

        /// <summary>
        /// First load of the page data; unlike Refresh it does not reset pageIndex, and it also
        /// sizes the carousel.
        /// </summary>
        async Task BindingData()
        {
            if (_dataPackage == null)
            {
                _dataPackage = new DataPackage();
            }
            var result = await HttpTools.RequestAsync<ResultBase<SheQuPageModel>>(new AppUrl("/agent/message/home"));
            if (result != null && result.data != null)
            {
                if (result.data.Groups != null)
                {
                    _dataPackage.MessageGroupList = new ObservableCollection<MessageGroup>(result.data.Groups);
                }

                if (result.data.Recommends != null)
                {
                    _dataPackage.MessageList = new ObservableCollection<Message>(result.data.Recommends.Data);
                }

                if (result.data.TopAds_1_67 != null)
                {
                    var ls = new List<string>();
                    var images = new List<string>();
                    foreach (var item in result.data.TopAds_1_67)
                    {
                        images.Add(item.Image);
                        ls.Add(item.Url);
                    }
                    var height = D.Device.GetDisplayHeight();
                    var width = D.Device.GetDisplayWidth();
                    // The carousel is square to the shorter screen side and 0.375 of it in height;
                    // for example a 1080 by 1920 display gives 1080 wide and 405 high.
                    myPictureRolling.HeightRequest = Math.Min(height, width) * 0.375;
                    myPictureRolling.WidthRequest = Math.Min(height, width);
                    myPictureRolling.Images = images;
                    myPictureRolling.NavigationUrl = ls;
                    _dataPackage.NavigationUrl = ls;
                    _dataPackage.Images = images;
                }
            }

        }

        /// <summary>
        /// Returns true only when the server accepted the like; a post that is already liked is not
        /// unliked, and the tap opens its detail page instead, returning false.
        /// </summary>
        async Task<bool> OnSupportClick(object sender, MessageItemEventArgs e)
        {
            bool result = true;
            if (e.Item != null && e.Item.HasZan)
            {
                await NavigationToPostDetailPage(e);
                return false;
            }

            // The zan flag sends the opposite of the current state, and the local flag and count
            // change only after the server returns true.
            var r1 = await HttpTools.RequestAsync<ResultBase<bool>>(new AppUrl("/agent/message/zan", "msgid=" + e.Item.MsgId, "zan=" + (!e.Item.HasZan)));
            if (r1 != null && r1.data)
            {
                e.Item.HasZan = !e.Item.HasZan;
                if (e.Item.HasZan)
                {
                    e.Item.ZanCount += 1;
                }
                else
                {
                    e.Item.ZanCount -= 1;
                }
            }
            result = r1 != null && r1.data;
            return result;
        }


        async void OnImageClick(object sender, ImageClickEventArgs e)
        {
            // Opens the tapped image's link through the main page's navigation stack.
            await XExtends.PushAsyncExt(MainPage.Navigation, e.Url);
        }

        async void OnRemiewClick(object sender, MessageItemEventArgs e)
        {
            await NavigationToPostDetailPage(e);

        }

        /// <summary>
        /// Link posts open a WebPage for their URL; other posts open the shared PostDetailPage.
        /// Exceptions here are caught and not rethrown, so a failed navigation does nothing
        /// visible.
        /// </summary>
        async Task NavigationToPostDetailPage(MessageItemEventArgs e)
        {
            try
            {

                if (e.Item != null && e.Item.Type == MessageType.LinkPage)
                {
                    // The URL host is replaced with Config.BaseHost and passed through WithToken
                    // before the web page is opened with the tab bar.
                    await MainPage.Navigation.PushAsyncExt(new WebPage(e.Item.Url.Replace("m.shop.example", Config.BaseHost).WithToken(), tabBar: true));
                    return;
                }
                if (postDetailPage == null)
                {
                    postDetailPage = new PostDetailPage();
                }
                postDetailPage.Page_Load(e.Item);
                await MainPage.Navigation.PushAsyncExt(postDetailPage);
                return;
            }
            catch (Exception ex)
            {
                var msg = ex.Message;
            }
        }

        /// <summary>
        /// Hides both old-iOS indicators once a load has finished or failed; it does nothing on
        /// other platforms.
        /// </summary>
        void ChangeStateForIOS()
        {
            if (!IosVersion)
            {
                return;
            }
            cf.HasMore.IsVisible = false;
            ((StackLayout)myNativeListView.Footer).IsVisible = false;
        }

        void InitializeComponentForIOS()
        {
            IosVersion = IsTureVersion();
            if (!IosVersion)
            {
                return;
            }


            // The XAML footer is removed and the factory's NoMore view is used instead, hidden
            // until ChangeState shows it.
            myNativeListView.Footer = null;
            cf.NoMore.IsVisible = false;
            myNativeListView.Footer = cf.NoMore;
            mAbsoluteLayout.Children.Add(cf.HasMore);
            // Centres the loading indicator over the page: position 0.5, 0.5 is proportional and
            // the size is automatic.
            AbsoluteLayout.SetLayoutBounds(cf.HasMore, new Rectangle(0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            AbsoluteLayout.SetLayoutFlags(cf.HasMore, AbsoluteLayoutFlags.PositionProportional);

        }

        /// <summary>
        /// 检查系统版本
        /// </summary>
        /// <returns></returns>
        bool IsTureVersion()
        {
            // Takes the major version from the text before the first dot; for example "7.1" gives
            // 7 and returns true, while "10.3" gives 10 and returns false.
            if (Device.OS != TargetPlatform.iOS)
            {
                return false;
            }
            var version = Xamarin.Forms.DependencyService.Get<IDevice>().GetSystemVersion();
            int index = version.IndexOf(".");
            int versionMain = Convert.ToInt32(version.Substring(0, index));
            if (versionMain < 8)
            {
                return true;
            }

            return false;
        }

    }
}
