/*
 * Loads the real NSharePanel view from XAML with test IDevice and IClipboard services registered.
 * It finds its grid by name and checks that the column widths come from the device width. Tapping
 * the copy label must reach the handler and put the panel's CopyUrl on the clipboard.
 */
using System.Linq;
using ValreVik.Dependency;
using ValreVik.UIPartial;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

// XAML through a real 001 view: names found, handlers joined by method name, a touch reaching them.
[Collection("App")]
public class FormsXamlTests
{
    public class Screen : IDevice
    {
        public double GetDisplayWidth() { return 360; }
        public double GetDisplayHeight() { return 640; }
        public string GetDeviceId() { return "test"; }
        public string GetDeviceInfo() { return "test"; }
        public string GetAppVersion() { return "1.0"; }
        public string GetSystemVersion() { return "5.0"; }
    }

    /// <summary>
    /// Text is static, so the clipboard instance that DependencyService creates and the test's
    /// assertion read the same value.
    /// </summary>
    public class Board : IClipboard
    {
        public static string Text;
        public void SetText(string content) { Text = content; }
        public string GetText() { return Text; }
    }

    [Fact]
    public void Share_panel_loads_its_xaml_and_the_copy_tile_reaches_its_handler()
    {
        StandIn.Install();
        new Application();
        DependencyService.Register<IDevice, Screen>();
        DependencyService.Register<IClipboard, Board>();
        var panel = new NSharePanel(new AbsoluteLayout()) { ShareContent = new NSharePanel.ShareData { CopyUrl = "http://127.0.0.1/p/1" } };
        var grid = panel.FindByName<Grid>("myGrid");
        // The columns should add up to the 360 display width minus 24, which is 336, to three
        // decimal places.
        Assert.Equal(360 - 24, grid.ColumnDefinitions.Sum(c => c.Width.Value), 3);
        // The label is found by its text among the logical children of the grid's children, not by
        // name.
        var copy = grid.Children.SelectMany(v => v.LogicalChildren).OfType<Label>().First(l => l.Text == "复制链接");
        StandIn.Tap(copy);
        Assert.Equal("http://127.0.0.1/p/1", Board.Text);
    }
}
