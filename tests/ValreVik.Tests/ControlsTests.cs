using System;
using System.Linq;
using ValreVik;
using ValreVik.Example;
using ValreVik.UICommunity;
using ValreVik.UIComponents;
using ValreVik.UIHome;
using Xamarin.Forms.Internals;
using Xunit;

[Collection("App")]
public class ControlsTests
{
    [Fact]
    public void PagePicker_lists_pages_and_raises_only_when_a_page_is_chosen()
    {
        var picker = new PagePicker { PageSize = 10 };
        var loads = 0;
        picker.SelectedIndexChanged += (s, e) => { loads++; picker.TotalCount = 25; }; // 页面加载后回写 TotalCount
        picker.TotalCount = 25;
        Assert.Equal(3, picker.Items.Count);
        Assert.Equal(1, picker.PageIndex);
        picker.SelectedIndex = 2;
        Assert.Equal(3, picker.PageIndex);
        Assert.Equal(1, loads);
        picker.PageIndex = 1; // 搜索从第一页开始，不再触发加载
        Assert.Equal(0, picker.SelectedIndex);
        Assert.Equal(1, loads);
    }

    [Fact]
    public void CheckBox_toggles_on_tap()
    {
        StandIn.Install();
        var box = new CheckBox();
        var changes = 0;
        box.CheckedChanged += (s, e) => changes++;
        StandIn.Tap(box);
        StandIn.Pump();
        Assert.True(box.Checked);
        StandIn.Tap(box);
        StandIn.Pump();
        Assert.False(box.Checked);
        Assert.Equal(2, changes);
    }

    [Fact]
    public void Main_page_tab_switch_shows_the_chosen_panel()
    {
        var server = MallServer.Program.Start("--urls", "http://127.0.0.1:0");
        try
        {
            var app = new Host();
            app.Start(new Uri(server.Urls.First()).Authority);
            app.Type("请输入手机号", "13800000000");
            app.Type("请输入密码(区分大小写)", "123456");
            app.Tap("登录");
            var main = Assert.IsType<MainPage_new>(app.Page);
            app.Tap("社区");
            Assert.IsType<MessagePanel>(main.myScrollingPage.CurrentPage);
            Assert.Equal("社区", main.Header.Title);
            Assert.Contains(main.myScrollingPage.CurrentPage, Host.Walk(main, true));
            app.Tap("订单收益");
            Assert.IsType<IncomePanel>(main.myScrollingPage.CurrentPage);
            Assert.Equal(new[] { false, false, true, false }, main.TabButtons.Select(b => b.Checked));
            Assert.DoesNotContain(Host.Walk(main, true), e => e is MessagePanel);
        }
        finally
        {
            System.Threading.Tasks.Task.Run(() => server.StopAsync()).Wait();
        }
    }
}
