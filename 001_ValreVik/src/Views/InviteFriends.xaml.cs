/*
 * Builds an invite page whose list header, team list and footer all bind to one shared view model,
 * so loading or changing data there updates every view. As rows scroll into view, the page asks
 * the view model for another page of team members once the last row appears. A rewards link opens
 * a popup that lists the view model's reward details, numbered in order. Tapping the image opens a
 * share panel whose texts and image come from the view model's share settings and the logged-in
 * user's id.
 */
using Cynovio.Syledex.AppModel;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValreVik.Helper;
using ValreVik.UIPartial;
using ValreVik.UIComponents;
using ValreVik.UICommunity;

namespace ValreVik.Views
{
    public partial class InviteFriends : PageBase
    {
        ViewModels.YaoqingViewModel viewModel;
        class Msg
        {
            public Msg(string mum, string text) {
                Num = mum;
                Text = text;
            }
            public string Num { get; set; }
            public string Text { get; set; }
        }
        public InviteFriends()
        {
            InitializeComponent();

            var myHeader = new UIComponents.MyHeader(this, true);
            myHeader.Title = "邀请好友";
            myHeader.SetRightButton(null);
            mStackLayout.Children.Insert(0, myHeader);

            // The share panel is later built on this layout, so it must be set before any image
            // tap.
            this.DefaultContent = mAbsoluteLayout;

            viewModel = new ViewModels.YaoqingViewModel();
            listViewHeader.BindingContext = viewModel;
            mListView.BindingContext = viewModel;
            footerStackLayout.BindingContext = viewModel;   

            // The list's rows come from the view model's Team collection through this binding, not
            // from code.
            mListView.SetBinding(ItemsView<Cell>.ItemsSourceProperty, "Team");
            moreRewards.OnClick(() => { MoreRewards(); });
            // Clearing the selection at once means no row stays highlighted after a tap.
            mListView.ItemSelected += (sender, e) =>
            {
                ((ListView)sender).SelectedItem = null;
            };
        }
        /// <summary>
        /// 查看更多邀友奖励
        /// </summary>
        void MoreRewards()
        {
            var pop = new UIPartial.PopupBox_Yaoqing();
            pop.ItemSource = GetNewMsg();
            pop.Click += (s, a) =>
            {
                DistoryPopup();
            };
            DisplayPopup(pop);
        }
        /// <summary>
        /// Returns null when there is no view model or no reward details, and the popup then gets a
        /// null item source.
        /// </summary>
        List<Msg> GetNewMsg()
        {
            if (this.viewModel == null || this.viewModel.JiangliDetail == null) return null;
            var msg = new List<Msg>();
            for(int i = 0;i<this.viewModel.JiangliDetail.Count;i++)
            {
                // Numbering starts at one, so the third detail gets the label "3、".
                string num = (i + 1).ToString() + "、";
                Msg m = new Msg(num, this.viewModel.JiangliDetail[i].Trim());
                msg.Add(m);
            }
            return msg;
        }

        async void OnImageTaped(object sender, EventArgs e)
        {
            ShareMessage(this.DefaultContent);
        }
        void OnItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            if (viewModel == null) return;
            if (viewModel.Team == null || e.Item == null) return;
            // Only the appearance of the row whose AgentUserId matches the last team member's can
            // trigger loading more.
            if (((AgentTeam)e.Item).AgentUserId != viewModel.Team.LastOrDefault().AgentUserId) return;
            // The member count is divided by ten and rounded up: 25 members give 3, so nothing
            // loads once PageIndex is 4 or more.
            var count = Math.Ceiling(((double)viewModel.Team.Count) / 10);
            if (count < viewModel.PageIndex) return;
            try
            {
                // CanExecute is checked first so a load that the command does not allow is never
                // started.
                if (viewModel.LoadMoreCommand.CanExecute(null))
                {
                    viewModel.LoadMoreCommand.Execute(null);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(GetType().Name, "OnItemAppearing", ex);
            }
        }

        void ShareMessage(AbsoluteLayout abs)
        {
            if (viewModel == null) return;

            var share = new NSharePanel(abs);
            share.ShowLastButton();
            var content = viewModel.ShareConent == null ? "" : viewModel.ShareConent.Value;
            var imgurl = viewModel.ShareConent == null ? "" : viewModel.ShareConent.Key;
            // Values longer than ten characters keep the first ten plus "...", so a 15-character
            // text yields 13 characters.
            var title = viewModel.ShareConent == null ? "" : viewModel.ShareConent.Value.Length > 10 ? viewModel.ShareConent.Value.Substring(0, 10) + "..." : viewModel.ShareConent.Value;
            // The view model's SMS text is a format string whose {0} becomes the login user id,
            // and the result is used for both copying and SMS.
            var msgContent = viewModel.ShareSmsContent == null ? "" : String.Format(viewModel.ShareSmsContent,Config.LoginUserId);
            share.ShareContent = new NSharePanel.ShareData()
            {
                Content = content,
                ImageUrl = imgurl,
                Titel = title,
                Url = "http://m.shop.example/yaoqing/" + Config.LoginUserId,
                CopyUrl = msgContent,
                SmsContent = msgContent
            };
            share.Show();
        }
        /// <summary>
        /// Shows exactly one of the has-more and no-more markers, and leaves both untouched for any
        /// other value.
        /// </summary>
        void ChangeState(NoMoreType type)
        {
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
        class MyWebPage : UIComponents.WebPage
        {
            public MyWebPage(string source, bool withrightbutton = true)
                : base(source, withrightbutton)
            {
            }
            /// <summary>
            /// Exposes the base page's header field to code outside the web page.
            /// </summary>
            public MyHeader Header
            {
                get { return header; }
            }
        }
    }
}
