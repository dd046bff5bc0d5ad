/*
 * Builds a password-reset screen where the user enters a phone number, requests an SMS code, and
 * submits a new password with its confirmation. Requesting a code checks the phone format and asks
 * the server whether the number is registered. It then greys out the code button and, if sending
 * succeeds, runs a one-second timer that counts down before enabling the button again. Submitting
 * validates all four entries locally and sends phone, code and new password to the server. On
 * success it broadcasts the phone number through MessagingCenter, waits two seconds and pops the
 * page.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using ValreVik.UIComponents;
using Cynovio.Syledex.AppModel;
using ValreVik.Models;
using System.Text.RegularExpressions;

namespace ValreVik.UIAccount
{
    public class ChangePwdPage : PageBase
    {
        #region Control
        /// <summary>
        /// The entry fields are created in InitComponents, which the constructor calls, and both
        /// click handlers read their Text, so the handlers depend on that setup having run.
        /// </summary>
        private XEntry EnPhone;
        private XEntry EnAuthCode;
        private XEntry EnNewPwd;
        /// <summary>
        /// Only this entry's text is checked against the password pattern and sent as newpwd, which
        /// is enough because the commit handler first requires it to equal EnNewPwd.
        /// </summary>
        private XEntry ComfirmPwdEntry;
        private Label SettingPwdLabel;
        /// <summary>
        /// Its background colour doubles as a busy flag: the click handler returns early while it
        /// is the grey used during sending and countdown.
        /// </summary>
        private XButton BtnGetAuthCode;
        private Button BtnCommit;


        /// <summary>
        /// Both click handlers call this first, so every entry loses focus before its text is
        /// validated or sent.
        /// </summary>
        void UnFocusEntry()
        {
            this.EnPhone.Unfocus();
            this.EnAuthCode.Unfocus();
            this.EnNewPwd.Unfocus();
            this.ComfirmPwdEntry.Unfocus();
        }
        #endregion

        async void BtnGetAuthCode_Clicked(object sender, EventArgs e)
        {
            UnFocusEntry();

            // The handler is only subscribed on BtnGetAuthCode, so validateButton and
            // this.BtnGetAuthCode are the same control here.
            var validateButton = (Button)sender;
            // Captured by the timer callback below, whose return value decides whether
            // Device.StartTimer fires again, so setting this false ends the countdown.
            var IsRuning = true;

            //1\判断按钮状态
            if (this.BtnGetAuthCode.BackgroundColor == Color.FromHex("#D6DBE9"))
                return;

            //2\判断电话是否为空
            if (string.IsNullOrEmpty(this.EnPhone.Text))
            {
                this.DisplayBubble("请输入手机号", BubbleMsg.Error);
                return;
            }

            // Runs only after the empty check above, so the pattern is never applied to empty
            // text.
            if (!Regex.IsMatch(this.EnPhone.Text, CommTools.Regex_Phone))
            {
                this.DisplayBubble("请输入正确的手机号", BubbleMsg.Error);
                return;
            }

            //3\检查手机号是否存在
            var ExistRes = await HttpTools.RequestAsync<ResultBase<Boolean>>
                (new AppUrl("/account/exist?phone=" + this.EnPhone.Text.Trim()));

            // The request is refused only when the server answers successfully that the number
            // does not exist; a null response or success false lets the flow go on to sending the
            // code.
            if (ExistRes != null && ExistRes.success && !ExistRes.data)
            {
                this.DisplayBubble("您的手机号还没有注册!", BubbleMsg.Error);
                return;
            }


            //3\设置按钮状态
            validateButton.IsEnabled = false;
            // Setting this grey before the await is what makes the colour check at the top of the
            // handler ignore repeated taps while the request is in flight.
            validateButton.BackgroundColor = Color.FromHex("#D6DBE9");
            validateButton.Text = "正在发送...";

            var rResult = await HttpTools.RequestAsync<ResultBase>(
                new AppUrl("/account/sendsmscode?phone=" + this.EnPhone.Text.Trim()));

            // A null result is reported as a network failure, and the button gets back its initial
            // text, enabled state and white background so the user can try again.
            if (rResult == null)
            {
                this.DisplayBubble("网络请求失败", BubbleMsg.Error);
                IsRuning = false;
                validateButton.Text = "获取验证码";
                validateButton.IsEnabled = true;
                validateButton.BackgroundColor = Color.White;
                return;
            }

            // No return is needed here because the timer is started only in the else branch.
            if (!rResult.success)
            {
                this.DisplayBubble(rResult.msg, BubbleMsg.Error);
                IsRuning = false;
                validateButton.Text = "获取验证码";
                validateButton.IsEnabled = true;
                validateButton.BackgroundColor = Color.White;
            }
            else
            {
                // Countdown trace: the first tick, one second after start, shows "已发送(60)" and
                // decrements to 59. The tick that sees 0 shows "已发送(0)", immediately overwrites it
                // with the reset text, clears IsRuning and returns false, stopping the timer after
                // 61 ticks.
                int oneMinute = 60;
                Device.StartTimer(
                    TimeSpan.FromSeconds(1),
                    () =>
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

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, so only one error bubble is
        /// shown per tap.
        /// </summary>
        async void BtnCommit_Clicked(object sender, EventArgs e)
        {
            UnFocusEntry();

            //1手机号
            if (string.IsNullOrEmpty(this.EnPhone.Text))
            {
                this.DisplayBubble("请输入手机号", BubbleMsg.Error);
                return;
            }

            if (string.IsNullOrEmpty(this.EnAuthCode.Text))
            {
                this.DisplayBubble("请输入验证码", BubbleMsg.Error);
                return;
            }

            //2密码
            if (string.IsNullOrEmpty(this.EnNewPwd.Text))
            {
                this.DisplayBubble("请输入密码", BubbleMsg.Error);
                return;
            }

            if (string.IsNullOrEmpty(this.ComfirmPwdEntry.Text))
            {
                this.DisplayBubble("请输入确认密码", BubbleMsg.Error);
                return;
            }

            // The texts are compared untrimmed, although the password is trimmed when sent below.
            if (this.EnNewPwd.Text != this.ComfirmPwdEntry.Text)
            {
                this.DisplayBubble("两次输入的密码不一致，请确认！", BubbleMsg.Error);
                return;
            }

            // Because the two texts are equal at this point, matching the confirmation also covers
            // the new password; MaxLength 20 on both entries caps the length from the UI side.
            if (!Regex.IsMatch(this.ComfirmPwdEntry.Text, CommTools.Regex_Pwd))
            {
                this.DisplayBubble("密码由6-20位英文,数字,字符组成", BubbleMsg.Error);
                return;
            }

            // Phone, code and password are passed as separate "key=value" parts to AppUrl, each
            // trimmed of surrounding spaces.
            var parUrl = new AppUrl("/account/findpwd",
                "phone=" + this.EnPhone.Text.Trim(),
                "smscode=" + this.EnAuthCode.Text.Trim(),
                "newpwd=" + this.ComfirmPwdEntry.Text.Trim());

            // Only success and msg of the result are used; its int data is never read.
            var result = await HttpTools.RequestAsync<ResultBase<int>>(parUrl);

            if (result == null)
            {
                this.DisplayBubble("网络请求失败", BubbleMsg.Error);
                return;
            }
            if (!result.success)
            {
                this.DisplayBubble(result.msg, BubbleMsg.Error);
                return;
            }

            // Subscribers registered for sender type ChangePwdPage and message "phoneNum" receive
            // the phone number as typed, untrimmed.
            MessagingCenter.Send<ChangePwdPage, string>(this, "phoneNum", this.EnPhone.Text);
            // The text announces the two-second return that the Task.Delay below produces.
            this.DisplayBubble("修改成功，两秒后返回！", BubbleMsg.Error);
            await Task.Delay(2000);

            // Runs only after a successful reset, removing this page from the navigation stack.
            await Navigation.PopAsync();
        }

        public ChangePwdPage()
        {
            InitComponents();
        }
        /// <summary>
        /// 创建界面元素
        /// </summary>
        private void InitComponents()
        {
            // MaxLength 11 together with the telephone keyboard limits what reaches the phone
            // pattern check.
            this.EnPhone = new XEntry()
            {
                Placeholder = "请输入您绑定的手机号",
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,
                Keyboard = Keyboard.Telephone,
                ShowBorder = false,
                MaxLength = 11,
            };

            // The code entry takes at most 6 characters from a numeric keyboard.
            this.EnAuthCode = new XEntry()
            {
                Placeholder = "请输入验证码",
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,
                Keyboard = Keyboard.Numeric,
                ShowBorder = false,
                MaxLength = 6,
            };

            this.SettingPwdLabel = new Label()
            {
                Text = "重置密码",
                TextColor = MainPageFontColor,
                FontSize = 14,
                BackgroundColor = Color.Transparent,
                HorizontalOptions = LayoutOptions.Start
            };

            EnNewPwd = new XEntry()
            {
                Placeholder = "请设置您的新密码",
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,
                IsPassword = true,
                ShowBorder = false,
                MaxLength = 20,
            };

            ComfirmPwdEntry = new XEntry()
            {
                Placeholder = "确认密码，注意大小写",
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,
                IsPassword = true,
                ShowBorder = false,
                MaxLength = 20,
            };

            // White is the ready state; the handler treats grey as busy and sets this white again
            // when a send fails or the countdown ends.
            BtnGetAuthCode = new XButton()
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

            this.BtnGetAuthCode.Clicked += BtnGetAuthCode_Clicked;


            BtnCommit = new Button
            {
                Text = "提交",
                TextColor = Color.White,
                BackgroundColor = PhoneAccessColor,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 40,
                BorderRadius = DefaultButtonBorderRadius,
            };
            this.BtnCommit.Clicked += BtnCommit_Clicked;


            // Each entry sits in a StackLayout with Padding 1 and a light grey background, so that
            // one-unit grey edge acts as the border the entries turn off with ShowBorder false.
            var firstGrid = new StackLayout()
            {
                Padding = 0,
                Spacing = 0,
                Children =
                {
                    new StackLayout()
                    {
                        Padding=new Thickness(15,10),
                        Spacing=10,

                        Children=
                        {
                            //电话
                            new StackLayout(){
                                Padding=1,
                                HorizontalOptions=LayoutOptions.FillAndExpand,
                                HeightRequest=40,
                                BackgroundColor=Color.FromHex("#E5E5E5"),
                                Children={this.EnPhone}
                            },
                            //验证码
                            new StackLayout()
                            {
                                Padding=0,
                                Spacing=10,
                                Orientation=StackOrientation.Horizontal,
                                Children =
                                {
                                    new StackLayout(){
                                        // This box and BtnGetAuthCode share a horizontal row and
                                        // both fill and expand, so they split the row width.
                                        Padding=1,
                                        HorizontalOptions=LayoutOptions.FillAndExpand,
                                        HeightRequest=40,
                                        BackgroundColor=Color.FromHex("#E5E5E5"),
                                        Children={this.EnAuthCode}
                                    },
                                    BtnGetAuthCode
                                }
                            },
                            this.SettingPwdLabel,
                            //password
                            new StackLayout(){
                                Padding=1,
                                HorizontalOptions=LayoutOptions.FillAndExpand,
                                HeightRequest=40,
                                BackgroundColor=Color.FromHex("#E5E5E5"),
                                Children={this.EnNewPwd}
                            },
                            //comfirm
                            new StackLayout(){
                                Padding=1,
                                HorizontalOptions=LayoutOptions.FillAndExpand,
                                HeightRequest=40,
                                BackgroundColor=Color.FromHex("#E5E5E5"),
                                Children={this.ComfirmPwdEntry}
                            },

                            //按钮提交
                            BtnCommit,

                        }
                    },

                },
            };

            Title = "修改密码";

            // The header is placed outside the ScrollView, so it stays fixed while the form below
            // scrolls.
            var myHeader = new MyHeader(this, true);
            myHeader.SetRightButton(null);

            this.SetContent(
                new StackLayout()
                {
                    Padding = 0,
                    Spacing = 0,
                    Children = {
                        myHeader,
                          new ScrollView()
                          {
                              Content=firstGrid,
                          }, 
                    }
                });
        }
    }
}
