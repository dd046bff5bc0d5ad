/*
 * Checks that the main page's tab bar swaps the shown panel, updates the header and the checked
 * tab, and drops the old panel from the page's element tree.
 */
using System.Linq;
using ValreVik;
using ValreVik.Example;
using ValreVik.UICommunity;
using ValreVik.UIHome;
using Xunit;

public class ControlsMainPageTests : JobTest
{
    [Fact]
    public void Main_page_tab_switch_shows_the_chosen_panel()
    {
        Start();
        Login();
        var main = Assert.IsType<MainPage_new>(app.Page);
        app.Tap("社区");
        Assert.IsType<MessagePanel>(main.myScrollingPage.CurrentPage);
        Assert.Equal("社区", main.Header.Title);
        Assert.Contains(main.myScrollingPage.CurrentPage, Host.Walk(main, true));
        app.Tap("订单收益");
        Assert.IsType<IncomePanel>(main.myScrollingPage.CurrentPage);
        // 订单收益 is the third of the four tab buttons, and only that one is checked after the tap.
        Assert.Equal(new[] { false, false, true, false }, main.TabButtons.Select(b => b.Checked));
        Assert.DoesNotContain(Host.Walk(main, true), e => e is MessagePanel);
    }
}
