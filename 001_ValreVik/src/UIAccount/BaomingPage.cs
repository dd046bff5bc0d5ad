/*
 * Builds a sign-up form page that collects name, sex, province and city, birth year and month,
 * job, QQ, WeChat, Weibo and a self-introduction, then posts them to the apply endpoint. The
 * constructor creates and lays out every control and ends by calling Page_Load. Page_Load
 * subscribes to the phone number message, hooks the province and submit handlers, and fills the
 * province, year and month pickers. Choosing a province fetches that province's cities into
 * CityPicker. SubmitButton_Clicked validates the required fields, builds the request from the
 * controls' current state, and branches on the returned error code to notify subscribers, sign in
 * and open the main page, or push the application status page. Whatever label_2 shows when the
 * form is submitted is what gets sent as the phone number.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Xamarin.Forms;
using ValreVik.Models;
using ValreVik.UIComponents;
using Cynovio.Syledex.AppModel;
using ValreVik.Helper;

namespace ValreVik.UIAccount
{
    /// <summary>
    /// T is the sender type whose PhoneNum messages this page accepts, and MessagingCenter matches
    /// sender types exactly. The state messages this page sends use BaomingPage&lt;T&gt; as their
    /// sender type.
    /// </summary>
    public class BaomingPage<T> : PageBase where T : Xamarin.Forms.Page
    {
        /// <summary>
        /// 省、市数据
        /// </summary>
        List<NameValuePair<string, string>> ProvinceItems;

        #region

        /// <summary>
        /// 姓名变量
        /// </summary>
        XEntry NameEntry;

        /// <summary>
        /// 性别选择器
        /// </summary>
        Picker SexPicker;

        /// <summary>
        /// QQ变量
        /// </summary>
        XEntry QQEntry;

        /// <summary>
        /// 微信变量
        /// </summary>
        XEntry WeixinEntry;

        /// <summary>
        /// 微博变量
        /// </summary>
        XEntry WeiboEntry;

        /// <summary>
        /// 职业变量
        /// </summary>
        XEntry ProfessionEntry;

        /// <summary>
        /// 自我介绍
        /// </summary>
        Editor SelfIntroductionEntry;
        
        /// <summary>
        /// 省份选择器
        /// </summary>
        Picker ProvincePicker;

        /// <summary>
        /// 城市选择器
        /// </summary>
        Picker CityPicker;

        /// <summary>
        /// 出生年份选择器
        /// </summary>
        Picker BirtydayYearPicker;

        /// <summary>
        /// 出生月份选择器
        /// </summary>
        Picker BirtydayMonthPicker;

        /// <summary>
        /// 许愿背景
        /// </summary>
        Image ImgBanner;

        /// <summary>
        /// 提交按钮
        /// </summary>
        Button SubmitButton;

        /// <summary>
        /// 公众号提示
        /// </summary>
        Label LblWeiboLogin;

        /// <summary>
        /// First line of the heading stack shown above the form.
        /// </summary>
        Label label_1;

        /// <summary>
        /// Two-span label. Span 0 is a fixed caption and span 1 holds the phone number. Page_Load's
        /// PhoneNum subscription overwrites span 1, and SubmitButton_Clicked reads it back as
        /// mobilephone, so the span order must stay as the constructor builds it.
        /// </summary>
        Label label_2;

        /// <summary>
        /// Third line of the heading stack.
        /// </summary>
        Label label_3;

        #endregion

        /// <summary>
        /// Removes focus from the six free-text inputs and leaves the pickers alone.
        /// SubmitButton_Clicked calls it first, including when it is triggered from the header's
        /// submit label.
        /// </summary>
        void UnFocusEntry()
        {
            NameEntry.Unfocus();
            QQEntry.Unfocus();
            WeixinEntry.Unfocus();
            WeiboEntry.Unfocus();
            ProfessionEntry.Unfocus();
            SelfIntroductionEntry.Unfocus();
        }

        //初始化
        public async void Page_Load()
        {
            //订阅手机号
            Xamarin.Forms.MessagingCenter.Subscribe<T,string>(this, "PhoneNum", (sender, args) =>
            {
               
                // Indexes span 1 directly, which relies on the constructor building label_2 with
                // exactly two spans.
                label_2.FormattedText.Spans[1].Text = args;
               

            });
            //省市，选择移交选择器
            ProvincePicker.SelectedIndexChanged += ProvincePicker_SelectedIndexChanged;

            //提交
            SubmitButton.Clicked += SubmitButton_Clicked;

            // Page_Load is async void and runs from the constructor. Everything before this await,
            // meaning the subscription and both event hooks, is in place when the constructor
            // returns. The rest runs only once the province request completes.
            ResultBase<List<NameValuePair<string, string>>> result=await HttpTools.RequestAsync<ResultBase<List<NameValuePair<string, string>>>>(new AppUrl("/public/getprovince"));

            // On a null result or success=false, the province picker stays empty and ProvinceItems
            // is not assigned. The year and month pickers below are still filled either way.
            if (result != null && result.success)
            {
                // Kept so ProvincePicker_SelectedIndexChanged can map the chosen display text back
                // to its Key. The picker items hold only each Value, in the same order as this
                // list.
                ProvinceItems = result.data;

                foreach (var item in result.data)
                {
                    this.ProvincePicker.Items.Add(item.Value);

                }


            }

            // Years run newest first. If the current year is Y, the picker gets Y-1969 items, with
            // Y at index 0 and 1970 last.
            int nextYear = DateTime.Now.Year;
            for (var i = nextYear; i >= 1970; i--)
            {
                this.BirtydayYearPicker.Items.Add(i.ToString());
            }

            for (var i = 1; i <= 12; i++)
            {
                // Each month gets a one-character suffix. SubmitButton_Clicked strips that last
                // character off again, so "12月" is sent as 12.
                this.BirtydayMonthPicker.Items.Add(i.ToString()+"月");
            }

        }

        //提交
        async void SubmitButton_Clicked(object sender, EventArgs e)
        {
            UnFocusEntry();

            // The checks run in the order of the form rows and stop at the first failure. Each
            // failure shows a bubble and returns before the button is disabled.
            if (string.IsNullOrEmpty(NameEntry.Text))
            {
                this.DisplayBubble("请输入姓名", 4);
                return;
            }

            // A SelectedIndex of -1 means nothing has been picked.
            if (SexPicker.SelectedIndex == -1)
            {
                this.DisplayBubble("请选择性别", 4);
                return;
            }

            // CityPicker is only filled after a province is chosen and its city request succeeds,
            // so an empty city list also fails this check.
            if (ProvincePicker.SelectedIndex == -1 || CityPicker.SelectedIndex == -1)
            {
                this.DisplayBubble("请选择省，市", 4);
                return;
            }

            if (BirtydayYearPicker.SelectedIndex == -1 || BirtydayMonthPicker.SelectedIndex == -1)
            {
                this.DisplayBubble("输入出生年月", 4);
                return;
            }

            if (string.IsNullOrEmpty(ProfessionEntry.Text))
            {
                this.DisplayBubble("请输入职业", 4);
                return;
            }

            // QQ and WeChat are required here. Weibo and the self-introduction are never checked.
            if (string.IsNullOrEmpty(QQEntry.Text))
            {
                this.DisplayBubble("请输入QQ号", 4);
                return;
            }

            if (string.IsNullOrEmpty(WeixinEntry.Text))
            {
                this.DisplayBubble("请输入微信号", 4);
                return;
            }

            // The button stays disabled until the response is handled, so a second tap, or the
            // header label that checks IsEnabled, cannot send a duplicate application. Every path
            // below except the 1303 one turns it back on.
            SubmitButton.IsEnabled = false;

            // Read as text so the month suffix can be removed when the request is built.
            var birtydayMonth = this.BirtydayMonthPicker.Items[this.BirtydayMonthPicker.SelectedIndex].ToString();

            // Parameters go to AppUrl as name=value strings. Free-text values are escaped with
            // Uri.EscapeDataString; the phone number, sex, address and birth fields are not. sex
            // is SelectedIndex + 1, so the first item sends 1 and the second sends 2. address
            // joins the two picker texts with a comma, and birthday_month drops the last
            // character, turning "3月" into 3. Weibo and resume fall back to an empty string when
            // their Text is null.
            string request = new AppUrl("/home/apply", "mobilephone=" + label_2.FormattedText.Spans[1].Text, "realname=" + Uri.EscapeDataString(NameEntry.Text), "sex=" + (this.SexPicker.SelectedIndex + 1), "address=" + ProvincePicker.Items[ProvincePicker.SelectedIndex] + "," + CityPicker.Items[CityPicker.SelectedIndex], "birthday_year=" + BirtydayYearPicker.Items[BirtydayYearPicker.SelectedIndex], "birthday_month=" + birtydayMonth.Substring(0, birtydayMonth.Length - 1), "job=" + Uri.EscapeDataString(ProfessionEntry.Text), "qq=" + Uri.EscapeDataString(QQEntry.Text), "weixin=" + Uri.EscapeDataString(WeixinEntry.Text), "sinawbnick=" + Uri.EscapeDataString(WeiboEntry.Text ?? ""), "resume=" + Uri.EscapeDataString(SelfIntroductionEntry.Text ?? ""));

            ResultBase<long> result = await HttpTools.RequestAsync<ResultBase<long>>(request);

            #region 请求完毕

            // A null result is reported as a network failure.
            if (result == null)
            {
                DisplayBubble("网络请求失败", 4);

                SubmitButton.IsEnabled = true;
                return;
            }

            //结果不正确
            if (!result.success)
            {
                // When success is false, the server's msg is shown as it stands.
                DisplayBubble(result.msg, 4);

                SubmitButton.IsEnabled = true;
                return;
            }

            // Created up front; only the final else branch pushes it.
            ApplyForState<BaomingPage<AppNavigationPage>> poP = new ApplyForState<BaomingPage<AppNavigationPage>>();

                // Codes 1301 and 1302 broadcast a "state" message with sender type BaomingPage<T>,
                // so only subscribers registered for that exact type receive it.
                if ((int)result.errorcode == 1301)
                {
                        
                    MessagingCenter.Send<BaomingPage<T>,string>(this,"state","success");

                }
                if ((int)result.errorcode == 1302)
                {
                        
                    MessagingCenter.Send<BaomingPage<T>,string>(this,"state","fail"); 

                }
                else if ((int)result.errorcode == 1303)
                {
                    //保存TocKen
                    Config.TokenKey = result.msg;
                    //主页
                    await Navigation.PushAsyncExt(new MainPage_new());

                    // For 1303, msg carries the token, which is saved before the main page is
                    // pushed and before this login request. The login request sends device
                    // details, and its response is not examined. deviceinfo packs the device info
                    // and app version into one value, separated by ",appversion=".
                    await HttpTools.RequestAsync(new AppUrl("/account/login","deviceid=" + D.Device.GetDeviceId(),
                        "deviceToken=" + D.UMPush.GetDeviceToken(),
                        "deviceinfo=" + D.Device.GetDeviceInfo() + ",appversion=" + D.Device.GetAppVersion()));
                   
                    // result.data, the long returned by the apply request, is passed as a string
                    // in both the first and third arguments.
                    D.Insights.IdentityRevert();
                    D.Insights.Identity(result.data.ToString(), "userid", result.data.ToString());
                    // Returns without re-enabling SubmitButton because the main page has already
                    // been pushed.
                    return;
                }
                else
                {
                    // Any code other than 1302 and 1303 ends here, pushing the status page.
                    await Navigation.PushAsyncExt(poP);
                }

                // Reached on every path except 1303, so the form can be submitted again.
                SubmitButton.IsEnabled = true;
                #endregion
        }

        //省市，选择移交选择器
        async void ProvincePicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The picker reports -1 when nothing is selected, and nothing is fetched then.
            if (ProvincePicker.SelectedIndex == -1)
                return;

            var value = ProvincePicker.Items[ProvincePicker.SelectedIndex].ToString();

            // Maps the chosen display text back to its Key in ProvinceItems. If two provinces
            // share a Value, the first match wins.
            var areaCode=this.ProvinceItems.FirstOrDefault(x => x.Value == value).Key;

            // Each province change sends a fresh request. If two requests overlap, whichever
            // finishes last decides the city list.
            ResultBase<List<NameValuePair<string, string>>> result=await HttpTools.RequestAsync<ResultBase<List<NameValuePair<string, string>>>>(new AppUrl("/public/getcity?areacode=" + areaCode));

            // On a null or unsuccessful result, the previous city list is left in place.
            if (result != null && result.success)
            {
                // Cleared only once new data has arrived, so the old cities stay visible until
                // then.
                CityPicker.Items.Clear();

                foreach (var item in result.data)
                {
                    this.CityPicker.Items.Add(item.Value);

                }
            }
            
        }

        /// <summary>
        /// Builds every control, lays them out, and calls Page_Load last, so its event hooks and
        /// message subscription attach to the controls created here.
        /// </summary>
        public BaomingPage()
        {
            // Height is 0.40625 of the display width, so a display 320 wide gives a height of 130.
            this.ImgBanner = new Image
            {
                Source = ImageSource.FromResource("ValreVik.Resources.Face.banner2.jpg"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = D.Device.GetDisplayWidth() * 0.40625,
                WidthRequest = D.Device.GetDisplayWidth(),
                Aspect = Aspect.AspectFit,
                BackgroundColor = Color.Green
            };
            this.label_1 = new Label
            {
                Text = "恭喜，注册成功！",
                TextColor =MainPageFontColor,
                FontSize = 14,
                BackgroundColor = Color.Transparent,
                HorizontalOptions=LayoutOptions.Center,
                VerticalOptions=LayoutOptions.Center
            };
            // Span 1 starts with a fixed number that stays until a PhoneNum message arrives.
            this.label_2 = new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                FormattedText=new FormattedString
                {
                    Spans = 
                        {
                            new Span{Text="您的友店登陆账号：",FontSize=14,ForegroundColor=MainPageFontColor},
                            new Span { Text = "13800000000", FontSize = 14, ForegroundColor =PhoneAccessColor }

                        }

                }
            };
            this.label_3 = new Label
            {
                Text = "提交申请即可领取精美礼品一份",
                TextColor =MainPageFontColor,
                FontSize = 14,
                BackgroundColor = Color.Transparent,
                HorizontalOptions=LayoutOptions.Center,
                VerticalOptions=LayoutOptions.Center
            };

            #region
            // Item order matters because SubmitButton_Clicked sends SelectedIndex + 1 as sex.
            this.SexPicker = new Picker
            {
                Title = "请选择性别",
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Items = { "男", "女"}

            };
            // Starts empty; Page_Load adds the provinces after its request returns.
            this.ProvincePicker = new Picker
            {
                Title = "请选择",
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                
            };

            // Filled only by ProvincePicker_SelectedIndexChanged.
            this.CityPicker = new Picker
            {
                Title = "请选择",
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
            };

            this.BirtydayYearPicker = new Picker
            {
                Title = "选择年份",
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
            };

            this.BirtydayMonthPicker = new Picker
            {
                Title = "选择月份",
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
            };

            this.SelfIntroductionEntry = new Editor
            {
                HeightRequest = 90,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White
            };

            this.SubmitButton = new Button
            {
                Text = "提交",
                TextColor = Color.White,
                BackgroundColor = PhoneAccessColor,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 40,
                BorderRadius = DefaultButtonBorderRadius,
            };

            this.LblWeiboLogin = new Label
            {
                TextColor = Color.Gray,
                FontSize = 14,
                HorizontalOptions=LayoutOptions.Center,
                VerticalOptions=LayoutOptions.Fill,
                FormattedText= new FormattedString
                {
                    Spans = {
                            new Span { Text = "关注微信公众号: " },
                            new Span { Text = "shopnews",ForegroundColor=PhoneAccessColor},
                            new Span { Text = "获取最新资讯~" },
                        }
                }
            };

            #endregion

            // Two columns: labels go in column 0 and inputs in column 1.
            Grid enterGrid = new Grid() { RowSpacing = 10, ColumnSpacing = 0 };
            enterGrid.Padding = new Thickness(15, 0, 15, 0);
            
            // Ten rows: rows 0 to 7 hold one field each, row 8 is fixed at 100 for the
            // self-introduction editor, and row 9 holds the submit button.
            enterGrid.RowDefinitions = new RowDefinitionCollection()
                {
                    new RowDefinition(),
                    new RowDefinition(),
                    new RowDefinition(),
                    new RowDefinition(),
                    new RowDefinition(),
                    new RowDefinition(),
                    new RowDefinition(),
                    new RowDefinition(),
                    new RowDefinition{Height = 100},
                    new RowDefinition(),
                };
            // Device.OnPlatform takes the iOS, Android and Windows Phone values in that order, so
            // the label column is 50 wide on iOS and 55 elsewhere.
            enterGrid.ColumnDefinitions = new ColumnDefinitionCollection()
            {
               new ColumnDefinition{Width=new GridLength(Device.OnPlatform<int>(50,55,55))},
               new ColumnDefinition()
            };

            // Labels passed true get a leading "*" span. These are exactly the fields
            // SubmitButton_Clicked requires, while Weibo and the self-introduction are optional.
            enterGrid.Children.Add(GetLabel("姓名",true),0,0);
            enterGrid.Children.Add(GetLabel("性别",true),0,1);
            enterGrid.Children.Add(GetLabel("城市",true),0,2);
            enterGrid.Children.Add(GetLabel("生日",true),0,3);
            enterGrid.Children.Add(GetLabel("职业",true),0,4);
            enterGrid.Children.Add(GetLabel("ＱＱ",true),0,5);
            enterGrid.Children.Add(GetLabel("微信",true), 0, 6);
            enterGrid.Children.Add(GetLabel("微博"),0,7);
            // Made 90 tall and top-aligned so it lines up with the top edge of the editor in the
            // 100-high row.
            var SelfIntroductionLabel = GetLabel("自我\n介绍");
            SelfIntroductionLabel.HeightRequest = 90;
            SelfIntroductionLabel.YAlign = TextAlignment.Start;
            enterGrid.Children.Add(SelfIntroductionLabel,0,8);

            // GetEntry creates the XEntry through the ref argument, so NameEntry and the entries
            // below are assigned here, before Page_Load or the submit handler use them.
            enterGrid.Children.Add(GetEntry(ref NameEntry), 1, 0);
            // Pickers and the editor get the same grey frame with padding 1 that GetEntry builds
            // for text entries.
            enterGrid.Children.Add(new StackLayout
            {
                Padding = 1,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 40,
                BackgroundColor = Color.FromHex("#E5E5E5"),
                Children = { SexPicker }
            }, 1, 1);

            enterGrid.Children.Add(new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 10,
                Padding=0,
                Children = {
                    new StackLayout
                    {
                        Padding = 1,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        HeightRequest = 40,
                        BackgroundColor = Color.FromHex("#E5E5E5"),
                        Children = { ProvincePicker }
                    },
                    new StackLayout
                    {
                        Padding = 1,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        HeightRequest = 40,
                        BackgroundColor = Color.FromHex("#E5E5E5"),
                        Children = { CityPicker }
                    }
                }
            }, 1, 2);

            enterGrid.Children.Add(new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 10,
                Padding=0,
                Children = {
                    new StackLayout
                    {
                        Padding = 1,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        HeightRequest = 40,
                        BackgroundColor = Color.FromHex("#E5E5E5"),
                        Children = { BirtydayYearPicker }
                    },
                    new StackLayout
                    {
                        Padding = 1,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        HeightRequest = 40,
                        BackgroundColor = Color.FromHex("#E5E5E5"),
                        Children = { BirtydayMonthPicker }
                    }
                }
            }, 1, 3);

            enterGrid.Children.Add(GetEntry(ref ProfessionEntry), 1, 4);
            // QQ alone gets a numeric keyboard; the other entries default to Keyboard.Text.
            enterGrid.Children.Add(GetEntry(ref QQEntry, Keyboard.Numeric), 1, 5);
            enterGrid.Children.Add(GetEntry(ref WeixinEntry), 1, 6);
            enterGrid.Children.Add(GetEntry(ref WeiboEntry), 1, 7);

            enterGrid.Children.Add(new StackLayout
            {
                Padding = 1,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 40,
                BackgroundColor = Color.FromHex("#E5E5E5"),
                Children = { SelfIntroductionEntry }
            }, 1, 8);

            // Row and column span are set as attached properties before the button is added,
            // because Children.Add is called without coordinates.
            Grid.SetColumnSpan(SubmitButton, 2);
            Grid.SetRow(SubmitButton, 9);
            enterGrid.Children.Add(SubmitButton);

            var topStackLayout = new StackLayout
            {
                Spacing = 3,
                Padding = 0,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Children = { this.label_1, this.label_2, this.label_3,  }
            };
            

            // Vertical order is banner, heading, form grid, an expanding empty stack, then the
            // footer label.
            var stackLayout = new StackLayout
            {
                Spacing = 10,
                Padding = 0,
                Children = { 
                             this.ImgBanner,
                             topStackLayout,
                             enterGrid,
                             new StackLayout{
                                 HorizontalOptions = LayoutOptions.FillAndExpand, 
                                 VerticalOptions = LayoutOptions.FillAndExpand,
                             },                
                             new StackLayout
                             {
                                HorizontalOptions=LayoutOptions.Fill,
                                VerticalOptions=LayoutOptions.Fill,
                                Padding = new Thickness(0, 5, 0, 10),
                                Children = {LblWeiboLogin}
                             }
                           }
            };

            this.Title = "我要报名";

            var myHeader = new MyHeader(this, true);
            {
                var lBtnRefresh = new Label
                {
                    Text = "提交 ",
                    FontSize = Device.OnPlatform<int>(16, 18, 18),
                    HeightRequest = Device.OnPlatform<int>(40, 50, 50),
                    WidthRequest = Device.OnPlatform<int>(40, 50, 50),
                    TextColor = Color.White,
                    XAlign = TextAlignment.Center,
                    YAlign = TextAlignment.Center
                };
                // The header label repeats the submit button and honours its IsEnabled state, so
                // it cannot start a second request while one is pending.
                lBtnRefresh.OnClick(() =>
                {
                    if (SubmitButton.IsEnabled)
                        SubmitButton_Clicked(SubmitButton, new EventArgs());

                });
                myHeader.SetRightButton(lBtnRefresh);

                myHeader.BackButton.Text = "\uE62E";
                myHeader.BackButton.FontSize = Device.OnPlatform<int>(18, 20, 20);
                // Back opens LoginPage by pushing a new page rather than popping this one.
                myHeader.BackButton.OnClick(async () =>
                {
                    await Navigation.PushAsyncExt(new LoginPage()); 
                    

                });
            }


            // Only the form content scrolls; the header stays above the ScrollView.
            var page = new StackLayout
            {
                Padding = 0,
                Spacing = 0,
                Children = { 
                                myHeader,
                                new ScrollView
                                {
                                    Padding=0,
                                    Content= stackLayout
                                }

                           }
            };

            this.SetContent(page);

            // Called last so every control Page_Load touches already exists. It is not awaited, so
            // the constructor returns while the province request is still pending.
            this.Page_Load();

        }

        /// <summary>
        /// Required labels get a FormattedString with a "*" span in PhoneAccessColor before the
        /// text, and optional ones set plain Text. Both keep the 14-point MainPageFontColor style
        /// and stay centred in their grid cell.
        /// </summary>
        Label GetLabel(string text, bool IsRequired = false)
        {
            var lbl = new Label
            {
                TextColor = MainPageFontColor,
                FontSize = 14,
                BackgroundColor = Color.Transparent,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            if (IsRequired)
            {
                lbl.FormattedText = new FormattedString
                {
                    Spans=
                    { 
                        new Span{Text="*",ForegroundColor=PhoneAccessColor},
                        new Span{Text=text,ForegroundColor=MainPageFontColor,FontSize=14}
                    }
                };
            }
            else
            {
                lbl.Text = text;
            }

            return lbl;
        }

        /// <summary>
        /// Creates the XEntry only when the ref field is still null, defaulting to a text keyboard,
        /// so a second call reuses the existing control. The white entry sits in a grey stack with
        /// padding 1, which shows as a thin grey border. The returned wrapper, not the entry, is
        /// what goes into the grid.
        /// </summary>
        StackLayout GetEntry(ref XEntry entry, Keyboard keyboard = null)
        {
            if (entry == null)
            {
                if (keyboard == null)
                    keyboard = Keyboard.Text;
                entry = new XEntry
                {
                    TextColor = Color.Black,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    BackgroundColor = Color.White,
                    Keyboard = keyboard,
                    ShowBorder = false,
                };

            }

            var layout = new StackLayout
            {
                Padding = 1,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 40,
                BackgroundColor = Color.FromHex("#E5E5E5"),
                Children = { entry }
            };
            return layout;
        }
    }
}
