// Stand-in for Xamarin.Forms (headless): ListView with its cells materialised from ItemsSource and ItemTemplate, cells, DataTemplate.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public class DataTemplate
    {
        readonly Func<object> loadTemplate;
        public DataTemplate(Type type) : this(() => Activator.CreateInstance(type)) { Type = type; }
        public DataTemplate(Func<object> loadTemplate) { this.loadTemplate = loadTemplate; }
        protected DataTemplate() { }

        public Type Type { get; private set; }
        public IDictionary<BindableProperty, BindingBase> Bindings { get; } = new Dictionary<BindableProperty, BindingBase>();
        public IDictionary<BindableProperty, object> Values { get; } = new Dictionary<BindableProperty, object>();

        public void SetBinding(BindableProperty property, BindingBase binding) { Bindings[property] = binding; }
        public void SetValue(BindableProperty property, object value) { Values[property] = value; }

        public object CreateContent()
        {
            var content = loadTemplate();
            var bindable = content as BindableObject;
            if (bindable != null)
            {
                foreach (var v in Values)
                    bindable.SetValue(v.Key, v.Value);
                foreach (var b in Bindings)
                    bindable.SetBinding(b.Key, b.Value);
            }
            return content;
        }
    }

    public abstract class Cell : Element
    {
        public static readonly BindableProperty IsEnabledProperty = BindableProperty.Create("IsEnabled", typeof(bool), typeof(Cell), true);
        double height = -1;

        public bool IsEnabled { get { return (bool)GetValue(IsEnabledProperty); } set { SetValue(IsEnabledProperty, value); } }
        public double Height { get { return height; } set { height = value; OnPropertyChanged(); } }
        public event EventHandler Tapped;
        public event EventHandler Appearing;
        public event EventHandler Disappearing;

        protected internal virtual void OnTapped() { Tapped?.Invoke(this, EventArgs.Empty); }
        protected virtual void OnAppearing() { Appearing?.Invoke(this, EventArgs.Empty); }
        protected virtual void OnDisappearing() { Disappearing?.Invoke(this, EventArgs.Empty); }
        internal void SendAppearing() { OnAppearing(); }
        internal void SendDisappearing() { OnDisappearing(); }
    }

    [ContentProperty("View")]
    public class ViewCell : Cell
    {
        View view;
        public View View
        {
            get { return view; }
            set
            {
                RemoveChild(view);
                view = value;
                AddChild(value);
                OnPropertyChanged();
            }
        }
        public override IReadOnlyList<Element> LogicalChildren => view == null ? new Element[0] : new Element[] { view };
    }

    public class TextCell : Cell
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create("Text", typeof(string), typeof(TextCell), null);
        public static readonly BindableProperty DetailProperty = BindableProperty.Create("Detail", typeof(string), typeof(TextCell), null);
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(TextCell), Color.Default);
        public static readonly BindableProperty DetailColorProperty = BindableProperty.Create("DetailColor", typeof(Color), typeof(TextCell), Color.Default);
        public static readonly BindableProperty CommandProperty = BindableProperty.Create("Command", typeof(ICommand), typeof(TextCell), null);
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create("CommandParameter", typeof(object), typeof(TextCell), null);

        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }
        public string Detail { get { return (string)GetValue(DetailProperty); } set { SetValue(DetailProperty, value); } }
        public Color TextColor { get { return (Color)GetValue(TextColorProperty); } set { SetValue(TextColorProperty, value); } }
        public Color DetailColor { get { return (Color)GetValue(DetailColorProperty); } set { SetValue(DetailColorProperty, value); } }
        public ICommand Command { get { return (ICommand)GetValue(CommandProperty); } set { SetValue(CommandProperty, value); } }
        public object CommandParameter { get { return GetValue(CommandParameterProperty); } set { SetValue(CommandParameterProperty, value); } }

        protected internal override void OnTapped()
        {
            base.OnTapped();
            if (Command != null && Command.CanExecute(CommandParameter))
                Command.Execute(CommandParameter);
        }
    }

    public class SelectedItemChangedEventArgs : EventArgs
    {
        public SelectedItemChangedEventArgs(object selectedItem) { SelectedItem = selectedItem; }
        public object SelectedItem { get; private set; }
    }

    public class ItemTappedEventArgs : EventArgs
    {
        public ItemTappedEventArgs(object group, object item) { Group = group; Item = item; }
        public object Group { get; private set; }
        public object Item { get; private set; }
    }

    public sealed class ItemVisibilityEventArgs : EventArgs
    {
        public ItemVisibilityEventArgs(object item) { Item = item; }
        public object Item { get; private set; }
    }

    public abstract class ItemsView<TVisual> : View where TVisual : BindableObject
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create("ItemsSource", typeof(IEnumerable), typeof(ItemsView<TVisual>), null, BindingMode.OneWay, null,
            (b, o, n) => ((ItemsView<TVisual>)b).OnItemsSourceChanged((IEnumerable)o, (IEnumerable)n));
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create("ItemTemplate", typeof(DataTemplate), typeof(ItemsView<TVisual>), null, BindingMode.OneWay, null,
            (b, o, n) => ((ItemsView<TVisual>)b).OnItemsSourceChanged(null, ((ItemsView<TVisual>)b).ItemsSource));

        public IEnumerable ItemsSource { get { return (IEnumerable)GetValue(ItemsSourceProperty); } set { SetValue(ItemsSourceProperty, value); } }
        public DataTemplate ItemTemplate { get { return (DataTemplate)GetValue(ItemTemplateProperty); } set { SetValue(ItemTemplateProperty, value); } }

        internal virtual void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue) { }
    }

    public class ListView : ItemsView<Cell>
    {
        public static readonly BindableProperty HeaderProperty = BindableProperty.Create("Header", typeof(object), typeof(ListView), null, BindingMode.OneWay, null,
            (b, o, n) => ((ListView)b).headerView = ((ListView)b).MakeDecoration(((ListView)b).headerView, n, null));
        public static readonly BindableProperty FooterProperty = BindableProperty.Create("Footer", typeof(object), typeof(ListView), null, BindingMode.OneWay, null,
            (b, o, n) => ((ListView)b).footerView = ((ListView)b).MakeDecoration(((ListView)b).footerView, n, ((ListView)b).FooterTemplate));
        public static readonly BindableProperty FooterTemplateProperty = BindableProperty.Create("FooterTemplate", typeof(DataTemplate), typeof(ListView), null, BindingMode.OneWay, null,
            (b, o, n) => ((ListView)b).footerView = ((ListView)b).MakeDecoration(((ListView)b).footerView, ((ListView)b).Footer, (DataTemplate)n));
        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create("SelectedItem", typeof(object), typeof(ListView), null, BindingMode.OneWayToSource, null,
            (b, o, n) => ((ListView)b).ItemSelected?.Invoke(b, new SelectedItemChangedEventArgs(n)));
        public static readonly BindableProperty HasUnevenRowsProperty = BindableProperty.Create("HasUnevenRows", typeof(bool), typeof(ListView), false);
        public static readonly BindableProperty IsPullToRefreshEnabledProperty = BindableProperty.Create("IsPullToRefreshEnabled", typeof(bool), typeof(ListView), false);
        public static readonly BindableProperty IsRefreshingProperty = BindableProperty.Create("IsRefreshing", typeof(bool), typeof(ListView), false, BindingMode.TwoWay);
        public static readonly BindableProperty RefreshCommandProperty = BindableProperty.Create("RefreshCommand", typeof(ICommand), typeof(ListView), null);

        readonly List<Cell> cells = new List<Cell>();
        INotifyCollectionChanged observed;
        View headerView, footerView;

        public object Header { get { return GetValue(HeaderProperty); } set { SetValue(HeaderProperty, value); } }
        public object Footer { get { return GetValue(FooterProperty); } set { SetValue(FooterProperty, value); } }
        public DataTemplate FooterTemplate { get { return (DataTemplate)GetValue(FooterTemplateProperty); } set { SetValue(FooterTemplateProperty, value); } }
        public object SelectedItem { get { return GetValue(SelectedItemProperty); } set { SetValue(SelectedItemProperty, value); } }
        public bool HasUnevenRows { get { return (bool)GetValue(HasUnevenRowsProperty); } set { SetValue(HasUnevenRowsProperty, value); } }
        public bool IsPullToRefreshEnabled { get { return (bool)GetValue(IsPullToRefreshEnabledProperty); } set { SetValue(IsPullToRefreshEnabledProperty, value); } }
        public bool IsRefreshing { get { return (bool)GetValue(IsRefreshingProperty); } set { SetValue(IsRefreshingProperty, value); } }
        public ICommand RefreshCommand { get { return (ICommand)GetValue(RefreshCommandProperty); } set { SetValue(RefreshCommandProperty, value); } }

        // The materialised cells, one per item of ItemsSource, in order.
        public IReadOnlyList<Cell> Cells => cells;
        public View HeaderElement => headerView;
        public View FooterElement => footerView;

        public override IReadOnlyList<Element> LogicalChildren
        {
            get
            {
                var all = new List<Element>();
                if (headerView != null) all.Add(headerView);
                all.AddRange(cells);
                if (footerView != null) all.Add(footerView);
                return all;
            }
        }

        public event EventHandler<SelectedItemChangedEventArgs> ItemSelected;
        public event EventHandler<ItemTappedEventArgs> ItemTapped;
        public event EventHandler<ItemVisibilityEventArgs> ItemAppearing;
        public event EventHandler<ItemVisibilityEventArgs> ItemDisappearing;
        public event EventHandler Refreshing;

        // What a pull-to-refresh does.
        public void SendRefreshing()
        {
            // IsRefreshing is left as it is here, whereas in Xamarin.Forms a pull also sets
            // IsRefreshing to true.
            if (RefreshCommand != null && RefreshCommand.CanExecute(null))
                RefreshCommand.Execute(null);
            Refreshing?.Invoke(this, EventArgs.Empty);
        }

        // Scrolling brings the item on screen.
        public void ScrollTo(object item, ScrollToPosition position, bool animated)
        {
            // position and animated are ignored and nothing scrolls. The stub only raises
            // ItemAppearing for a non-null item, which in Xamarin.Forms comes from the platform
            // once the row is laid out, not from ScrollTo itself.
            if (item != null)
                ItemAppearing?.Invoke(this, new ItemVisibilityEventArgs(item));
        }

        // What a touch on a row does.
        public void NotifyRowTapped(Cell cell)
        {
            var item = cell.BindingContext;
            SelectedItem = item;
            cell.OnTapped();
            // The group passed to ItemTapped is always null here, as this stub has no grouping.
            ItemTapped?.Invoke(this, new ItemTappedEventArgs(null, item));
        }

        View MakeDecoration(View old, object value, DataTemplate template)
        {
            RemoveChild(old);
            // Header is given no template, so a Header that is not a View yields no header element
            // here. Xamarin.Forms also offers a HeaderTemplate.
            var view = value as View;
            if (view == null && value != null && template != null)
            {
                view = (View)template.CreateContent();
                view.BindingContext = value;
            }
            else if (view == null && value == null && template != null)
                view = (View)template.CreateContent();
            AddChild(view);
            return view;
        }

        internal override void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            if (observed != null)
                observed.CollectionChanged -= OnCollectionChanged;
            observed = newValue as INotifyCollectionChanged;
            if (observed != null)
                observed.CollectionChanged += OnCollectionChanged;
            Rebuild();
        }

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only appends at the very end and removals at a known index are applied in place.
            // Inserts elsewhere, moves, replaces, resets and removals with an unknown index
            // rebuild every cell, so cells made earlier are thrown away and recreated.
            // Xamarin.Forms applies each change to its cell list instead.
            if (e.Action == NotifyCollectionChangedAction.Add && e.NewStartingIndex >= 0 && e.NewStartingIndex == cells.Count)
            {
                var i = cells.Count;
                foreach (var item in e.NewItems)
                    Insert(i++, item);
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove && e.OldStartingIndex >= 0)
            {
                for (var i = 0; i < e.OldItems.Count; i++)
                {
                    // Removed cells get no Disappearing and no ItemDisappearing is raised here.
                    RemoveChild(cells[e.OldStartingIndex]);
                    cells.RemoveAt(e.OldStartingIndex);
                }
            }
            else
                Rebuild();
        }

        void Rebuild()
        {
            foreach (var c in cells)
                RemoveChild(c);
            cells.Clear();
            if (ItemsSource == null)
                return;
            var i = 0;
            foreach (var item in ItemsSource.Cast<object>().ToList())
                Insert(i++, item);
        }

        void Insert(int index, object item)
        {
            var template = ItemTemplate;
            Cell cell;
            if (template == null)
                cell = new TextCell { Text = item?.ToString() };
            else
            {
                var content = template.CreateContent();
                cell = content as Cell ?? new ViewCell { View = (View)content };
            }
            cell.BindingContext = item;
            cells.Insert(index, cell);
            AddChild(cell);
            // the platform shows the rows that fit the screen after it has laid them out
            if (index < StandIn.VisibleRows)
                StandIn.Post(() =>
                {
                    if (!cells.Contains(cell))
                        return;
                    cell.SendAppearing();
                    ItemAppearing?.Invoke(this, new ItemVisibilityEventArgs(item));
                });
        }
    }
}
