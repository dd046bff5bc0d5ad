/*
 * Builds a reply form: a header with a send label, a multi-line editor and an anonymity checkbox.
 * Tapping send runs Submit, which rejects blank text and ignores taps while a request is pending.
 * It then posts the reply fields from the supplied package to the reply endpoint. On success it
 * broadcasts a "huifu" message and pops the page; on failure it shows a bubble.
 */
using System;
using ValreVik.Models;
using ValreVik.UIComponents;
using Cynovio.Syledex.AppModel;
using Xamarin.Forms;

namespace ValreVik.UICommunity
{
    /// <summary>
    /// 回复帖子或回复楼层
    /// </summary>
    public class ReplyPage : PageBase
    {
        /// <summary>
        /// Supplies MsgId, Floor, PKID and Name; it is set before any UI is built, so Submit can
        /// rely on it.
        /// </summary>
        ReplyDataPck Pck;
        Editor EdContent;
        CheckBox checkBox;
        /// <summary>
        /// Set while a request is in flight so repeated taps on send do not post duplicates;
        /// cleared as soon as the await returns.
        /// </summary>
        bool IsSubmit;

        public ReplyPage(ReplyDataPck pck)
        {
            this.Pck = pck;
            this.Title = "回复";
            var header = new MyHeader(this, true);
            // Device.OnPlatform takes iOS, Android and Windows Phone values in that order, so the
            // font is 16 on iOS and 18 elsewhere.
            var send = new Label
            {
                Text = "发送 ",
                FontSize = Device.OnPlatform<int>(16, 18, 18),
                HeightRequest = Device.OnPlatform<int>(40, 50, 50),
                WidthRequest = Device.OnPlatform<int>(40, 50, 50),
                TextColor = Color.White,
                XAlign = TextAlignment.Center,
                YAlign = TextAlignment.Center,
            };
            send.OnClick(() =>
            {
                Submit();
            });
            header.SetRightButton(send);
            EdContent = new Editor
            {
                HeightRequest = 200,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,
            };
            checkBox = new CheckBox();
            SetContent(new StackLayout
            {
                Padding = 0,
                Spacing = 0,
                Children =
                {
                    header,
                    new Label
                    {
                        Text = "回复 " + pck.Name,
                        TextColor = Color.FromHex("#666"),
                        FontSize = Device.OnPlatform<int>(14, 16, 16)
                    },
                    new StackLayout
                    {
                        Padding = 1,
                        BackgroundColor = Color.FromHex("#E5E5E5"),
                        Children = { EdContent }
                    },
                    new StackLayout
                    {
                        Padding = new Thickness(10, 5),
                        Orientation = StackOrientation.Horizontal,
                        Children = { checkBox, new Label { Text = "匿名", TextColor = Color.FromHex("#666") } }
                    }
                }
            });
        }

        async void Submit()
        {
            // Checked before the in-flight flag, so blank input never sets IsSubmit.
            if (string.IsNullOrWhiteSpace(EdContent.Text))
            {
                this.DisplayBubble("请输入回复内容");
                return;
            }
            if (this.IsSubmit)
            {
                return;
            }
            this.IsSubmit = true;
            // Only the content is URI-escaped; the bool checkbox value is appended as "True" or
            // "False".
            var result = await HttpTools.RequestAsync<ResultBase<MessageReply>>((string)new AppUrl("/agent/message/reply"),
                "msgid=" + Pck.MsgId, "content=" + Uri.EscapeDataString(EdContent.Text), "parentfloor=" + Pck.Floor, "parentid=" + Pck.PKID, "anonymity=" + checkBox.Checked);
            this.IsSubmit = false;
            if (result != null && result.success)
            {
                // The message is sent before PopAsync, while this page is still on the navigation
                // stack.
                MessagingCenter.Send<ReplyPage, bool>(this, "huifu", true);
                await Navigation.PopAsync();
            }
            else
            {
                // A null result gets a fixed timeout text; otherwise the server's msg is shown.
                this.DisplayBubble(result == null ? "网络连接超时" : result.msg);
            }
        }
    }
}
