/*
 * Runs a phone-number registration form: a phone field, an SMS-code field with a code-request
 * button, two password fields and a next button. The code button checks the phone format and asks
 * the server whether the phone is already registered. It then requests an SMS code and drives a
 * countdown on the button. The next button validates every field locally and sends the
 * registration. It then stores the returned user id, navigates according to the returned error
 * code, sends device details and sets the Insights identity. The constructor must create every
 * control before it calls Page_Load, because Page_Load subscribes the handlers to those controls.
 */
using System;
using Xamarin.Forms;
using ValreVik.Models;
using Cynovio.Syledex.AppModel;
using System.Text.RegularExpressions;
using ValreVik.UIComponents;

namespace ValreVik.UIAccount
{
    public class RegisterPage : PageBase
    {
        /// <summary>
        /// Read by both handlers and by the back button; MaxLength 11 caps input at a mainland
        /// mobile number's length.
        /// </summary>
        private XEntry PhoneNumEntry;
        private XEntry ValidateCodeEntry;
        private XButton GetValidateButton;
        private Label SettingPwdLabel;
        private XEntry PwdEntry;
        private XEntry ComfirmPwdEntry;
        private XButton NextButton;


        /// <summary>
        /// Called once, at the end of the constructor; a second call would subscribe each handler
        /// again, so one click would run it twice.
        /// </summary>
        public void Page_Load()
        {
            NextButton.Clicked += NextButton_Clicked;
            GetValidateButton.Clicked += GetValidateButton_Clicked;
        }

        /// <summary>
        /// Called first in both click handlers so the keyboard is dismissed before bubbles or
        /// navigation appear.
        /// </summary>
        private void UnFocusEntry()
        {
            this.PhoneNumEntry.Unfocus();
            this.ValidateCodeEntry.Unfocus();
            this.PwdEntry.Unfocus();
            this.ComfirmPwdEntry.Unfocus();
        }

        async void GetValidateButton_Clicked(object sender, EventArgs e)
        {
            UnFocusEntry();
            // The sender is GetValidateButton as wired in Page_Load; every later state change is
            // applied to this reference.
            var validateButton = (Button)sender;
            // Captured by the timer lambda below; the timer keeps ticking only while the lambda
            // returns true, so setting this to false ends the countdown.
            bool IsRuning = true;
            if (string.IsNullOrEmpty(this.PhoneNumEntry.Text))
            {
                DisplayBubble("请输入手机号");
                return;
            }
            // The format check runs on the untrimmed text, while the requests below send the
            // trimmed phone.
            if (!Regex.IsMatch(this.PhoneNumEntry.Text, CommTools.Regex_Phone))
            {
                DisplayBubble("请输入正确的手机号");
                return;
            }
            //1.判断手机号是否已经被注册
            var resP =await HttpTools.RequestAsync<ResultBase<bool>>(new AppUrl("/account/exist?phone=" + this.PhoneNumEntry.Text.Trim()));
            // Blocks only when the lookup succeeded and reported true; a null or failed lookup
            // falls through and the code is still requested.
            if (resP != null && resP.success && resP.data)
            {
                DisplayBubble("您的手机号已经被注册");
                return;
            }
            //2.修改按钮状态
            validateButton.IsEnabled = false;
            validateButton.BackgroundColor = Color.FromHex("#D6DBE9");
            validateButton.Text = "正在发送...";
            //3.请求发送手机号并倒计时
           
            ResultBase res = await HttpTools.RequestAsync<ResultBase>(new AppUrl(
                   "/account/sendsmscode?phone=" + this.PhoneNumEntry.Text.Trim()));
            // A null result is treated as a network failure, and the button is restored to its
            // initial text, colour and enabled state.
            if (res == null)
            {
                DisplayBubble("网络请求失败"); IsRuning = false;
                validateButton.Text = "获取验证码";
                validateButton.IsEnabled = true;
                validateButton.BackgroundColor = Color.White;
                return;
            }
            // Server-side refusal shows the server's own message and restores the button the same
            // way as a network failure.
            if (!res.success)
            {
                DisplayBubble(res.msg);
                IsRuning = false;
                validateButton.Text = "获取验证码";
                validateButton.IsEnabled = true;
                validateButton.BackgroundColor = Color.White;
                return;
            }
            else
            {
                // Trace: the first tick, one second after sending, shows 60; each tick decrements.
                // On the 61st tick oneMinute is 0, so the button is reset and enabled and the
                // lambda returns false, roughly 61 seconds after the send.
                int oneMinute = 60;
                Device.StartTimer(TimeSpan.FromSeconds(1), () =>
                {
                    validateButton.Text = "已发送(" + oneMinute + ")";
                    if (oneMinute <= 0)
                    {
                        IsRuning = false;
                        validateButton.Text = "获取验证码";
                        validateButton.IsEnabled = true;
                        validateButton.BackgroundColor = Color.White;
                    }
                    oneMinute--;
                    return IsRuning;
                });
            }
        }
        async void NextButton_Clicked(object sender, EventArgs e)
        {
            // Disabled up front to block double submission; every early return below re-enables
            // it, as does the end of the method.
            NextButton.IsEnabled = false;
            UnFocusEntry();
            if (string.IsNullOrEmpty(this.PhoneNumEntry.Text))
            {
                DisplayBubble("请输入手机号");
                NextButton.IsEnabled = true;
                return;
            }
            if (string.IsNullOrEmpty(this.ValidateCodeEntry.Text))
            {
                DisplayBubble("请输入验证码");
                NextButton.IsEnabled = true;
                return;
            }
            if (string.IsNullOrEmpty(this.PwdEntry.Text))
            {
                DisplayBubble("请输入密码");
                NextButton.IsEnabled = true;
                return;
            }
            if (string.IsNullOrEmpty(this.ComfirmPwdEntry.Text))
            {
                DisplayBubble("请输入确认密码");
                NextButton.IsEnabled = true;
                return;
            }
            // Exact, case-sensitive comparison, matching the placeholder's warning about letter
            // case.
            if (this.PwdEntry.Text != this.ComfirmPwdEntry.Text)
            {
                DisplayBubble("两次输入的密码不一致，请确认！");
                NextButton.IsEnabled = true;
                return;
            }
            // Only the confirm field is matched against the pattern, which suffices because it
            // already equals PwdEntry here.
            if (!Regex.IsMatch(this.ComfirmPwdEntry.Text, CommTools.Regex_Pwd))
            {
                DisplayBubble("密码由6-20位英文,数字,字符组成");
                NextButton.IsEnabled = true;
                return;
            }
            //1.请求服务
           var res =await HttpTools.RequestAsync<ResultBase<int>>(new AppUrl(
                  "/account/regist", "phone=" + this.PhoneNumEntry.Text.Trim(),
                  "smscode=" + this.ValidateCodeEntry.Text.Trim(), "pwd=" + this.ComfirmPwdEntry.Text));
            // A null result means the request failed outright; a non-success result shows the
            // server message instead.
            if (res == null) { DisplayBubble("网络请求失败"); NextButton.IsEnabled = true; return; }
            if (!res.success) { DisplayBubble(res.msg); NextButton.IsEnabled = true; return; }
            // The user id is saved before any navigation, so it is set even when the error code
            // matches no branch below.
            Config.LoginUserId = res.data;
            LoginLogService.SaveOrUpdate(res.data, PhoneNumEntry.Text, DateTime.Now);
            //2.根据信息跳转
            ApplyForState<RegisterPage> applyFor = new ApplyForState<RegisterPage>();
            // The server's error code, not success alone, decides the next page; an unmatched code
            // pushes nothing, but the device update below still runs.
            switch (res.errorcode)
            {
                case ErrorCode.账户已注册未报名:
                    var page = new BaomingPage<RegisterPage>();
                    // The page is built before the message is sent, and MessagingCenter delivers
                    // only to subscribers registered at the time of Send.
                    MessagingCenter.Send<RegisterPage, string>(this, "PhoneNum", this.PhoneNumEntry.Text);
                    await this.Navigation.PushAsyncExt(page);
                    break;
                case ErrorCode.账户异常:
                    await this.Navigation.PushAsyncExt(applyFor);
                    break;
                case ErrorCode.已报名待审:
                    MessagingCenter.Send<RegisterPage, string>(this, "state", "fail");
                    await this.Navigation.PushAsyncExt(applyFor);
                    break;
                case ErrorCode.已报名已审核:
                    // Only this fully approved state stores a token, taken from the msg field of
                    // the response.
                    Config.TokenKey = res.msg;
                    await this.Navigation.PushAsyncExt(new MainPage_new());
                    break;
                default:
                    break;
            }
            //3.更新devicetoken信息
            await HttpTools.RequestAsync(new AppUrl("/account/login",
                                 "deviceid=" + D.Device.GetDeviceId(),
                                 "deviceToken=" + D.UMPush.GetDeviceToken(),
                                 "deviceinfo=" + D.Device.GetDeviceInfo() + ",appversion=" + D.Device.GetAppVersion()));
            // The previous identity is cleared before the new user id is set as the analytics
            // identity.
            D.Insights.IdentityRevert();
            D.Insights.Identity(res.data.ToString(), "userid", res.data.ToString());
            NextButton.IsEnabled = true;
        }


        /// <summary>
        /// Builds all controls and the layout, then wires handlers last via Page_Load.
        /// </summary>
        public RegisterPage()
        {
            this.Title = "注册";
            var TopHeader = new MyHeader(this, true);
            TopHeader.SetRightButton(null);
            // Back navigation sends the current phone (empty string when null) under the key
            // "phoneNum", a different string from the "PhoneNum" key used in NextButton_Clicked.
            TopHeader.BackButton.OnClick(async () =>
            {
                MessagingCenter.Send<RegisterPage, string>(this, "phoneNum", this.PhoneNumEntry.Text == null ? "" : this.PhoneNumEntry.Text);
                await this.Navigation.PopAsync();
            });
            this.PhoneNumEntry = new XEntry()
            {
                Placeholder = "请输入本人手机号",
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,
                Keyboard = Keyboard.Telephone,
                ShowBorder = false,
                MaxLength = 11
            };
            this.ValidateCodeEntry = new XEntry()
            {
                Placeholder = "请输入短信验证码",
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,
                Keyboard = Keyboard.Numeric,
                ShowBorder = false,
                MaxLength = 6
            };
            this.GetValidateButton = new XButton()
            {
                Text = "获取验证码",
                HeightRequest = 40,
                BackgroundColor = Color.White,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                TextColor = MainPageFontColor,
                BorderWidth = 1,
                BorderRadius = DefaultButtonBorderRadius,
                BorderColor = MainPageBorderColor
            };
            this.SettingPwdLabel = new Label()
            {
                Text = "设置密码",
                TextColor = MainPageFontColor,
                FontSize = 14,
                BackgroundColor = Color.Transparent,
                HorizontalOptions = LayoutOptions.Start
            };
            this.PwdEntry = new XEntry()
            {
                Placeholder = "密码由6-20位英文、数字、字符组成",
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,
                IsPassword = true,
                ShowBorder = false,MaxLength=20
            };
            this.ComfirmPwdEntry = new XEntry()
            {
                Placeholder = "确认密码，注意大小写",
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,
                IsPassword = true,
                ShowBorder = false,MaxLength=20
            };
            this.NextButton = new XButton()
            {
                Text = "下一步",
                TextColor = Color.White,
                BackgroundColor = PhoneAccessColor,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest=40,BorderRadius=DefaultButtonBorderRadius
            };
            // Each entry sits in a StackLayout with padding 1 and a grey background, which shows
            // as a thin frame because the entries set ShowBorder to false.
            var response = new StackLayout()
            {
                Children = { 
                    new StackLayout(){ Padding=1,HorizontalOptions=LayoutOptions.FillAndExpand,HeightRequest=40,BackgroundColor=Color.FromHex("#E5E5E5"),
                    Children={PhoneNumEntry} },
                    new StackLayout()
                    {
                        Orientation=StackOrientation.Horizontal,
                        Padding=new Thickness(0,0,0,0), 
                        Spacing=10,
                        Children = { 
                        new StackLayout(){ Padding=1,HorizontalOptions=LayoutOptions.FillAndExpand,HeightRequest=40,BackgroundColor=Color.FromHex("#E5E5E5"),
                    Children={ValidateCodeEntry,} },GetValidateButton,
                        }
                    },
                    SettingPwdLabel,
                    new StackLayout(){ Padding=1,HorizontalOptions=LayoutOptions.FillAndExpand,HeightRequest=40,BackgroundColor=Color.FromHex("#E5E5E5"),
                    Children={PwdEntry} },
                    new StackLayout(){ Padding=1,HorizontalOptions=LayoutOptions.FillAndExpand,HeightRequest=40,BackgroundColor=Color.FromHex("#E5E5E5"),
                    Children={ComfirmPwdEntry} },
                    new BoxView()
                    {
                        HeightRequest=1
                    },
                    NextButton 
                    },
                Padding = new Thickness(15,30,15,0),
                Spacing=10
            };
            // The header sits outside the ScrollView, so only the form scrolls when the keyboard
            // or a small screen limits space.
            this.SetContent(new StackLayout()
            {
                Spacing = 0,Padding=new Thickness(0),
                Children = { TopHeader,new ScrollView(){
                Content=response} }
            });
            // Must stay after all control assignments, since it subscribes to NextButton and
            // GetValidateButton.
            Page_Load();
        }

    }

}
