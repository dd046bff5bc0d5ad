/*
 * StackLayout that renders ItemsSource through ItemTemplate with no virtualisation or scrolling.
 * When ItemsSource changes, it moves its collection-change subscription from the old source to the
 * new one and rebuilds every child. Additions are inserted in place, while any other change
 * (remove, replace, move, reset) rebuilds everything. Each item view that has a Click event is
 * wired to OnItemClick by reflection, which re-raises it as ButtonClick.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Reflection;
using Xamarin.Forms;
using ValreVik.UIPartial;

namespace ValreVik.UIComponents
{
    /// <summary>
    /// 不滚动的列表：按 ItemTemplate 为 ItemsSource 的每一项生成一个视图（集合新增项时插入对应视图），
    /// 项视图的 Click 事件转为本控件的 ButtonClick（sender 为项视图）
    /// </summary>
    public class MyListView : StackLayout
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create<MyListView, IEnumerable>(p => p.ItemsSource, null,
            propertyChanged: (bindable, oldValue, newValue) => ((MyListView)bindable).OnItemsSourceChanged(oldValue, newValue));

        public event EventHandler<ButtonClickEventArgs> ButtonClick;

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public DataTemplate ItemTemplate { get; set; }

        public MyListView()
        {
            Spacing = 0;
        }

        void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            if (oldValue is INotifyCollectionChanged)
                ((INotifyCollectionChanged)oldValue).CollectionChanged -= OnCollectionChanged;
            if (newValue is INotifyCollectionChanged)
                ((INotifyCollectionChanged)newValue).CollectionChanged += OnCollectionChanged;
            Reload();
        }

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action != NotifyCollectionChangedAction.Add)
            {
                Reload();
                return;
            }
            // A negative start index means the position is unknown, so the items are appended; Min
            // guards an index past the end. Example: with 3 children, an add at index 5 inserts at
            // 3.
            var index = e.NewStartingIndex < 0 ? Children.Count : Math.Min(e.NewStartingIndex, Children.Count);
            foreach (var item in e.NewItems)
                Children.Insert(index++, CreateItem(item));
        }

        void Reload()
        {
            Children.Clear();
            if (ItemsSource != null)
                foreach (var item in ItemsSource)
                    Children.Add(CreateItem(item));
        }

        View CreateItem(object item)
        {
            // ItemTemplate has to be set before ItemsSource holds items, and the template has to
            // produce a View, or this throws.
            var view = (View)ItemTemplate.CreateContent();
            view.BindingContext = item;
            var click = view.GetType().GetRuntimeEvent("Click");
            if (click != null)
                click.AddEventHandler(view, typeof(MyListView).GetTypeInfo().GetDeclaredMethod("OnItemClick").CreateDelegate(click.EventHandlerType, this));
            return view;
        }

        void OnItemClick(object sender, EventArgs e)
        {
            if (ButtonClick != null)
                ButtonClick(sender, e as ButtonClickEventArgs);
        }
    }
}
