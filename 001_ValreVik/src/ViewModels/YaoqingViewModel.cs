/*
 * Loads the invite page's data one page at a time from "/agent/yaoqing/index". Each successful
 * load appends team members, replaces the reward texts and share content, and updates HasMore. The
 * constructor starts the first load, and LoadMoreCommand starts later ones only while more pages
 * remain and no request is in flight. A failure shows a bubble message and leaves the page count
 * unchanged.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using ValreVik.Models;
using Cynovio.Syledex.AppModel;
using Cynovio.Syledex.AppModel.PageModel;
using Xamarin.Forms;

namespace ValreVik.ViewModels
{
    /// <summary>
    /// 邀请好友:战队成员(分页)、奖励制度、分享内容
    /// </summary>
    public class YaoqingViewModel : BaseViewModel
    {
        bool hasMore = true;
        bool isLoading;
        string jiangliSummary;
        NameValuePair<string, string> shareConent;

        public YaoqingViewModel()
        {
            Team = new ObservableCollection<AgentTeam>();
            // CanExecute blocks a second request while one is running and after the last page has
            // arrived.
            LoadMoreCommand = new Command(LoadMore, () => HasMore && !isLoading);
            LoadMore();
        }

        /// <summary>
        /// 战队成员
        /// </summary>
        public ObservableCollection<AgentTeam> Team { get; private set; }

        /// <summary>
        /// 已加载的页数
        /// </summary>
        public int PageIndex { get; private set; }

        public bool HasMore
        {
            get { return hasMore; }
            set { hasMore = value; OnPropertyChanged(); }
        }

        public ICommand LoadMoreCommand { get; private set; }

        /// <summary>
        /// 奖励制度 简洁版
        /// </summary>
        public string JiangliSummary
        {
            get { return jiangliSummary; }
            set { jiangliSummary = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// 奖励制度 详细版
        /// </summary>
        public List<string> JiangliDetail { get; set; }

        /// <summary>
        /// 分享图片(Key)和内容(Value)
        /// </summary>
        public NameValuePair<string, string> ShareConent
        {
            get { return shareConent; }
            set { shareConent = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// 邀请短信模板
        /// </summary>
        public string ShareSmsContent { get; set; }

        async void LoadMore()
        {
            isLoading = true;
            // Requests the next page number; for example, PageIndex 2 sends "pg=3". PageIndex
            // moves only after a good response, so a failed page is requested again next time.
            var result = await HttpTools.RequestAsync<ResultBase<YaoQingPageModel>>(new AppUrl("/agent/yaoqing/index", "pg=" + (PageIndex + 1)));
            // isLoading is cleared before the result is checked, so a failed request also frees
            // the command for a retry.
            isLoading = false;
            if (result == null || result.data == null)
            {
                // A null result is reported as a network problem; otherwise the server's msg is
                // shown.
                DisplayBubble(result == null ? "您的网络状况不甚佳" : result.msg);
                return;
            }
            PageIndex++;
            JiangliSummary = result.data.JiangliSummary;
            JiangliDetail = result.data.JiangliDetail;
            ShareConent = result.data.ShareConent;
            ShareSmsContent = result.data.ShareSmsContent;
            // When there is no team list, paging ends by setting HasMore to false.
            if (result.data.Team != null && result.data.Team.Data != null)
            {
                foreach (var item in result.data.Team.Data)
                    Team.Add(item);
                HasMore = result.data.Team.HasMore;
            }
            else
            {
                HasMore = false;
            }
        }
    }
}
