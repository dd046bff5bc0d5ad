/*
 * Drives a Xamarin.Forms page for writing a post. The constructor builds a header whose right-hand
 * label calls Submit, starts filling the board picker and wires the popup buttons. InitGroupPicker
 * fills GourpList, and Submit reads the chosen board back from it by the picker's SelectedIndex,
 * so the picker items and GourpList must stay in the same order. ShowDialog stores each popup it
 * opens in choosePopup, and the popup button handlers close it. After a successful post the page
 * broadcasts the new message, opens its detail page and removes every page with ClassId
 * "FaBuPage", this one included.
 */
using ValreVik.Models;
using ValreVik.UIComponents;
using Cynovio.Syledex.AppModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ValreVik.UICommunity {
    public partial class FaBuPage : PageBase {

        /// <summary>
        /// Cached JSON of the board list, tried before any network request.
        /// </summary>
        CacheString groupData;

        /// <summary>
        /// Boards in the same order as myPicker.Items.
        /// </summary>
        List<MessageGroup> GourpList;

        /// <summary>
        /// Board to preselect; if no listed board has this id, the picker stays at -1.
        /// </summary>
        long GourpId;

        /// <summary>
        /// Stops a second request while one is pending; cleared once the response is handled,
        /// whether it succeeded or failed.
        /// </summary>
        bool IsSubmit;

        /// <summary>
        /// Null until ShowDialog first runs, which is why the cancel handlers check it.
        /// </summary>
        Popup choosePopup;

        public FaBuPage(CacheString groups, long groupid) {
            // Submit looks for this ClassId when clearing compose pages off the stack.
            ClassId = "FaBuPage";
            InitializeComponent();

            this.groupData = groups;
            this.GourpId = groupid;
            uploadControl.pageBase = this;

            DefaultContent = mAbsoluteLayout;
            var header = new MyHeader(this, true);
            var param = new Label {
                Text = "发布 ",
                FontSize = Device.OnPlatform<int>(16, 18, 18),
                HeightRequest = Device.OnPlatform<int>(40, 50, 50),
                WidthRequest = Device.OnPlatform<int>(40, 50, 50),
                TextColor = Color.White,
                XAlign = TextAlignment.Center,
                YAlign = TextAlignment.Center,
            };
            param.OnClick(() => {
                Submit();
            });
            header.SetRightButton(param);
            header.Title = "发帖";
            header.BackButton.Text = "\uE62E";
            header.BackButton.FontSize = Device.OnPlatform<int>(18, 20, 20);
            // Index 0 puts the header above the XAML content.
            this.myStackLayout.Children.Insert(0, header);
            // Not awaited, so the picker may fill after the constructor returns; until then Submit
            // stops at the SelectedIndex check.
            InitGroupPicker();

            titleXentry.Focused += OnFocused;
            contentXeditor.Focused += OnFocused;

            RegionterEvent();

            if (Device.OS == TargetPlatform.iOS) {
                this.myPicker.Title = "  选择板块";
            }
        }

        void RegionterEvent() {

            xcLabel.OnClick(() => {
                // The two source buttons differ only in the argument passed to UploadPic.
                uploadControl.UploadPic(0);
                choosePopup.Close();
            });

            cancel.OnClick(() => {
                if (choosePopup != null) {
                    choosePopup.Close();
                }
            });

            cancel2.OnClick(() => {
                    if (choosePopup != null) {
                        choosePopup.Close();
                    }
            });

            downLoad.OnClick(() => {
                uploadControl.UploadPic(1);
                choosePopup.Close();
            });
        }


        /// <summary>
        /// Focusing the title or content field scrolls the form back to the top.
        /// </summary>
        void OnFocused(object sender, FocusEventArgs e) {
            this.mainScrollView.ScrollToAsync(0, 0, true);
        }



        async void Submit() {
            // Checks run in this order: board, title, content, then the pending guard; each
            // failure returns before any request is sent.
            if (myPicker.SelectedIndex == -1) {
                this.DisplayBubble("请选择发布板块");
                return;
            }
            if (string.IsNullOrEmpty(this.titleXentry.Text)) {
                this.DisplayBubble("请输入标题");
                return;
            }
            if (string.IsNullOrEmpty(this.contentXeditor.Text)) {
                this.DisplayBubble("请输入内容");
                return;
            }
            if (this.IsSubmit) {
                return;
            }
            this.IsSubmit = true;
            int groupId = GourpList[this.myPicker.SelectedIndex].GroupId;
            // Title and content are percent-escaped; the bool concatenates as "True" or "False".
            var val = new List<string> 
                { "groupid=" + groupId, 
                  "title=" + Uri.EscapeDataString(titleXentry.Text), 
                  "content=" + Uri.EscapeDataString(contentXeditor.Text), 
                  "anonymity=" + checkBox.Checked
                };
            // One images field per uploaded URL, so three pictures add three images entries.
            foreach (var item in this.uploadControl.UploadUrlList) {
                val.Add("images=" + item);
            }

            var result = await HttpTools. 
                RequestAsync<ResultBase<Message>>((string)new AppUrl("/agent/message/write"), val.ToArray());
            if (result != null && result.data != null) {
                this.DisplayBubble("帖子发布成功");
                await Task.Delay(1000);
                MessagingCenter.Send<FaBuPage, Message>(this, "fabu", result.data);
                var page = new PostDetailPage();
                page.Page_Load(result.data);
                await this.Navigation.PushAsyncExt(page);

                // The stack is copied first because RemovePage changes NavigationStack during the
                // loop.
                var list = this.Navigation.NavigationStack.ToList();
                foreach (Page item in list) {
                    if (item.ClassId == "FaBuPage") {
                        this.Navigation.RemovePage(item);
                    }
                }
            } else {
                // A null result is reported as a timeout; otherwise the server's msg is shown.
                if (result == null) {
                    this.DisplayBubble("网络连接超时");
                } else {
                    this.DisplayBubble(result.msg);
                }
            }
            this.IsSubmit = false;

        }

        async void InitGroupPicker() {
            // Falls back to the server when the cached JSON gives no result, no data or an empty
            // list.
            var val = JsonHelper.Deserialize<ResultBase<List<MessageGroup>>>(groupData.ToString());
            if (val == null || val.data == null || val.data.Count <= 0) {
                val = await HttpTools.
                    RequestAsync<ResultBase<List<MessageGroup>>>((string)new AppUrl("/agent/message/groups"));
            }

            if (val != null && val.data != null && val.data.Count > 0) {
                // Keeps only public boards with positive ids, sorted by Sort.
                this.GourpList = val.data.Where(x => x.GroupId > 0).Where(x => x.IsPublic)
                    .OrderBy(x => x.Sort).ToList();
                foreach (var item in this.GourpList) {
                    if (Device.OS == TargetPlatform.iOS) {
                        // Pads iOS labels to match the padded picker title; this alters Label on
                        // the list's objects.
                        item.Label = "  " + item.Label;
                    }
                    this.myPicker.Items.Add(item.Label);

                }
                // No break, so if ids repeat the last match wins.
                for (int i = 0; i < GourpList.Count; i++) {
                    if (GourpList[i].GroupId == GourpId) {
                        this.myPicker.SelectedIndex = i; ;
                    }
                }
            }
        }

        void OnAddPictureClick(object sender, EventArgs e) {
            ShowDialog(this.SaveStackLayout, 165.5);
        }


        void OnLongPress(object sender, EventArgs e) {
            ShowDialog(this.deleteStackLayout, 120);
            this.delete.OnClick(() => {
                // The sender must be the picture's AbsoluteLayout for this cast to succeed.
                this.uploadControl.RemovePic((AbsoluteLayout)sender);
                choosePopup.Close();
            });
        }

        /// <summary>
        /// Shows the popup, hides the panel, waits 500 ms, places the panel below the screen and
        /// slides it up over 250 ms. With height 800 and fixheight 120, dd is 680, so the panel
        /// stops at 725 on iOS and 680 elsewhere.
        /// </summary>
        async void ShowDialog(View element, double fixheight) {
            choosePopup = new Popup(this.mAbsoluteLayout, element, true, false);
            // Takes the panel out of the page layout before it is shown in the popup.
            mAbsoluteLayout.Children.Remove(element);
            element.WidthRequest = D.Device.GetDisplayWidth();
            element.IsVisible = false;
            choosePopup.Position = new Point(0, 0);
            choosePopup.Opacity = 0.3;
            choosePopup.Show();
            await Task.Delay(500);
            var height = D.Device.GetDisplayHeight();
            element.TranslationY = height;
            var dd = height - fixheight;
            element.IsVisible = true;
            await element.TranslateTo(element.TranslationX, Device.OnPlatform<double>(dd + 45, dd, dd), 250, Easing.Linear);
        }


    }
}
