/*
 * Pins down the behaviour of the Xamarin.Forms StandIn that the app's pages depend on. It checks
 * that bindings follow an inherited BindingContext through a converter and string format. It
 * checks that ListView builds one cell per item, including items added later, and reports taps. It
 * also checks the navigation and modal stacks and that DisplayAlert stays open until the host
 * answers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

// The rules of the Forms stand-in that the pages rest on: bindings, lists, navigation, dialogs.
[Collection("App")]
public class FormsTests
{
    /// <summary>
    /// Raises PropertyChanged on every set of Name, even when the value is unchanged, so a bound
    /// label updates as soon as the name is reassigned.
    /// </summary>
    class Shop : INotifyPropertyChanged
    {
        string name;
        public string Name { get { return name; } set { name = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Name")); } }
        public event PropertyChangedEventHandler PropertyChanged;
    }

    /// <summary>
    /// Convert casts to string, so a null or non-string source would throw. ConvertBack returns the
    /// value unchanged.
    /// </summary>
    class Upper : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) { return ((string)value).ToUpper(); }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) { return value; }
    }

    [Fact]
    public void Binding_follows_the_inherited_context_through_its_converter()
    {
        var shop = new Shop { Name = "abc" };
        var label = new Label();
        var layout = new StackLayout { Children = { new ContentView { Content = label } } };
        // The binding is attached before any context exists and gets its source from the
        // StackLayout two levels up. For example, "abc" goes through Upper to "ABC" and is then
        // formatted into "店:ABC".
        label.SetBinding(Label.TextProperty, new Binding("Name", converter: new Upper(), stringFormat: "店:{0}"));
        layout.BindingContext = shop;
        Assert.Equal("店:ABC", label.Text);
        shop.Name = "xyz";
        Assert.Equal("店:XYZ", label.Text);
    }

    [Fact]
    public void ListView_materialises_a_cell_per_item_and_reports_the_tapped_one()
    {
        StandIn.Install();
        var items = new ObservableCollection<string> { "a", "b" };
        var template = new DataTemplate(typeof(TextCell));
        template.SetBinding(TextCell.TextProperty, new Binding("."));
        var list = new ListView { ItemTemplate = template, ItemsSource = items };
        var appeared = new List<object>();
        list.ItemAppearing += (s, e) => appeared.Add(e.Item);
        // "c" is added after ItemsSource is set, and RunUntilIdle runs before Cells is read.
        // Together these check that later additions also get a cell and an ItemAppearing event.
        items.Add("c");
        StandIn.RunUntilIdle();
        Assert.Equal(new[] { "a", "b", "c" }, list.Cells.Select(c => ((TextCell)c).Text));
        Assert.Equal(new object[] { "a", "b", "c" }, appeared);
        object tapped = null;
        list.ItemTapped += (s, e) => tapped = e.Item;
        // Tapping the second cell both raises ItemTapped with "b" and makes "b" the SelectedItem.
        StandIn.Tap(list.Cells[1]);
        Assert.Equal("b", tapped);
        Assert.Equal("b", list.SelectedItem);
    }

    [Fact]
    public void Navigation_keeps_the_stack_and_shows_its_top()
    {
        var app = new Application();
        var root = new ContentPage { Title = "root" };
        app.MainPage = new NavigationPage(root);
        var detail = new ContentPage { Title = "detail" };
        var appeared = 0;
        detail.Appearing += (s, e) => appeared++;
        root.Navigation.PushAsync(detail);
        // Inserting "list" below "detail" changes the stack without changing the top page, so
        // Appearing has fired only once, for the push.
        detail.Navigation.InsertPageBefore(new ContentPage { Title = "list" }, detail);
        Assert.Equal(new[] { "root", "list", "detail" }, root.Navigation.NavigationStack.Select(p => p.Title));
        Assert.Same(detail, StandIn.CurrentPage);
        Assert.Equal(1, appeared);
        detail.Navigation.PopAsync();
        Assert.Equal("list", StandIn.CurrentPage.Title);
        var modal = new ContentPage();
        root.Navigation.PushModalAsync(modal);
        Assert.Same(modal, StandIn.CurrentPage);
        // Back closes the modal first and returns true. The page below is then the top of the
        // navigation stack again.
        Assert.True(StandIn.Back());
        Assert.Equal("list", StandIn.CurrentPage.Title);
        root.Navigation.PopToRootAsync();
        Assert.Same(root, StandIn.CurrentPage);
    }

    [Fact]
    public void Alert_waits_for_the_hosts_answer()
    {
        var page = new ContentPage();
        // The returned task stays incomplete until the dialog is answered. Answering with the
        // accept text "确定" gives true and clears PendingDialog.
        var answer = page.DisplayAlert("提示", "确定退出?", "确定", "取消");
        var dialog = StandIn.PendingDialog;
        Assert.Equal(new[] { "确定", "取消" }, dialog.Buttons);
        Assert.False(answer.IsCompleted);
        dialog.Answer("确定");
        Assert.True(answer.Result);
        Assert.Null(StandIn.PendingDialog);
    }
}
