/*
 * Builds a phone-and-password login screen and handles its login flow. The constructor lays out
 * the controls inside a scroll view under a header, then calls Page_Load. Page_Load clears the
 * session held in Config, wires the handlers, listens for phone numbers sent from the
 * change-password and register pages, and prefills the most recent saved login from the local
 * SQLite table. Tapping login sends the credentials to the server, and the result decides whether
 * the main page, an application-status page, or the server's message is shown. UpdateLoginStatus
 * stores the login locally and, when the server returns an id and token, puts them in Config and
 * reports the device to the server.
 */
using ValreVik.Models;
using ValreVik.UIComponents;
using System;
using System.Linq;
using Xamarin.Forms;

namespace ValreVik.UIAccount
{
    public class LoginPage : PageBase
    {
        /// <summary>
        /// The constructor builds these controls, and Page_Load and the click handlers read or
        /// change them afterwards.
        /// </summary>
        XEntry EnUserName;
        XEntry EnUserPwd;
        XButton BtnLogin;
        Button BtnRegister;
        Label BtnLossPwd;
        Label LblWeiboLogin;
        Image ImgBanner;
        Label PhoneLabel;
        Label LockLabel;

        public LoginPage()
        {
            // The banner height is 0.46875 of the display width, so a width of 320 gives a height
            // of 150; AspectFit keeps the picture's proportions inside that box.
            ImgBanner = new Image
            {
                Source = ImageSource.FromResource("ValreVik.Resources.Face.banner1.jpg"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = D.Device.GetDisplayWidth() * 0.46875,
                WidthRequest = D.Device.GetDisplayWidth(),
                Aspect = Aspect.AspectFit
            };
            // A fixed width of 30 on both icon labels makes the two entry fields start at the same
            // horizontal position.
            PhoneLabel = new Label
            {
                Text = "\uE639",
                FontFamily = "iconfont",
                FontSize = 22,
                TextColor = Color.FromHex("#FF7B8E"),
                BackgroundColor = Color.White,
                WidthRequest = 30,
                VerticalOptions = LayoutOptions.FillAndExpand,
                YAlign = TextAlignment.Center,
                XAlign = TextAlignment.End
            };
            LockLabel = new Label
            {
                Text = "\uE638",
                FontFamily = "iconfont",
                FontSize = 22,
                TextColor = Color.FromHex("#FF7B8E"),
                BackgroundColor = Color.White,
                WidthRequest = 30,
                VerticalOptions = LayoutOptions.FillAndExpand,
                YAlign = TextAlignment.Center,
                XAlign = TextAlignment.End
            };
            // MaxLength limits the phone entry to 11 characters, but the login handler only
            // rejects blank text and does not check the length or whether the text is digits.
            EnUserName = new XEntry
            {
                Placeholder = "请输入手机号",
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,
                Keyboard = Keyboard.Telephone,
                ShowBorder = false,
                MaxLength = 11
            };
            // The password text is masked here, encrypted by UpdateLoginStatus for local storage,
            // and decrypted again by Page_Load to refill this field.
            EnUserPwd = new XEntry
            {
                Placeholder = "请输入密码(区分大小写)",
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,
                IsPassword = true,
                ShowBorder = false,
                MaxLength = 20
            };
            // BtnLogin_Clicked changes this button's text and enabled state while a login request
            // is running.
            BtnLogin = new XButton
            {
                Text = "登录",
                TextColor = Color.White,
                BackgroundColor = PhoneAccessColor,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 40,
                BorderRadius = DefaultButtonBorderRadius
            };
            BtnRegister = new Button
            {
                Text = "注册",
                TextColor = MainPageFontColor,
                BackgroundColor = Color.White,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 40,
                BorderRadius = DefaultButtonBorderRadius,
                BorderWidth = 1,
                BorderColor = MainPageBorderColor
            };
            BtnLossPwd = new Label { Text = "忘记密码?", TextColor = Color.Gray, FontSize = 14 };

            // A FormattedString lets the second span use its own colour while the rest of the
            // label stays grey.
            var contactText = new FormattedString();
            contactText.Spans.Add(new Span { Text = "有问题? 找微信公众号: " });
            contactText.Spans.Add(new Span { Text = "demoshop", ForegroundColor = PhoneAccessColor });
            LblWeiboLogin = new Label
            {
                TextColor = Color.Gray,
                FontSize = 14,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.EndAndExpand,
                FormattedText = contactText
            };

            var body = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0,
                Padding = 0,
                Children =
                {
                    ImgBanner,
                    new StackLayout
                    {
                        Padding = new Thickness(15, 20, 15, 20),
                        Spacing = 10,
                        Children =
                        {
                            new StackLayout
                            {
                                // Each input row has a grey background and 1-unit padding around
                                // white children, so the grey shows as a thin frame because the
                                // entries draw no border of their own.
                                Orientation = StackOrientation.Horizontal,
                                Spacing = 0,
                                Padding = new Thickness(1, 1, 1, 1),
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                HeightRequest = 40,
                                BackgroundColor = Color.FromHex("#E5E5E5"),
                                Children = { PhoneLabel, EnUserName }
                            },
                            new StackLayout
                            {
                                Orientation = StackOrientation.Horizontal,
                                Spacing = 0,
                                Padding = new Thickness(1, 1, 1, 1),
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                HeightRequest = 40,
                                BackgroundColor = Color.FromHex("#E5E5E5"),
                                Children = { LockLabel, EnUserPwd }
                            },
                            new StackLayout
                            {
                                HorizontalOptions = LayoutOptions.End,
                                VerticalOptions = LayoutOptions.Start,
                                Padding = new Thickness(0, 0, 2, 10),
                                Children = { BtnLossPwd }
                            },
                            BtnLogin,
                            BtnRegister
                        }
                    },
                    new StackLayout
                    {
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalOptions = LayoutOptions.EndAndExpand,
                        Padding = new Thickness(0, 5, 0, 10),
                        Children = { LblWeiboLogin }
                    }
                }
            };

            Title = "美女时钟友店";
            // The back button is hidden and no right button is set, so the header gives no way to
            // leave the login page.
            var header = new MyHeader(this, true);
            header.BackButton.IsVisible = false;
            header.SetRightButton(null);

            // Wrapping the body in a ScrollView lets the form scroll when it is taller than the
            // space left below the header.
            SetContent(new StackLayout
            {
                Padding = 0,
                Spacing = 0,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children =
                {
                    header,
                    new ScrollView
                    {
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        Content = body
                    }
                }
            });
            // Page_Load runs last so every control exists before handlers are attached and text is
            // prefilled.
            Page_Load();
        }

        protected void Page_Load()
        {
            // Only messages with the "phoneNum" key sent by a ChangePwdPage or a RegisterPage
            // match these subscriptions, and both copy the number into the phone entry.
            MessagingCenter.Subscribe<ChangePwdPage, string>(this, "phoneNum", (sender, args) =>
            {
                EnUserName.Text = args;
            });
            MessagingCenter.Subscribe<RegisterPage, string>(this, "phoneNum", (sender, args) =>
            {
                EnUserName.Text = args;
            });
            // Each time this page is constructed, the user id and token held in Config are
            // cleared, so they stay empty until a login succeeds.
            ClassId = "LoginPage";
            Config.TokenKey = "";
            Config.LoginUserId = 0;

            BtnLogin.Clicked += BtnLogin_Clicked;
           
            BtnLossPwd.OnClick(async () =>
            {
                // Tapping the forgot-password label pushes a new ChangePwdPage.
                await Navigation.PushAsyncExt(new ChangePwdPage());
            }, true);

            BtnRegister.Clicked += BtnRegister_Clicked;

            // This reads the LoginLog row with the latest LoginTime; if the table is empty,
            // FirstOrDefault returns null and both fields stay empty.
            var model = SQLiteDb.GetConn().Table<LoginLog>().OrderByDescending(x=>x.LoginTime).FirstOrDefault();
            if (model != null)
            {
                EnUserName.Text = model.LoginName;
                if (!string.IsNullOrWhiteSpace(model.Password))
                {
                    EnUserPwd.Text = ExtTools.Decrypt(model.Password);
                }
            }
        }

        async private void BtnRegister_Clicked(object sender, EventArgs e)
        {
            // The button stays disabled until the push of RegisterPage completes, so a second tap
            // cannot push another page in the meantime.
            var btn = (Button)sender;
            btn.IsEnabled = false;
            // A separate subscription uses the "Phone" key from RegisterPage and also copies the
            // number into the phone entry.
            MessagingCenter.Subscribe<RegisterPage, string>(this, "Phone", (s, args) =>
            {
                EnUserName.Text = args;
            });

            await Navigation.PushAsyncExt(new RegisterPage());
            btn.IsEnabled = true;
        }

        async protected void BtnLogin_Clicked(object sender, EventArgs e)
        {
            // The blank checks stop the handler before any network call and leave the button
            // unchanged.
            if (string.IsNullOrWhiteSpace(EnUserName.Text))
            {
                DisplayBubble("请输入手机号");
                return;
            }
            if (string.IsNullOrWhiteSpace(EnUserPwd.Text))
            {
                DisplayBubble("请输入密码");
                return;
            }
            // The button shows busy text and is disabled while the request is running, and both
            // branches at the end restore it.
            BtnLogin.Text = "登录中...";
            BtnLogin.IsEnabled = false;
            BtnLogin.TextColor = Color.White;
            // The phone and password go into the tryloginapp URL; UpdateLoginStatus treats data as
            // the user id and msg as the token, and the failure path shows msg as the error text.
            var url = new AppUrl("/account/tryloginapp", "phone=" + EnUserName.Text, "pwd=" + EnUserPwd.Text);
            var re = await HttpTools.RequestAsync<Cynovio.Syledex.AppModel.ResultBase<long>>(url);//登录
            // A null result is reported as a poor network.
            if (re == null)
            {
                DisplayBubble("您的网络状况不甚佳");
            }
            else
            {
                if (!re.success)
                {
                    Page page = null;
                    // For each of the three listed error codes, login status is still saved, a
                    // message is sent, and then a status page is pushed: BaomingPage for one code,
                    // and ApplyForState with state "success" or "fail" for the other two; any
                    // other code only shows msg.
                    switch (re.errorcode)
                    {
                        case Cynovio.Syledex.AppModel.ErrorCode.LoginPhoneNotAuditYD:
                            UpdateLoginStatus(re, EnUserName.Text);
                            page = new BaomingPage<LoginPage>();
                            MessagingCenter.Send(this, "PhoneNum", EnUserName.Text);
                            await Navigation.PushAsyncExt(page);
                            break;
                        case Cynovio.Syledex.AppModel.ErrorCode.LoginPhoneNotPassYD:
                            UpdateLoginStatus(re, EnUserName.Text);
                            page = new ApplyForState<LoginPage>();
                            MessagingCenter.Send(this, "state", "success");
                            await Navigation.PushAsyncExt(page);
                            break;
                        case Cynovio.Syledex.AppModel.ErrorCode.LoginPhoneNotPassAdmin:
                            UpdateLoginStatus(re, EnUserName.Text);
                            page = new ApplyForState<LoginPage>();
                            MessagingCenter.Send(this, "state", "fail");
                            await Navigation.PushAsyncExt(page);
                            break;
                        default:
                            DisplayBubble(re.msg);
                            break;
                    }
                }
            }
            if (re != null && re.success)
            {
                // On success, the login is stored before MainPage_new is pushed, and the button is
                // reset after the push returns and before RequestTask.IsRunning is set.
                UpdateLoginStatus(re, EnUserName.Text);
                await Navigation.PushAsyncExt(new MainPage_new());
                BtnLogin.Text = "登录";
                BtnLogin.IsEnabled = true;
                RequestTask.IsRunning = true;
            }
            else
            {
                // A null result and any failure both end here, restoring the button text and
                // re-enabling it.
                BtnLogin.Text = "登录";
                BtnLogin.IsEnabled = true;
            }
        }

        /// <summary>
        /// This saves the user id, phone number, current time and encrypted password on every call,
        /// including the error-code paths where success is false.
        /// </summary>
        private void UpdateLoginStatus(Cynovio.Syledex.AppModel.ResultBase<long> loginresult, string phoneNum)
        {
            //把登录用户名和密码保存到本地
            LoginLogService.SaveOrUpdate(loginresult.data, phoneNum, DateTime.Now, ExtTools.Encrypt(EnUserPwd.Text));
            //把用户id和令牌放到Config全局配置信息里面
            if (loginresult.data != 0 && !string.IsNullOrWhiteSpace(loginresult.msg))
            {
                // The id and token are written to Config only when data is non-zero and msg is not
                // blank; otherwise Config keeps the empty values that Page_Load set.
                Config.LoginUserId = loginresult.data;
                Config.TokenKey = loginresult.msg;

                // The returned task is not awaited, so the device report runs while this method
                // continues.
                UpdateStatusOnServer();

                // IdentityRevert is called before Identity, so the previous identity is replaced
                // by the user id given as text.
                D.Insights.IdentityRevert();
                D.Insights.Identity(loginresult.data.ToString(), "userid", loginresult.data.ToString());
            }
        }

        /// <summary>
        /// This sends the device id, the push device token, and a device-info string with
        /// ",appversion=" and the app version appended; it is called after Config holds the new
        /// token.
        /// </summary>
        private System.Threading.Tasks.Task UpdateStatusOnServer()
        {
            return HttpTools.RequestAsync(new AppUrl("/account/login",
                "deviceid=" + D.Device.GetDeviceId(),
                "deviceToken=" + D.UMPush.GetDeviceToken(),
                "deviceinfo=" + D.Device.GetDeviceInfo() + ",appversion=" + D.Device.GetAppVersion()
                ));
        }
    }
}
