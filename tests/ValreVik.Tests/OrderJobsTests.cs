/*
 * Runs the order and income jobs through the app against MallServer: the income panel and an order
 * detail, customer paging, inviting friends, delivery addresses, checkout and payment. Web pages
 * appear in Screen as link lines, and Link pulls a URL out of them for app.Open. WaitFor gives
 * timer-driven refreshes real time to land. Tests seed Store before starting the app when they
 * need more data.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using MallServer;
using Xunit;

// 订单收益: 收益与订单页, 客户与购买记录, 邀请好友, 收货地址, 购物车结算, 微信支付
public class OrderJobsTests : JobTest
{
    // 网页里文字为 text 的链接
    string Link(string text)
    {
        // The lazy ".*?" followed by " (\S+)" at the end of the line takes the last token on the
        // first matching line. For "[链接] 提交订单 x y", the result is "y". It returns an empty string
        // when no line matches.
        return Regex.Match(Screen, @"\[链接\] " + Regex.Escape(text) + @".*? (\S+)\r?$", RegexOptions.Multiline).Groups[1].Value;
    }

    // 等定时器(轮询、刷新)跑过
    void WaitFor(Func<bool> done, int seconds)
    {
        // Checks every 200 ms and calls app.Settle between checks. A timeout is not an error here;
        // the assertion that follows reports it.
        for (var t = DateTime.Now; !done() && DateTime.Now - t < TimeSpan.FromSeconds(seconds); app.Settle())
            System.Threading.Thread.Sleep(200);
    }

    void OpenTab(string menu = null)
    {
        Start();
        Login();
        app.Tap("订单收益");
        if (menu != null)
            app.Tap(menu);
    }

    [Fact]
    public void The_income_panel_shows_the_polled_income_and_opens_the_orders_and_an_order_detail()
    {
        OpenTab();
        // Advancing the StandIn clock lets the income poll fire. Its answer may only land after a
        // few real settles, which is why WaitFor follows.
        Xamarin.Forms.Internals.StandIn.Elapse(TimeSpan.FromSeconds(20));
        WaitFor(() => Screen.Contains("\"54.2\""), 5);
        Assert.Contains("#LblAmount \"54.2\"", Screen);
        app.Tap("订单管理");
        app.Open(Link("2026120300002"));
        Assert.Equal("订单详情", app.Page.Title);
        Assert.Contains("2026120300002", Screen);
    }

    [Fact]
    public void Customers_page_by_page_and_a_customers_buy_history()
    {
        // Eleven extra orders for shop 10001 push the customer list onto a second page.
        for (int i = 0; i < 11; i++)
            Store.Orders.Add(new Order { OrderId = 1000 + i, ShopId = 10001, RealName = "客户" + i, Mobile = "137000000" + (10 + i), ProductId = 2, Count = 1, Price = 128, Status = 2, CreateTime = DateTime.Now });
        OpenTab("客户管理");
        app.Select("PagePicker", "第2页");
        Assert.Contains("\"刘芳\"", Screen);
        app.Tap("刘芳");
        Assert.IsType<ValreVik.UIShop.CustomerDetailPage>(app.Page);
        Assert.Contains("#LblTotalCount \"2\"", Screen);
        Assert.Contains("五常稻花香大米 10kg", Screen);
    }

    [Fact]
    public void Invite_friends_pages_the_team_shows_the_rewards_and_copies_the_invitation()
    {
        for (int i = 0; i < 11; i++)
        {
            Store.Users.Add(new User { UserId = 30000 + i, Phone = "136000000" + (10 + i), InviterId = 10001, RealName = "队员" + i });
            // Each new team member is approved as soon as it is added.
            Store.Approve(Store.Users.Last());
        }
        OpenTab("邀请好友");
        // Counts exactly 13 TextCells on the rendered page.
        Assert.Equal(13, Regex.Matches(Screen, "TextCell").Count);
        app.Tap("moreRewards");
        Assert.Contains("奖励于次月10日计入收益", Screen);
        app.Tap("myButton");
        Assert.Matches("#shareImage source=http://[^/]+/img/yaoqing.png", Screen);
        app.Tap("shareImage");
        app.Tap("复制链接");
        Assert.Equal("我在友店开了家小店，你也来试试吧：http://m.shop.example/yaoqing/10001", D.Clipboard.GetText());
    }

    [Fact]
    public void Delivery_addresses_are_edited_and_added_on_the_server()
    {
        Start();
        Login();
        app.Tap("收货地址");
        app.Open(Link("王小店"));
        app.Type("EnAddress", "广东省深圳市南山区科技园9号");
        app.Tap("保存");
        Assert.Equal("广东省深圳市南山区科技园9号", Store.Deliveries[0].Address);
        app.Open(Link("添加收货地址"));
        app.Type("收货人姓名", "李四");
        app.Type("手机号码", "13700000000");
        app.Type("详细地址", "北京市海淀区中关村1号");
        app.Tap("保存");
        Assert.IsType<ValreVik.UIDelivery.DeliveryMngPage>(app.Page);
        Assert.Contains("李四 13700000000 北京市海淀区中关村1号", Screen);
        app.Open(Link("李四"));
        app.Type("EnAddress", "北京市海淀区中关村1号3#楼");
        app.Tap("保存");
        Assert.Equal("北京市海淀区中关村1号3#楼", Store.Deliveries.Last().Address);
    }

    [Fact]
    public void Buying_from_a_product_page_settles_with_the_chosen_address_and_creates_the_order()
    {
        // A second address, PKID 2, is seeded for user 10001 so there is one to choose at
        // checkout.
        Store.Deliveries.Add(new Delivery { PKID = 2, UserId = 10001, Name = "李四", Phone = "13700000000", Address = "北京市海淀区中关村1号" });
        Start();
        Login();
        app.Tap("商品库");
        app.Open(Link("新疆阿克苏冰糖心苹果"));
        app.Open(Link("立即购买"));
        Assert.IsType<ValreVik.UIShopCart.ShopCartSettlePage>(app.Page);
        app.Open(Link("选择收货地址"));
        app.Open(Link("李四"));
        app.Open(Link("返回"));
        // Waits until the settle page's address link carries pkid=2, which shows the chosen
        // address was passed back.
        WaitFor(() => Link("选择收货地址").Contains("pkid=2"), 5);
        app.Open(Link("提交订单"));
        Assert.Contains("微信支付", Screen);
        Assert.Equal("北京市海淀区中关村1号", Store.Orders.Last().Address);
    }

    [Fact]
    public void Paying_an_order_made_in_the_app_with_WeChat_needs_the_client_and_is_refused_unpaid()
    {
        Start();
        Login();
        app.Tap("商品库");
        app.Open(Link("新疆阿克苏冰糖心苹果"));
        app.Open(Link("立即购买"));
        app.Open(Link("提交订单"));
        var pay = Link("微信支付");
        var order = Store.Orders.Last();
        // The payment link is built from the new order's id.
        Assert.Contains("/pay/index/" + order.OrderId, pay);
        app.Open(Link("微信支付"));
        Assert.Contains("您没有安装微信客户端", Screen);
        // With the package marked as installed, paying reaches the payment step, which fails, and
        // the order keeps Status 1.
        Android.Content.PM.PackageManager.InstalledByTest.Add("com.tencent.mm");
        app.Open(Link("微信支付"));
        Assert.Contains("#LblMsg \"失败\"", Screen);
        Assert.Equal(1, order.Status);
    }
}
