/*
 * Hosts a web view inside an app page and intercepts its navigations, turning some in-app URLs
 * into native actions: saving images, payment requests, cart settlement, phone calls, popping the
 * page and opening native or web pages. Browser_Navigating tests each URL against an ordered chain
 * of cases. Its last case hands in-app links to NavigationPushAsync, which either reloads the same
 * Browser or pushes a new WebPage or a Page type found by reflection. On iOS the shared flag field
 * lets the first matching navigation through and acts on the next; NavigationPushAsync and OnPaid
 * clear it again. Page titles come from GetTitle's path table.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xamarin.Forms;
using System.Net.Http;
using ValreVik.Models;
using ValreVik.UIMore;
using Cynovio.Syledex.AppModel;
using ValreVik.Dependency;
using System.Text.RegularExpressions;
using WeixinPayReqModel = ValreVik.Models.WeixinPayReq;

namespace ValreVik.UIComponents
{
    public class WebPage : PageBase
    {
        public WebView Browser;
        protected MyHeader header;
        public MyHeader Header { get { return header; } }
        /// <summary>
        /// Shared across navigations. On iOS the first matching navigation only sets it and is let
        /// through, and later ones are handled. It is reset to false when a page loads in place or
        /// after a payment.
        /// </summary>
        protected bool flag;
        /// <summary>
        /// Maps a path fragment to a page title. GetTitle reads it in enumeration order, and the
        /// first key found in the URL wins.
        /// </summary>
        protected Dictionary<string, string> DicWebTitle;
        public WebPage(string source,bool withrightbutton=true,bool tabBar=false)
        {
            Browser = new WebView();
            DicWebTitle = new Dictionary<string, string>()
            {
                {"/wappaygw.alipay.com/","去付款"},
                {"/pay/index","去付款"},
                {"/reg.cynovio.com/user/forgetpwd","忘记密码"},
                {"/agent/message/details","消息详情"},
                {"/agent/message","消息中心"},
                {"/agent/order/details","订单详情"},
                {"/agent/order","订单管理"},
                {"/agent/product/edit","编辑产品"},
                {"/agent/product","货架管理"},
                {"/agent/shop/editshopinfo","装修店铺"},
                {"/agent/shop/saleroom","我的收益"},
                {"/agent/shop/qrcode","店铺二维码"},
                {"/user/delivery/edit","编辑收货地址"},
                {"/user/delivery/select","选择收货地址"},
                {"/user/delivery/add","添加收货地址"},
                {"/user/delivery","收货地址管理"},
                {"/buyershow/detail","买家秀详情"},
                {"/buyershow/edit","编辑买家秀"},
                {"/buyershow/publish","发布买家秀"},
                {"/buyershow","买家秀"},
                {"/error","出错了"},
                {"/official/labelproduct","批发市场"},
                {"/official/productdetail","商品详情"},
                {"/official","批发市场"},
                {"/productdetail","商品详情"},
                {"/product/detail","添加到我的店铺"},
                {"/product","商品库"},
                {"/shopcart","购物车"},
                {"/keepersayedit","编辑掌柜说"},
                {"/s/299483","官方店铺"},
                {"/s/","我的店铺"}
            };

            // The fixed mobile host is rewritten to Config.BaseHost before the title lookup and
            // the load, so both see the configured host.
            source = source.Replace("m.tm.cynovio.com", Config.BaseHost);
			Title = GetTitle (source);
            header = new MyHeader(this, true);
            if (withrightbutton)
            {
                // The right button pushes a MorePage; without it the button is set to null.
                header.GetRightButton().OnClick(async () =>
               {
                   await Navigation.PushAsyncExt(new MorePage());
               });
            }
            else
            {
                header.SetRightButton(null);
            }
            Browser.Source = source;
            Browser.Navigating += Browser_Navigating;
            Browser.HorizontalOptions = LayoutOptions.FillAndExpand;
            Browser.VerticalOptions = LayoutOptions.FillAndExpand;
            Browser.BackgroundColor = Color.Red;
            StackLayout sl = new StackLayout
            {
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.Fill,
                Padding = 0,
                Spacing = 0,
                Children ={ 
									header,
									Browser 
                            },
            };
            SetContent(sl);

        }
        protected virtual async void Browser_Navigating(object sender, WebNavigatingEventArgs e)
        {
            // Branches are tested in order and the first match wins, so a /pay/ URL ending in
            // _action=saveimg is handled as an image save.
            if (e.Url.EndsWith("_action=saveimg"))
            {
                // Cancel is set before the first await, because an async void handler runs
                // synchronously only until that point and then returns to the event's raiser.
                e.Cancel = true;
                DisplayBubble("正在保存...", 4);
                Stream stream = await HttpTools.DownloadFile(e.Url);
                // The whole download goes into one buffer sized by stream.Length and is handed to
                // D.ImageService.Save, which reports back through OnImageSaved.
                byte[] p=new byte[stream.Length];
                stream.Read(p, 0, p.Length);
                D.ImageService.Save(p, OnImageSaved);
            }
            else if (e.Url.ToLower().Contains("/pay/") && e.Url.ToLower().Contains("payway=2"))
            {
                if (!D.UMSocial.HasWeiXinClient())
                {
                    DisplayBubble("您没有安装微信客户端", 4);
                }
                else
                {
                    if (Device.OS == TargetPlatform.iOS)
                    {
                        // On iOS the first pay navigation is left uncancelled and only sets flag;
                        // the next one is handled below.
                        if (!flag)
                        {
                            flag = true;
                            return;
                        }
                    }
                    e.Cancel = true;
                    // Takes the 10 to 20 digits after /pay/index/, so
                    // ".../pay/index/12345678901?payway=2" gives 12345678901. With no match the
                    // group is empty, TryParse leaves 0, and the order-error bubble ends the
                    // handler.
                    Regex regex = new Regex(@"/pay/index/(\d{10,20})");
                    var match = regex.Match(e.Url);
                    long output = 0;
                    long.TryParse(match.Groups[1] + "", out output);
                    if (output == 0)
                    {
                        DisplayBubble("订单错误", 4);
                        return;
                    }
                    // Asks the server for prepay parameters. A null result is shown as a network
                    // failure, and an unsuccessful result shows the server's msg.
                    ResultBase<WeixinPayReqModel> result = await HttpTools.RequestAsync<ResultBase<WeixinPayReqModel>>(new AppUrl("/pay/genprepayreq"),
                    "orderid=" + output);
                    if (result == null) 
                    {
                        DisplayBubble("网络连接失败", 4);
                        return; 
                    }
                    if (!result.success) 
                    {
                        DisplayBubble(result.msg, 4);
                        return; 
                    }
                    // The order id is stored in Config before the request is sent, and
                    // ShowPendingOrders is passed as the completion callback.
                    Config.PayingOrderId = output;
                    var o = result.data;
                    bool succ = D.WeixinPay.SendPayRequest(new WeixinPayReq()
                    {
                        AppId = o.AppId,
                        PartnerId = o.PartnerId,
                        PrepayId = o.PrepayId,
                        PackageValue = o.PackageValue,
                        NonceStr = o.NonceStr,
                        TimeStamp = o.TimeStamp,
                        Sign = o.Sign,
                    }, ShowPendingOrders);
                    DisplayBubble(succ ? "成功" : "失败", 4);
                }
            }
            else if (e.Url.ToLower().Contains("/shopcart/settle/"))
            {
                // Uses the same iOS first-pass rule as the payment branch; after that, settlement
                // opens in a native ShopCartSettlePage.
                if (Device.OS == TargetPlatform.iOS && !flag)
                {
                    flag = true;
                    return;
                }
                e.Cancel = true;
                UIShopCart.ShopCartSettlePage s = new UIShopCart.ShopCartSettlePage(e.Url);
                await Navigation.PushAsyncExt(s);
            }
            else if (((sender as WebView).Source as UrlWebViewSource).Url.ToString().ToLower().Contains("asyn_payment_result.htm") && e.Url.ToLower().Contains("/pay/alipaycallback"))
            {
                e.Cancel = true;
                MessagingCenter.Send<WebPage>(this, "pay");
                await Navigation.PopAsync();
            }
            else if (e.Url.StartsWith("tel:"))
            {
                // On iOS tel: links are left uncancelled for the web view; elsewhere they open
                // through Device.OpenUri.
                if (Device.OS == TargetPlatform.iOS)
                {
                    return;
                }
                Device.OpenUri(new Uri(e.Url));
                e.Cancel = true;
            }
            else if (e.Url.ToLower().StartsWith("hybrid://valrevik.back") || e.NavigationEvent == WebNavigationEvent.Back || e.Url.Contains("wappaygw.alipay.com/cashier/2880"))
            {
                // A hybrid back link, a Back navigation event or the cashier URL all pop this
                // page.
                e.Cancel = true;
                await Navigation.PopAsync();
            }
            else if (e.Url.ToLower().Contains("/user/order"))
            {
                // The /user/order navigation is not cancelled; instead the browser is pointed at
                // the agent order list.
                Browser.Source = new AppUrl("/agent/order?status=1&deliverway=0&keyword=&_target=self");
            }
            else
            {
                string url = e.Url.Replace("m.tm.cynovio.com", Config.BaseHost);
                if ((url.StartsWith(Config.BaseUrl)
					|| e.Url.StartsWith("hybrid://")) && !e.Url.Contains("#_"))
                {
                    // Android routes every such navigation, while iOS lets the first one through
                    // and routes later ones. NavigationPushAsync is not awaited, but it sets
                    // e.Cancel before its first await.
                    if (Device.OS == TargetPlatform.Android)
                    {
                        this.NavigationPushAsync(e);
                    }
                    if (Device.OS == TargetPlatform.iOS)
                    {
                        if (!flag)
                        {
                            flag = true;
                        }
                        else
                        {
                            this.NavigationPushAsync(e);
                        }
                    }


                }
            }

        }
        private void OnImageSaved(bool result)
        {
            DisplayBubble(result ? "保存成功" : "保存失败", 4);
        }
		protected async void NavigationPushAsync(WebNavigatingEventArgs e)
		{
			string start = "hybrid://";
			Dictionary<string, string> pp = HttpTools.QueryParams (e.Url);
			if (e.Url.StartsWith(start))
			{
				e.Cancel = true;
				List<string> par = pp.Select(x => x.Value).ToList();
				// The type name comes from HttpTools.GetHostUrl, and query values, in dictionary
				// order, become string constructor arguments. A name that resolves to no Page type
				// leaves the navigation cancelled and does nothing else.
				Type t = Type.GetType(HttpTools.GetHostUrl(e.Url));
				if (t == null || !typeof(Page).IsAssignableFrom(t)) return;
				var page = (Page)Activator.CreateInstance(t, par.ToArray());
				await Navigation.PushAsyncExt(page);
			}
			else
			{
				string _target;
				pp.TryGetValue("_target", out _target);
				// Concatenation turns a missing _target (null) into an empty string.
				_target = "" + _target;
				string url = new AppUrl(e.Url);
				url = url.Replace("m.tm.cynovio.com", Config.BaseHost);
				// _target=self, or any event other than NewPage, reloads this Browser and clears
				// flag, so the iOS first-pass rule applies again.
				if (_target.ToLower() == "self" || e.NavigationEvent != WebNavigationEvent.NewPage)
				{
					e.Cancel = true;
					flag = false;
					Browser.Source = url;
				}
				else
				{
					e.Cancel = true;
					var webpage = new WebPage(url, true);
					await Navigation.PushAsyncExt(webpage);
					// A new payment page is subscribed for its "pay" message, so this page's
					// OnPaid runs when that page reports payment.
					if (url.ToLower().Contains("/pay/index"))
					{
						MessagingCenter.Subscribe<WebPage>(webpage, "pay", this.OnPaid);
					}
				}
			}
		}

        /// <summary>
        /// Completion callback given to D.WeixinPay.SendPayRequest; it loads the order list with
        /// status=1.
        /// </summary>
        private void ShowPendingOrders()
        {
            Browser.Source = new AppUrl("/agent/order?status=1&deliverway=0&keyword=&_target=self");
        }
        #region Navigation base
		/// <summary>
		/// Returns the value of the first entry, in enumeration order, whose key occurs in the
		/// lower-cased uri. For example, ".../agent/order/details?id=3" gives the
		/// /agent/order/details title, since that entry comes before /agent/order. Unmatched URIs
		/// get a fixed host string.
		/// </summary>
		public string GetTitle(string uri)
		{
			foreach (var item in DicWebTitle)
			{
				if (uri.ToLower().Contains(item.Key))
				{
					return item.Value;
				}
			}
			return "tm.cynovio.com";
		}
        #endregion

        #region
        /// <summary>
        /// Runs on the "pay" message from a payment page opened here; it shows the order list with
        /// status=2 and clears flag.
        /// </summary>
        void OnPaid(WebPage sender)
        {
            Browser.Source = new AppUrl("/agent/order?status=2&deliverway=1&keyword=&_target=self");
            flag = false;
        }
        #endregion
    }
}
