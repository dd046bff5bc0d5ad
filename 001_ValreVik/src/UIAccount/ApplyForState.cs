/*
 * Status page for a submitted application. It starts in the under-review state and switches its
 * two labels whenever a "state" message arrives from a sender of type T.
 */
using ValreVik.UIComponents;
using Xamarin.Forms;

namespace ValreVik.UIAccount
{
    /// <summary>
    /// 报名申请状态(T发送"state":"success"审核中 / "fail"未通过)
    /// </summary>
    public class ApplyForState<T> : PageBase where T : class
    {
        Label LblState;
        Label LblTip;

        public ApplyForState()
        {
            this.Title = "申请状态";
            var header = new MyHeader(this, true);
            header.SetRightButton(null);
            LblState = new Label
            {
                FontSize = 18,
                TextColor = PhoneAccessColor,
                HorizontalOptions = LayoutOptions.Center
            };
            LblTip = new Label
            {
                FontSize = 14,
                TextColor = MainPageFontColor,
                HorizontalOptions = LayoutOptions.Center
            };
            // Set before subscribing, so the page shows the under-review text until a message
            // arrives.
            SetState("success");
            // Only messages sent with a T as sender and a string argument reach this handler.
            MessagingCenter.Subscribe<T, string>(this, "state", (sender, state) => SetState(state));
            SetContent(new StackLayout
            {
                Padding = 0,
                Spacing = 20,
                Children =
                {
                    header,
                    LblState,
                    LblTip
                }
            });
        }

        void SetState(string state)
        {
            // Only the exact string "fail" selects the rejected text; any other value, including
            // null, shows under review.
            if (state == "fail")
            {
                LblState.Text = "很抱歉，您的申请暂未通过审核";
                LblTip.Text = "如有疑问请联系客服";
            }
            else
            {
                LblState.Text = "您的申请已提交，正在审核中";
                LblTip.Text = "审核通过后即可登录友店";
            }
        }
    }
}
