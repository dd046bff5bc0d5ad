/*
 * Unit tests of two controls used on their own, outside the app, in the shared App collection so
 * that they do not run alongside the other app tests.
 */
using ValreVik.UIComponents;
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
        // With 25 items at 10 per page the picker lists 3 pages, because the count rounds up.
        Assert.Equal(3, picker.Items.Count);
        Assert.Equal(1, picker.PageIndex);
        // SelectedIndex counts from 0 and PageIndex from 1, so choosing index 2 gives page 3 and
        // runs the load handler exactly once.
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
        // Makes this thread the UI loop, so that Pump below runs whatever work the tap queued
        // before the state is checked.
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
}
