/*
 * Runs the shop jobs through the app against MallServer: the home feed and its countdown, the
 * hybrid pages of my shop, editing the shop, sharing, the QR code, and adding a product with a
 * price change. WaitFor gives background uploads up to 10 seconds. OpenMyShop is the common start,
 * login and tab tap. Tests change Store or the device database before Start when the first launch
 * needs particular data.
 */
using System;
using System.IO;
using System.Linq;
using ValreVik.Example;
using ValreVik.UIShop;
using Xamarin.Forms.Internals;
using Xunit;

// 首页与商品, 我的店铺, 店铺修改, 分享, 二维码, 加入店铺与改价
public class ShopJobsTests : JobTest
{
    // 等后台的上传跑完
    void WaitFor(Func<bool> done)
    {
        for (var t = DateTime.Now; !done() && DateTime.Now - t < TimeSpan.FromSeconds(10); app.Settle())
            System.Threading.Thread.Sleep(100);
    }

    void OpenMyShop()
    {
        Start();
        Login();
        app.Tap("我的店铺");
    }

    [Fact]
    public void Home_feed_shows_its_ads_and_plates_counts_down_loads_the_next_page_of_products_and_opens_a_product()
    {
        // 第一次启动: 没有缓存的首页
        Store.Products.Single(p => p.ProductId == 6).StartTime = DateTime.Now.AddSeconds(30);
        // Empties the Cache table in the same device database file that the app opens, so the home
        // page loads from the server.
        var db = new ValreVik.Droid.Services.SQLiteService().GetConnection();
        db.CreateTable<ValreVik.Models.Cache>();
        db.DeleteAll<ValreVik.Models.Cache>();
        // Adds eight copies of the first product, dated a year back, with titles that the test
        // later looks for after #mainfastImage1.
        for (int i = 0; i < 8; i++)
        {
            var p = MallServer.Store.Copy(Store.Products[0]);
            p.ProductId = 100 + i;
            p.Title = "第二页商品" + i;
            p.CreateTime = DateTime.Now.AddYears(-1);
            Store.Products.Add(p);
        }
        Start();
        Login();
        Assert.Contains("#titleLabel \"今日热卖\"", Screen);
        Assert.Matches("#ImageAds2 source=http://[^/]+/img/area2.jpg", Screen);
        app.Tap("即将开始");
        // Product 6 starts 30 seconds from now, so the countdown shows 00:00:2x or 00:00:3x.
        Assert.Matches("CountDown \"00:00:[23]\\d\"", Screen);
        // Thirty one-second steps, each followed by Settle, run the countdown out, so its text
        // disappears.
        for (int i = 0; i < 30; i++, app.Settle())
            StandIn.Elapse(TimeSpan.FromSeconds(1));
        Assert.DoesNotContain("CountDown", Screen);
        Assert.Contains("\"第二页商品0\"", Screen.Substring(Screen.IndexOf("#mainfastImage1")));
        app.Tap("mainfastImage1");
        Assert.Contains("productdetail?productid=", Screen);
    }

    [Fact]
    public void My_shop_shows_its_web_page_and_follows_a_product_a_hybrid_link_its_preview_and_the_shelf()
    {
        OpenMyShop();
        Assert.Contains("/s/10001?versionid=v163", Screen);
        app.Open("/official/productdetail?productid=3");
        Assert.Equal("商品详情", app.Page.Title);
        app.Back();
        app.Open("hybrid://ValreVik.UIShop.ShareProductPage?shopproductid=1");
        Assert.IsType<ShareProductPage>(app.Page);
        // 种子数据里该商品有一笔已付款的订单
        Assert.Contains("\"销量:1\"", Screen);
        app.Tap("预览产品");
        Assert.Contains("[链接] 分享到社交平台 hybrid://ValreVik.UIShop.ShareProductPage?shopproductid=1", Screen);
        app.Back();
        app.Back();
        Assert.Contains("[链接] 货架管理 hybrid://ValreVik.UIShop.ShopProductMngPage", Screen);
        app.Open("hybrid://ValreVik.UIShop.ShopProductMngPage");
        Assert.Contains("五常稻花香大米 10kg 店铺售价", Screen);
    }

    [Fact]
    public void Edit_shop_saves_the_name_uploads_a_logo_and_picks_a_default_banner()
    {
        var png = Path.Combine(Directory.CreateTempSubdirectory().FullName, "logo.png");
        // Writes the embedded base64 bytes to logo.png in a new temp folder.
        File.WriteAllBytes(png, Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGP4z8AAAAMBAQDJ/pLvAAAAAElFTkSuQmCC"));
        OpenMyShop();
        app.Open("hybrid://ValreVik.UIShop.ShopEditPage");
        app.Type("小王的优选铺", "小王新店");
        app.Tap("保存");
        Assert.Equal("小王新店", Store.Shop(10001).ShopName);
        // The current name is now the placeholder to type into. A name containing "&" must be
        // saved unchanged.
        app.Type("小王新店", "小王&小李的店");
        app.Tap("保存");
        Assert.Equal("小王&小李的店", Store.Shop(10001).ShopName);
        app.Tap("店铺头像");
        app.Pick(png);
        // The logo upload runs in the background, so the test waits for the uploaded path to
        // appear.
        WaitFor(() => Screen.Contains("/upload/img/1.jpg"));
        Assert.Matches("#shopLogoImage source=http://[^/]+/upload/img/1.jpg", Screen);
        // The banner is chosen by tapping the second ShadowBoxCell found by walking the page.
        StandIn.Tap(Host.Walk(app.Page).OfType<ShadowBoxCell>().ElementAt(1));
        app.Settle();
        Assert.EndsWith("/img/banner2.jpg", Store.Shop(10001).Banner);
    }

    [Fact]
    public void Sharing_the_shop_or_a_product_to_an_app_not_installed_shows_the_bubble()
    {
        OpenMyShop();
        app.Tap("RightButton");
        Assert.IsType<ShareShopPage>(app.Page);
        app.Tap("微信");
        Assert.Contains("您没有安装微信客户端", Screen);
        app.Back();
        app.Open("hybrid://ValreVik.UIShop.ShareProductPage?shopproductid=1");
        app.Tap("QQ");
        Assert.Contains("您没有安装QQ客户端", Screen);
    }

    [Fact]
    public void Qrcode_page_shows_the_shop_address_and_copies_it_to_the_clipboard()
    {
        OpenMyShop();
        app.Tap("RightButton");
        app.Tap("ShopQrcode");
        Assert.Contains("#LblUrl \"http://m.shop.example/s/10001\"", Screen);
        app.Tap("复制店铺链接");
        Assert.Equal("http://m.shop.example/s/10001", D.Clipboard.GetText());
    }

    [Fact]
    public void A_product_from_the_home_list_is_added_to_my_shop_and_its_price_changed_but_not_below_the_lowest()
    {
        Start();
        Login();
        app.Tap("纯棉加厚毛巾 三条装");
        // Before the product is added, the link uses the negative id -4.
        Assert.Contains("加入我的店铺 hybrid://ValreVik.UIShop.ShareProductPage?shopproductid=-4", Screen);
        app.Open("hybrid://ValreVik.UIShop.ShareProductPage?shopproductid=-4");
        app.Tap("修改售价");
        // Single requires exactly one shop-product row for user 10001 and product 4 after "修改售价"
        // is tapped.
        var added = Store.ShopProducts.Single(x => x.AgentUserId == 10001 && x.ProductId == 4);
        // The price field is found by its current text "39". A price of 20 is refused with a
        // message, and 45.5 is then saved.
        app.Type("39", "20");
        app.Tap("修改店铺销售价");
        Assert.Contains("店铺售价不能小于最低售价", Screen);
        app.Type("20", "45.5");
        app.Tap("修改店铺销售价");
        Assert.Equal(45.5m, added.AgentShopPrice);
    }
}
