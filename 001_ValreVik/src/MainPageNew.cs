using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Cynovio.Syledex.AppModel;
using ValreVik.Helper;
using ValreVik.UIComponents;
using ValreVik.Models;
using ValreVik.UICommunity;
using ValreVik.UIMore;
using ValreVik.UIShop;
using ValreVik.UIHome;
/// <summary>
///文件名:MainPageNew.cs
///文件功能描述:首页     
/// </summary>
namespace ValreVik
{
	/// <summary>
	/// Home page: a header, the current tab's view and a bottom tab bar. Tab order is fixed, and
	/// the badge bindings depend on it.
	/// </summary>
	public class MainPage_new:PageBase
    {

        public MainPage_new()
            : base()
        {
            //初始化导航栏
           this.Title = "首页";
            NavigationPage.SetHasNavigationBar (this,false);
            //底部导航栏
            TabBar = new StackLayout { HorizontalOptions = LayoutOptions.FillAndExpand, 
				                                HeightRequest=Device.OnPlatform(43,45,45),
				                                Padding=new Thickness(0, 0.5, 0, 0), 
				                                Spacing=0.0,
				                                Orientation =StackOrientation.Horizontal, 
				                                BackgroundColor=Color.FromHex ("#E5E5E5"), 

			};

		
            View homePage;
			//IOS中没有客户端升级提醒
			if (Device.OS == TargetPlatform.iOS) {	
				homePage=new MainPageIosPanel (this);
			} else {
				homePage = new NewMainPagePanel (this);
			}
            //首页四个选卡
			var PageList = new List<View> { homePage ,new MyShopPanel(this),new IncomePanel(this),new MessagePanel(this)};

			if (Device.OS == TargetPlatform.iOS)
				myScrollingPage = new MyScrollingPageIos (PageList);
			else {
				//安卓中只能向左滑动[tab选项卡[1]的位置不能放在0位置]
				myScrollingPage = new MyScrollingPageAndroid (PageList);
			}

            for (var i = 0; i < myScrollingPage.PageList.Count; i++)
            {
                TabButtons.Add(new CheckButton
                    {
                        TextColorForChecked = Color.Red,
                        TextColorForUnChecked = Color.Gray,
                        IconStr = ((TabPanel)myScrollingPage.PageList[i]).IconStr,
                        Title = ((TabPanel)myScrollingPage.PageList[i]).Title,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
						WidthRequest=TabBar.Width/myScrollingPage.PageList.Count,
                        BackgroundColor = Color.White,
                        TargetPanel = (TabPanel)myScrollingPage.PageList[i],
						Checked=false,
						Index=i,
                    });
                var CheckButton_New = TabButtons[i];
                TabBar.Children.Add(CheckButton_New);
                CheckButton_New.CheckedChanged += TabButtons_CheckedChanged;
            }
			var CheckButton_New1 = TabButtons[0];
				Header = new MyHeader (this,true);	
				var menu=Header.GetRightButton();
				menu.OnClick (async() => await Navigation.PushAsyncExt (new MorePage(),true),true);
                Header.BackButton.IsVisible = false;
                MainLayout = new StackLayout { Padding = (Thickness)0, Spacing = 0 };
                MainLayout.Children.Add(Header);
                MainLayout.Children.Add(myScrollingPage.CurrentView);
				MainLayout.Children.Add (TabBar);

                SetContent(MainLayout);
             // Must come after Header exists. Setting Checked raises CheckedChanged, which
             // navigates to tab 0 and calls ChangeHeaderRightButton, and that uses Header. It
             // fires only because every button starts with Checked=false.
             CheckButton_New1.Checked = true;
			Page_Load ();

        }

		protected void Page_Load(){
		//订单待付款数量
		TabButtons[2].SetBinding(CheckButton.NotifyNumProperty, new Binding { Source = task, Path = "OrderWaitPay" });
		TabButtons[3].SetBinding(CheckButton.NotifyNumProperty, new Binding { Source = task, Path = "MessageWaitRead" });
			
		RequestTask.Start ();
		RequestTask.OrderWaitPayListener+= (sender, args) =>  {  
			TabButtons[2].NotifyNum=args.Result;
		};
			RequestTask.MessageWaitReadListener+= (sender, args) =>  {  
				TabButtons[3].NotifyNum=args.Result;
			};
		}

        /// <summary>
        /// 选项卡切换事件
        /// </summary>
        protected void TabButtons_CheckedChanged(object sender, EventArgs e)
        {
            // Errors from a panel load are logged and swallowed so a tab switch never crashes the
            // page.
            try
            {
                var button = (CheckButton)sender;
                var e_new = (CheckButtonCheckedChangeedEventArgs)e;
                if (e_new.Checked)
                {
                    myScrollingPage.NavigationTo(e_new.Index);
                    // MyShopPanel reloads on every visit, IncomePanel loads only on its first
                    // visit, and MessagePanel loads on every visit.
                    if (myScrollingPage.CurrentPage is MyShopPanel)
                    {
                        var pageex = (MyShopPanel)myScrollingPage.CurrentPage;
                        pageex.Reload();
                    }
                    if (myScrollingPage.CurrentPage is IncomePanel)
                    {
                        var pageex = (IncomePanel)myScrollingPage.CurrentPage;
						if (!pageex.HasLoaded)
							pageex.Page_Load ();
                    }
				
                    if (myScrollingPage.CurrentPage is MessagePanel)
                    {
                        var pageex = (MessagePanel)myScrollingPage.CurrentPage;
                        pageex.Load();

                    }
                    ChangeHeaderRightButton(button.TargetPanel.Title);
					// Unchecking re-enters this handler with Checked=false, which does nothing.
					// Because the setter skips unchanged values, only the previously checked
					// button actually fires.
					var Buttons=TabButtons.Where(x=>x.Id!=button.Id);
					foreach(var p in Buttons)
						p.Checked=false;
                }
              
            }
            catch (Exception ex)
            {
                LogHelper.Error(this.GetType().FullName, "TabButtons_CheckedChanged", ex);
            }
        }


		protected override bool OnBackButtonPressed ()
		{
			// Exits on a second back press within 3 seconds. FirstTime starts at
			// DateTime.MinValue, so the first press always lands in the else branch.
			if ((DateTime.Now - FirstTime).TotalSeconds <= 3) {
				
				List<Page> ps = Navigation.NavigationStack.ToList ();
				foreach (var p in ps) {
					// Login and navigation pages are taken off the stack first, so default back
					// handling does not return to them.
					if (p.ClassId == "LoginPage" || p.ClassId == "AppNavigationPage") {
						Navigation.RemovePage (p);
					}
				}
				// Returning false lets the platform handle back normally. Returning true below
				// consumes the press.
				return false;
			}
			else {
				FirstTime = DateTime.Now;
				//iOS版本不能使用toast
				DisplayBubble ("再按一次退出程序", 3);
				return true;
			}
		}

        #region 切换Tab头部会变化
        private void ChangeHeaderRightButton(string title)
        {
            // Tabs are matched by title text. Any title not listed gets the default menu button,
            // which opens MorePage.
            switch (title)
            {
                case "社区":

                    Header.GetRightButton().OnClick(async () => await Navigation.PushAsyncExt(new FaBuPage(new CacheString(), -1), true),true);
                    Header.GetRightButton().Text = "\uE653";
                    Header.GetRightButton().FontSize = Device.OnPlatform(25, 30, 30);


                    break;
                case "我的店铺":
                    Header.GetRightButton().OnClick(async () => await  Navigation.PushAsyncExt(new ShareShopPage(), true),true);
                    Header.GetRightButton().Text = "\uE652";
                    Header.GetRightButton().FontSize = Device.OnPlatform(25, 30, 30);
                    break;
                default:

                    Header.GetRightButton().Text = "\uE60F";
                    Header.GetRightButton().OnClick(async () => { 
						await  Navigation.PushAsyncExt(new MorePage(),true);
					},true);
					Header.GetRightButton().FontSize = 18.0;
                    break;

            }
            Header.Title = title;
        }
        #endregion

        #region 数据部分
        /// <summary>
        /// 头部
        /// </summary>
        public MyHeader Header { get; set; }
        public StackLayout TabBar { get; set; }

        /// <summary>
        /// 页面集合
        /// </summary>  			
        public IMyScrollingPage myScrollingPage;
        public StackLayout MainLayout { get; set; }
        #endregion

        /// <summary>
        /// MinValue makes the first back press never count as the second one.
        /// </summary>
        private DateTime FirstTime = DateTime.MinValue;//物理压制返回按钮
		public HttpRequestTask task=new HttpRequestTask ();
		public List<CheckButton> TabButtons = new List<CheckButton> ();
    }

    /// <summary>
    /// 点击切换的按钮
    /// </summary>
    public class CheckButton : AbsoluteLayout
    {
       #region 数据
		private ValreVik.UIComponents.CircularLabel NumNotifyLabel { get; set; }
		private Label IconLabel;
		private Label TitleLabel;
		private int index;
        public int Index
        {
            get
            {
                return index;
            }
            set
            {
                index = value;

            }
        }
		public TabPanel TargetPanel { get; set; }

        public event EventHandler CheckedChanged;
		private bool _checked;
        public string IconStr
        {
            get
            {
                return IconLabel.Text;
            }
            set
            {
                IconLabel.Text = value;
            }
        }
        public string Title
        {
            get
            {
                return TitleLabel.Text;
            }
            set
            {
                TitleLabel.Text = value;
            }
        }
        public Color TextColorForUnChecked = Color.Gray;

        /// <summary>
        /// The default of 0 keeps the badge hidden until a nonzero count arrives. The change
        /// callback runs only when the value actually differs.
        /// </summary>
        public static readonly BindableProperty NotifyNumProperty= BindableProperty.Create<CheckButton, int>(p => p.NotifyNum, 0,
                                      propertyChanged: OnNotifyNumChanged);

        private static void OnNotifyNumChanged(BindableObject bindable, int oldValue, int newValue)  
        {  
           
            CheckButton uc = (CheckButton)bindable;  
			// Zero hides the badge. Any other value, negative included, shows it.
			if (newValue != 0) {
				// On iOS the number is padded with spaces. Android and Windows Phone show it bare.
				uc.NumNotifyLabel.Text= Device.OnPlatform(" "+newValue.ToString()+" ",newValue.ToString(),newValue.ToString());  
				uc.NumNotifyLabel.IsVisible=true;
			} else {
				uc.NumNotifyLabel.IsVisible=false;
			
			}
        }  
		public int NotifyNum  
		{  
			set { SetValue(NotifyNumProperty, value); }  
			get { return (int)GetValue(NotifyNumProperty); }  
		} 
        public Color TextColorForChecked = Color.Red;
        #endregion

        #region 初始化
        public CheckButton()
        {
            HorizontalOptions = LayoutOptions.FillAndExpand;
            VerticalOptions = LayoutOptions.FillAndExpand;
            IconLabel = new Label
            {
                FontSize = Device.OnPlatform(20, 22, 22),
                FontFamily = "iconfont",
                TextColor = TextColorForUnChecked,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                XAlign = TextAlignment.Center,
				YAlign=TextAlignment.End,
            };
            TitleLabel = new Label
            {
				FontSize =Device.OnPlatform(8, 10, 10),
                TextColor = TextColorForUnChecked,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions =LayoutOptions.FillAndExpand,
				XAlign = TextAlignment.Center,
				YAlign=TextAlignment.Start,
            };
            var stackLayout = new StackLayout
                {
					Spacing=2,
                    Children = {IconLabel, TitleLabel}
                };
            AbsoluteLayout.SetLayoutFlags(stackLayout, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(stackLayout, new Rectangle(0.5d, 0.5d, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            Children.Add(stackLayout);
			if (NumNotifyLabel == null) {
				NumNotifyLabel= new ValreVik.UIComponents.CircularLabel {
				FontSize = Device.OnPlatform(10, 12, 12),
					TextColor = Color.White,
				IsVisible=false,
				XAlign = TextAlignment.Center,
				YAlign=TextAlignment.Center,
				};
				AbsoluteLayout.SetLayoutFlags(NumNotifyLabel, AbsoluteLayoutFlags.All);  
				AbsoluteLayout.SetLayoutBounds (NumNotifyLabel, new Rectangle(0.8d,0.2, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));  
				Children.Add(NumNotifyLabel);
			}
			var tgr = new TapGestureRecognizer();
			// A tap can only check a button. Tapping the checked tab changes nothing, and
			// unchecking is done by the page's handler.
			tgr.Command =new Command (()=> {
				Checked = true;
			});  
            GestureRecognizers.Add(tgr);
        }
        #endregion

        public bool Checked
        {
            get { return _checked; }
            set
            {
                // The early return stops duplicate events and lets the page uncheck every other
                // button cheaply.
                if (_checked == value) return;
                _checked = value;
                if (CheckedChanged != null)
                {
                    // Handlers run before the label colours update, and they get the index that
                    // was set when the button was built.
                    CheckedChanged(this, new CheckButtonCheckedChangeedEventArgs(value,index));
                }
                this.IconLabel.TextColor = value ? TextColorForChecked : TextColorForUnChecked;
                this.TitleLabel.TextColor = value ? TextColorForChecked : TextColorForUnChecked;
            }
        }
    }
    /// <summary>
    /// 选卡选中改变
    /// </summary>
    public class CheckButtonCheckedChangeedEventArgs : EventArgs
    {
		public CheckButtonCheckedChangeedEventArgs(bool value,int index)
		{
			Checked = value;
			Index=index;
		}
        /// <summary>
        /// 是否被选中
        /// </summary>
        public bool Checked { get; set; }

		public int Index{get;set;}
    }
	/// <summary>
	/// 选项卡的面板基类
	/// </summary>
	public class TabPanel : StackLayout
	{
		/// <summary>
		/// Width is the shorter display side, plus 20 in landscape. For example, 720x1280 gives 720
		/// and 1280x720 gives 740.
		/// </summary>
		public TabPanel():base()
		{
			var height = D.Device.GetDisplayHeight ();
			var width = D.Device.GetDisplayWidth ();
			WidthRequest = Math.Min (height, width);
			if (width > height)
				WidthRequest = WidthRequest + 20;
		}
		public string Title { get; set; }
		public string IconStr{ get; set; }

		public virtual void Reload()
		{ 
		}
	
	}
}
