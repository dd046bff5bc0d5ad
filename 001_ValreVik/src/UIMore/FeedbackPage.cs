/*
 * Builds a feedback form page with a header, a remaining-character counter, a multi-line editor
 * capped at 100 characters and a submit button, and sends the text to a server endpoint. The
 * constructor creates and lays out every control, attaches the button's click handler, and finally
 * calls Page_Load to attach the editor's text handler. Each edit recomputes the counter and trims
 * the text to 100 characters. A submit disables the button, awaits the request, reports the
 * outcome in a bubble and then re-enables the button.
 */
using ValreVik.UIComponents;
using System;
using System.Collections.Generic;
using System.Net.Http;
using Xamarin.Forms;

namespace ValreVik.UIMore
{
    public class FeedbackPage : PageBase
    {
        /// <summary>
        /// These controls are fields rather than locals so that both handlers can read and update
        /// them after the constructor has built them.
        /// </summary>
        protected Label LblLeftCount;
        protected Editor EdContent;
        protected Button BtnCommit;
        /// <summary>
        /// Subscribing here depends on EdContent already existing, so this only works because the
        /// constructor calls it after creating the editor.
        /// </summary>
        protected void Page_Load()
        {
            EdContent.TextChanged += EdContent_TextChanged;
        }

        protected void EdContent_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The count is written before trimming, so pasting 103 characters first shows -3. The
            // Remove below changes Text, which raises this event again, and that second pass
            // writes 0.
            LblLeftCount.Text = (100 - EdContent.Text.Length).ToString();
            if (EdContent.Text.Length > 100)
            {
                // Remove(100) keeps the first 100 characters and drops everything after them.
                EdContent.Text = EdContent.Text.Remove(100);
            }
        }

        /// <summary>
        /// This is async void because it is an event handler, so nothing awaits it and the button
        /// state is the only guard while it runs.
        /// </summary>
        protected async void BtnCommit_Clicked(object sender, EventArgs e)
        {
            // Empty or whitespace-only content is rejected before any request is made.
            if (string.IsNullOrWhiteSpace(EdContent.Text))
            {
                this.DisplayBubble("内容不可为空",4);
                return;
            }
            BtnCommit.Text = "正在提交";
            // Disabling the button during the await stops repeated taps from sending the same
            // feedback more than once.
            BtnCommit.IsEnabled = false;
            // The content is percent-encoded so that characters such as & or = in the feedback
            // cannot break the query. The AppUrl value is assigned to a string, which relies on an
            // implicit conversion.
            string url = new Models.AppUrl("/public/feedback", "content=" + Uri.EscapeDataString(EdContent.Text));
            var result = await HttpTools.RequestAsync<Cynovio.Syledex.AppModel.ResultBase<int>>(url);
            // A null result is reported as a network problem, which keeps it separate from a
            // server reply whose success flag is false.
            if (result == null)
            {
                this.DisplayBubble("您的网络状况不甚佳",4);
            }
            else if (result.success)
            {
                this.DisplayBubble("提交成功",4);
            }
            else
            {
                this.DisplayBubble("系统繁忙",4);
            }
            // The original caption and enabled state are restored on every path that reaches here,
            // whatever the outcome.
            BtnCommit.Text = "提交";
            BtnCommit.IsEnabled = true;
        }


        public FeedbackPage()
        {
            this.Title = "意见反馈";
            var header = new UIComponents.MyHeader(this, true);
            header.SetRightButton(null);
            // The counter starts at 100 to match the empty editor, since TextChanged has not fired
            // yet.
            LblLeftCount = new Label
            {
                Text = "100",
                TextColor = Color.FromHex("#666"),
                FontSize = Device.OnPlatform<int>(14, 16, 16)
            };
            var label2 = new Label
            {
                Text = "请提交您的意见建议",
                HorizontalOptions = LayoutOptions.FillAndExpand,
                TextColor = Color.FromHex("#666"),
                FontSize = Device.OnPlatform<int>(14, 16, 16)
            };
            var label3 = new Label
            {
                Text = "还可以输入",
                TextColor = Color.FromHex("#666"),
                FontSize = Device.OnPlatform<int>(14, 16, 16),
            };
            var label4 = new Label
            {
                Text = "/100字",
                TextColor = Color.FromHex("#666"),
                FontSize = Device.OnPlatform<int>(14, 16, 16)
            };
            this.EdContent = new Editor
            {
                HeightRequest = 200,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,
            };

            this.BtnCommit = new Button
            {
                Text = "提交",
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("#D74200"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 45,
                BorderRadius = Device.OnPlatform<int>(5, 2, 2)
            };
            BtnCommit.Clicked += BtnCommit_Clicked;
            SetContent(new StackLayout
            {
                Padding=0,
                Spacing=0,
                VerticalOptions=LayoutOptions.FillAndExpand,
                HorizontalOptions=LayoutOptions.FillAndExpand,
                Children =
                {
                    header,
                     new StackLayout{
                         Padding=new Thickness(10,5),
                         Spacing=0,
                         BackgroundColor=Color.FromHex("#FBFBFB"),
                         Orientation=StackOrientation.Horizontal,
                         Children=
                         {
                             label2,
                             label3,
                             LblLeftCount,
                             label4
                         }
                     },
                     new StackLayout{
                         Padding=new Thickness(10,2),
                         BackgroundColor=Color.FromHex("#FBFBFB"),
                         Children={
                             new StackLayout{
                                 // The 1-unit padding on a gray background around the white editor
                                 // leaves a thin gray outline around it.
                                 Padding=1,
                                 HorizontalOptions=LayoutOptions.FillAndExpand,
                                 HeightRequest=200,
                                 BackgroundColor=Color.FromHex("#E5E5E5"),
                                 Children={EdContent}
                             }
                         }
                     },
                     new StackLayout{
                         Padding=new Thickness(10,10),
                         BackgroundColor=Color.FromHex("#FBFBFB"),
                         Children={BtnCommit}
                     }   
                }
            });
            // This must stay after EdContent is assigned above, or the subscription in Page_Load
            // would find no editor.
            Page_Load();
        }
    }
}
