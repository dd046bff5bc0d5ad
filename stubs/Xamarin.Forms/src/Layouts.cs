// Stand-in for Xamarin.Forms (headless): layouts keeping their children (StackLayout, Grid, AbsoluteLayout, ContentView, ScrollView, Frame).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Forms
{
    // Children list that makes its owner the parent of what is put in it.
    public class ElementCollection<T> : ObservableCollection<T> where T : Element
    {
        internal readonly Element Owner;
        public ElementCollection(Element owner) { Owner = owner; }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Owner.AddChild(item);
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            Owner.RemoveChild(item);
        }

        protected override void SetItem(int index, T item)
        {
            var old = this[index];
            base.SetItem(index, item);
            Owner.RemoveChild(old);
            Owner.AddChild(item);
        }

        protected override void ClearItems()
        {
            var old = this.ToList();
            base.ClearItems();
            foreach (var item in old)
                Owner.RemoveChild(item);
        }
    }

    /// <summary>
    /// No measure or arrange pass exists here, so a layout never positions its children; only
    /// SetBounds, Layout or LayoutTo move them, whereas Xamarin.Forms lays them out from these
    /// properties.
    /// </summary>
    public abstract class Layout : View
    {
        public static readonly BindableProperty PaddingProperty = BindableProperty.Create("Padding", typeof(Thickness), typeof(Layout), default(Thickness));

        public Thickness Padding { get { return (Thickness)GetValue(PaddingProperty); } set { SetValue(PaddingProperty, value); } }
    }

    [ContentProperty("Children")]
    public abstract class Layout<T> : Layout where T : View
    {
        readonly ElementCollection<T> children;
        protected Layout() { children = new ElementCollection<T>(this); }
        public IList<T> Children => children;
        public override IReadOnlyList<Element> LogicalChildren => children.ToList();
        protected virtual void OnAdded(T view) { }
        protected virtual void OnRemoved(T view) { }
        protected override void OnChildAdded(Element child) { base.OnChildAdded(child); OnAdded((T)child); }
        protected override void OnChildRemoved(Element child) { base.OnChildRemoved(child); OnRemoved((T)child); }
    }

    public class StackLayout : Layout<View>
    {
        public static readonly BindableProperty OrientationProperty = BindableProperty.Create("Orientation", typeof(StackOrientation), typeof(StackLayout), StackOrientation.Vertical);
        public static readonly BindableProperty SpacingProperty = BindableProperty.Create("Spacing", typeof(double), typeof(StackLayout), 6d);
        public StackOrientation Orientation { get { return (StackOrientation)GetValue(OrientationProperty); } set { SetValue(OrientationProperty, value); } }
        public double Spacing { get { return (double)GetValue(SpacingProperty); } set { SetValue(SpacingProperty, value); } }
    }

    public sealed class RowDefinition : BindableObject
    {
        public static readonly BindableProperty HeightProperty = BindableProperty.Create("Height", typeof(GridLength), typeof(RowDefinition), new GridLength(1, GridUnitType.Star));
        public GridLength Height { get { return (GridLength)GetValue(HeightProperty); } set { SetValue(HeightProperty, value); } }
    }

    public sealed class ColumnDefinition : BindableObject
    {
        public static readonly BindableProperty WidthProperty = BindableProperty.Create("Width", typeof(GridLength), typeof(ColumnDefinition), new GridLength(1, GridUnitType.Star));
        public GridLength Width { get { return (GridLength)GetValue(WidthProperty); } set { SetValue(WidthProperty, value); } }
    }

    public sealed class RowDefinitionCollection : List<RowDefinition> { }
    public sealed class ColumnDefinitionCollection : List<ColumnDefinition> { }

    public class Grid : Layout<View>
    {
        public static readonly BindableProperty RowProperty = BindableProperty.CreateAttached("Row", typeof(int), typeof(Grid), 0);
        public static readonly BindableProperty RowSpanProperty = BindableProperty.CreateAttached("RowSpan", typeof(int), typeof(Grid), 1);
        public static readonly BindableProperty ColumnProperty = BindableProperty.CreateAttached("Column", typeof(int), typeof(Grid), 0);
        public static readonly BindableProperty ColumnSpanProperty = BindableProperty.CreateAttached("ColumnSpan", typeof(int), typeof(Grid), 1);
        public static readonly BindableProperty RowSpacingProperty = BindableProperty.Create("RowSpacing", typeof(double), typeof(Grid), 6d);
        public static readonly BindableProperty ColumnSpacingProperty = BindableProperty.Create("ColumnSpacing", typeof(double), typeof(Grid), 6d);

        public Grid()
        {
            Children = new GridList(this);
            RowDefinitions = new RowDefinitionCollection();
            ColumnDefinitions = new ColumnDefinitionCollection();
        }

        public new GridList Children { get; }
        public override IReadOnlyList<Element> LogicalChildren => base.Children.ToList();
        public RowDefinitionCollection RowDefinitions { get; set; }
        public ColumnDefinitionCollection ColumnDefinitions { get; set; }
        public double RowSpacing { get { return (double)GetValue(RowSpacingProperty); } set { SetValue(RowSpacingProperty, value); } }
        public double ColumnSpacing { get { return (double)GetValue(ColumnSpacingProperty); } set { SetValue(ColumnSpacingProperty, value); } }

        public static int GetRow(BindableObject bindable) { return (int)bindable.GetValue(RowProperty); }
        public static int GetRowSpan(BindableObject bindable) { return (int)bindable.GetValue(RowSpanProperty); }
        public static int GetColumn(BindableObject bindable) { return (int)bindable.GetValue(ColumnProperty); }
        public static int GetColumnSpan(BindableObject bindable) { return (int)bindable.GetValue(ColumnSpanProperty); }
        public static void SetRow(BindableObject bindable, int value) { bindable.SetValue(RowProperty, value); }
        public static void SetRowSpan(BindableObject bindable, int value) { bindable.SetValue(RowSpanProperty, value); }
        public static void SetColumn(BindableObject bindable, int value) { bindable.SetValue(ColumnProperty, value); }
        public static void SetColumnSpan(BindableObject bindable, int value) { bindable.SetValue(ColumnSpanProperty, value); }

        // Grid.Children: the layout's own list, with the Add forms that place a view in a cell.
        public sealed class GridList : IList<View>
        {
            readonly Grid grid;
            internal GridList(Grid grid) { this.grid = grid; }
            IList<View> Items => ((Layout<View>)grid).Children;

            public void Add(View view, int left, int top) { Add(view, left, left + 1, top, top + 1); }

            /// <summary>
            /// No range checks here; Xamarin.Forms throws ArgumentOutOfRangeException for a
            /// negative left or top, or when right is not above left or bottom not above top. Here
            /// Add(v, 2, 1, 0, 1) stores a column span of -1.
            /// </summary>
            public void Add(View view, int left, int right, int top, int bottom)
            {
                SetColumn(view, left);
                SetColumnSpan(view, right - left);
                SetRow(view, top);
                SetRowSpan(view, bottom - top);
                Items.Add(view);
            }

            public void AddHorizontal(View view)
            {
                Add(view, Items.Count == 0 ? 0 : Items.Max(v => GetColumn(v) + GetColumnSpan(v)), 0);
            }

            public void AddVertical(View view)
            {
                Add(view, 0, Items.Count == 0 ? 0 : Items.Max(v => GetRow(v) + GetRowSpan(v)));
            }

            public View this[int index] { get { return Items[index]; } set { Items[index] = value; } }
            public int Count => Items.Count;
            public bool IsReadOnly => false;
            public void Add(View item) { Items.Add(item); }
            public void Clear() { Items.Clear(); }
            public bool Contains(View item) { return Items.Contains(item); }
            public void CopyTo(View[] array, int arrayIndex) { Items.CopyTo(array, arrayIndex); }
            public IEnumerator<View> GetEnumerator() { return Items.GetEnumerator(); }
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return Items.GetEnumerator(); }
            public int IndexOf(View item) { return Items.IndexOf(item); }
            public void Insert(int index, View item) { Items.Insert(index, item); }
            public bool Remove(View item) { return Items.Remove(item); }
            public void RemoveAt(int index) { Items.RemoveAt(index); }
        }
    }

    public class AbsoluteLayout : Layout<View>
    {
        public static readonly BindableProperty LayoutFlagsProperty = BindableProperty.CreateAttached("LayoutFlags", typeof(AbsoluteLayoutFlags), typeof(AbsoluteLayout), AbsoluteLayoutFlags.None);
        public static readonly BindableProperty LayoutBoundsProperty = BindableProperty.CreateAttached("LayoutBounds", typeof(Rectangle), typeof(AbsoluteLayout), new Rectangle(0, 0, AutoSize, AutoSize));
        public static double AutoSize => -1;

        public AbsoluteLayout() { Children = new AbsoluteList(this); }

        public new AbsoluteList Children { get; }
        public override IReadOnlyList<Element> LogicalChildren => base.Children.ToList();

        public static Rectangle GetLayoutBounds(BindableObject bindable) { return (Rectangle)bindable.GetValue(LayoutBoundsProperty); }
        public static AbsoluteLayoutFlags GetLayoutFlags(BindableObject bindable) { return (AbsoluteLayoutFlags)bindable.GetValue(LayoutFlagsProperty); }
        public static void SetLayoutBounds(BindableObject bindable, Rectangle bounds) { bindable.SetValue(LayoutBoundsProperty, bounds); }
        public static void SetLayoutFlags(BindableObject bindable, AbsoluteLayoutFlags flags) { bindable.SetValue(LayoutFlagsProperty, flags); }

        // AbsoluteLayout.Children: the layout's own list, with the Add forms that give a view its bounds.
        public sealed class AbsoluteList : IList<View>
        {
            readonly AbsoluteLayout layout;
            internal AbsoluteList(AbsoluteLayout layout) { this.layout = layout; }
            IList<View> Items => ((Layout<View>)layout).Children;

            public void Add(View view, Rectangle bounds, AbsoluteLayoutFlags flags = AbsoluteLayoutFlags.None)
            {
                SetLayoutBounds(view, bounds);
                SetLayoutFlags(view, flags);
                Items.Add(view);
            }

            public void Add(View view, Point position)
            {
                SetLayoutBounds(view, new Rectangle(position.X, position.Y, AutoSize, AutoSize));
                Items.Add(view);
            }

            public View this[int index] { get { return Items[index]; } set { Items[index] = value; } }
            public int Count => Items.Count;
            public bool IsReadOnly => false;
            public void Add(View item) { Items.Add(item); }
            public void Clear() { Items.Clear(); }
            public bool Contains(View item) { return Items.Contains(item); }
            public void CopyTo(View[] array, int arrayIndex) { Items.CopyTo(array, arrayIndex); }
            public IEnumerator<View> GetEnumerator() { return Items.GetEnumerator(); }
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return Items.GetEnumerator(); }
            public int IndexOf(View item) { return Items.IndexOf(item); }
            public void Insert(int index, View item) { Items.Insert(index, item); }
            public bool Remove(View item) { return Items.Remove(item); }
            public void RemoveAt(int index) { Items.RemoveAt(index); }
        }
    }

    [ContentProperty("Content")]
    public class ContentView : Layout
    {
        public static readonly BindableProperty ContentProperty = BindableProperty.Create("Content", typeof(View), typeof(ContentView), null, BindingMode.OneWay, null,
            (b, o, n) => { var e = (Element)b; e.RemoveChild((Element)o); e.AddChild((Element)n); });
        public View Content { get { return (View)GetValue(ContentProperty); } set { SetValue(ContentProperty, value); } }
        public override IReadOnlyList<Element> LogicalChildren => Content == null ? new Element[0] : new Element[] { Content };
    }

    public class Frame : ContentView
    {
        public static readonly BindableProperty HasShadowProperty = BindableProperty.Create("HasShadow", typeof(bool), typeof(Frame), true);
        public Frame() { Padding = new Thickness(20); }
        public bool HasShadow { get { return (bool)GetValue(HasShadowProperty); } set { SetValue(HasShadowProperty, value); } }
    }

    public class ScrolledEventArgs : EventArgs
    {
        public ScrolledEventArgs(double x, double y) { ScrollX = x; ScrollY = y; }
        public double ScrollX { get; private set; }
        public double ScrollY { get; private set; }
    }

    [ContentProperty("Content")]
    public class ScrollView : Layout
    {
        public static readonly BindableProperty ContentProperty = BindableProperty.Create("Content", typeof(View), typeof(ScrollView), null, BindingMode.OneWay, null,
            (b, o, n) => { var e = (Element)b; e.RemoveChild((Element)o); e.AddChild((Element)n); });
        public static readonly BindableProperty OrientationProperty = BindableProperty.Create("Orientation", typeof(ScrollOrientation), typeof(ScrollView), ScrollOrientation.Vertical);
        public static readonly BindableProperty ScrollXProperty = BindableProperty.Create("ScrollX", typeof(double), typeof(ScrollView), 0d);
        public static readonly BindableProperty ScrollYProperty = BindableProperty.Create("ScrollY", typeof(double), typeof(ScrollView), 0d);

        public View Content { get { return (View)GetValue(ContentProperty); } set { SetValue(ContentProperty, value); } }
        public ScrollOrientation Orientation { get { return (ScrollOrientation)GetValue(OrientationProperty); } set { SetValue(OrientationProperty, value); } }
        public double ScrollX => (double)GetValue(ScrollXProperty);
        public double ScrollY => (double)GetValue(ScrollYProperty);
        public override IReadOnlyList<Element> LogicalChildren => Content == null ? new Element[0] : new Element[] { Content };
        public event EventHandler<ScrolledEventArgs> Scrolled;

        /// <summary>
        /// Jumps at once whatever animated says, and returns a completed task.
        /// </summary>
        public Task ScrollToAsync(double x, double y, bool animated)
        {
            SetScrolledPosition(x, y);
            return Task.FromResult(true);
        }

        /// <summary>
        /// The position argument is ignored and the scroll goes to the element's own X and Y;
        /// Xamarin.Forms places the element according to position (Start, Center, End or
        /// MakeVisible).
        /// </summary>
        public Task ScrollToAsync(Element element, ScrollToPosition position, bool animated)
        {
            var v = element as VisualElement;
            return ScrollToAsync(v == null ? 0 : v.X, v == null ? 0 : v.Y, animated);
        }

        // What the platform calls when the user scrolls.
        public void SetScrolledPosition(double x, double y)
        {
            SetValue(ScrollXProperty, x);
            SetValue(ScrollYProperty, y);
            Scrolled?.Invoke(this, new ScrolledEventArgs(x, y));
        }
    }
}
