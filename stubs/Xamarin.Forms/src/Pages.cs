// Stand-in for Xamarin.Forms (headless): pages, navigation (NavigationPage stack, modal stack), dialogs and Application.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public interface INavigation
    {
        IReadOnlyList<Page> NavigationStack { get; }
        IReadOnlyList<Page> ModalStack { get; }
        void InsertPageBefore(Page page, Page before);
        Task<Page> PopAsync();
        Task<Page> PopAsync(bool animated);
        Task<Page> PopModalAsync();
        Task<Page> PopModalAsync(bool animated);
        Task PopToRootAsync();
        Task PopToRootAsync(bool animated);
        Task PushAsync(Page page);
        Task PushAsync(Page page, bool animated);
        Task PushModalAsync(Page page);
        Task PushModalAsync(Page page, bool animated);
        void RemovePage(Page page);
    }

    // An element's Navigation: the nearest NavigationPage above it, and the application's modal stack.
    class NavigationProxy : INavigation
    {
        readonly Element owner;
        NavigationProxy(Element owner) { this.owner = owner; }
        internal static INavigation Of(Element e) { return new NavigationProxy(e); }

        NavigationPage Nav
        {
            get
            {
                for (var e = owner; e != null; e = e.Parent)
                    if (e is NavigationPage)
                        return (NavigationPage)e;
                return null;
            }
        }

        // The navigation page; none (calls do nothing) for an element that is not on screen any more, as XF's unattached proxy.
        NavigationPage Required
        {
            get
            {
                var nav = Nav;
                if (nav == null && Attached)
                    throw new InvalidOperationException("PushAsync is not supported globally on Android, please use a NavigationPage.");
                return nav;
            }
        }

        bool Attached
        {
            get
            {
                var e = owner;
                while (e.Parent != null)
                    e = e.Parent;
                return e is Application;
            }
        }

        public IReadOnlyList<Page> NavigationStack => Nav == null ? new Page[0] : Nav.Stack.ToList();
        public IReadOnlyList<Page> ModalStack => Application.Current == null ? new Page[0] : Application.Current.ModalPages.ToList();
        public void InsertPageBefore(Page page, Page before) { Required?.InsertPageBefore(page, before); }
        public Task<Page> PopAsync() { return Required?.PopAsync() ?? Task.FromResult<Page>(null); }
        public Task<Page> PopAsync(bool animated) { return PopAsync(); }
        public Task PopToRootAsync() { return Required?.PopToRootAsync() ?? Task.FromResult(true); }
        public Task PopToRootAsync(bool animated) { return PopToRootAsync(); }
        public Task PushAsync(Page page) { return Required?.PushAsync(page) ?? Task.FromResult(true); }
        public Task PushAsync(Page page, bool animated) { return PushAsync(page); }
        public void RemovePage(Page page) { Required?.RemovePage(page); }
        public Task<Page> PopModalAsync() { return StandIn.PopModal(); }
        public Task<Page> PopModalAsync(bool animated) { return StandIn.PopModal(); }
        public Task PushModalAsync(Page page) { return StandIn.PushModal(page); }
        public Task PushModalAsync(Page page, bool animated) { return StandIn.PushModal(page); }
    }

    public class Page : VisualElement
    {
        public static readonly BindableProperty TitleProperty = BindableProperty.Create("Title", typeof(string), typeof(Page), null);
        public static readonly BindableProperty IconProperty = BindableProperty.Create("Icon", typeof(FileImageSource), typeof(Page), null);
        public static readonly BindableProperty PaddingProperty = BindableProperty.Create("Padding", typeof(Thickness), typeof(Page), default(Thickness));

        public string Title { get { return (string)GetValue(TitleProperty); } set { SetValue(TitleProperty, value); } }
        public FileImageSource Icon { get { return (FileImageSource)GetValue(IconProperty); } set { SetValue(IconProperty, value); } }
        public Thickness Padding { get { return (Thickness)GetValue(PaddingProperty); } set { SetValue(PaddingProperty, value); } }

        public event EventHandler Appearing;
        public event EventHandler Disappearing;

        public Task<bool> DisplayAlert(string title, string message, string cancel)
        {
            return StandIn.ShowDialog(this, title, message, new[] { cancel }).ContinueWith(t => false, TaskContinuationOptions.ExecuteSynchronously);
        }

        public Task<bool> DisplayAlert(string title, string message, string accept, string cancel)
        {
            return StandIn.ShowDialog(this, title, message, new[] { accept, cancel }).ContinueWith(t => t.Result == accept, TaskContinuationOptions.ExecuteSynchronously);
        }

        public Task<string> DisplayActionSheet(string title, string cancel, string destruction, params string[] buttons)
        {
            var all = new List<string>(buttons ?? new string[0]);
            if (destruction != null) all.Add(destruction);
            if (cancel != null) all.Add(cancel);
            return StandIn.ShowDialog(this, title, null, all.ToArray());
        }


        protected virtual void OnAppearing() { }
        protected virtual void OnDisappearing() { }

        // The back key: a modal page pops itself; the app's main page lets the activity close.
        protected virtual bool OnBackButtonPressed()
        {
            if (!(Parent is Application) || this == Application.Current?.MainPage)
                return false;
            StandIn.PopModal();
            return true;
        }

        public bool SendBackButtonPressed() { return OnBackButtonPressed(); }

        public void SendAppearing()
        {
            OnAppearing();
            Appearing?.Invoke(this, EventArgs.Empty);
        }

        public void SendDisappearing()
        {
            OnDisappearing();
            Disappearing?.Invoke(this, EventArgs.Empty);
        }

        // The page shown inside this one (a navigation page's top, a tabbed page's current tab).
        internal virtual Page Shown => null;
    }

    [ContentProperty("Content")]
    public class ContentPage : Page
    {
        public static readonly BindableProperty ContentProperty = BindableProperty.Create("Content", typeof(View), typeof(ContentPage), null, BindingMode.OneWay, null,
            (b, o, n) => { var e = (Element)b; e.RemoveChild((Element)o); e.AddChild((Element)n); });
        public View Content { get { return (View)GetValue(ContentProperty); } set { SetValue(ContentProperty, value); } }
        public override IReadOnlyList<Element> LogicalChildren => Content == null ? new Element[0] : new Element[] { Content };
    }

    public class NavigationPage : Page
    {
        public static readonly BindableProperty HasNavigationBarProperty = BindableProperty.CreateAttached("HasNavigationBar", typeof(bool), typeof(NavigationPage), true);

        internal readonly List<Page> Stack = new List<Page>();

        public NavigationPage() { }
        public NavigationPage(Page root) { PushAsync(root); }

        public Page CurrentPage => Stack.LastOrDefault();
        public override IReadOnlyList<Element> LogicalChildren => Stack.ToList();
        internal override Page Shown => CurrentPage;


        public static bool GetHasNavigationBar(BindableObject page) { return (bool)page.GetValue(HasNavigationBarProperty); }
        public static void SetHasNavigationBar(BindableObject page, bool value) { page.SetValue(HasNavigationBarProperty, value); }

        public Task PushAsync(Page page) { return PushAsync(page, true); }

        public Task PushAsync(Page page, bool animated)
        {
            // The page is added even if it already has a parent or is already in the stack,
            // whereas Xamarin.Forms throws an InvalidOperationException.
            Stack.Add(page);
            AddChild(page);
            StandIn.Refresh();
            return Task.FromResult(true);
        }

        public Task<Page> PopAsync() { return PopAsync(true); }

        public Task<Page> PopAsync(bool animated)
        {
            if (Stack.Count <= 1)
                return Task.FromResult<Page>(null);
            var page = Stack[Stack.Count - 1];
            Stack.RemoveAt(Stack.Count - 1);
            StandIn.Refresh();
            RemoveChild(page);
            return Task.FromResult(page);
        }

        public Task PopToRootAsync() { return PopToRootAsync(true); }

        public Task PopToRootAsync(bool animated)
        {
            if (Stack.Count <= 1)
                return Task.FromResult(true);
            var removed = Stack.Skip(1).ToList();
            Stack.RemoveRange(1, Stack.Count - 1);
            StandIn.Refresh();
            foreach (var p in removed)
                RemoveChild(p);
            return Task.FromResult(true);
        }

        public void InsertPageBefore(Page page, Page before)
        {
            var i = Stack.IndexOf(before);
            if (i < 0)
                throw new ArgumentException("before must be a child of the NavigationPage", nameof(before));
            Stack.Insert(i, page);
            AddChild(page);
        }

        public void RemovePage(Page page)
        {
            // A page that is not in the stack is silently ignored here, whereas Xamarin.Forms
            // throws an ArgumentException.
            if (!Stack.Remove(page))
                return;
            StandIn.Refresh();
            RemoveChild(page);
        }

        protected override bool OnBackButtonPressed()
        {
            if (CurrentPage != null && CurrentPage.SendBackButtonPressed())
                return true;
            if (Stack.Count > 1)
            {
                PopAsync();
                return true;
            }
            return base.OnBackButtonPressed();
        }
    }

    [ContentProperty("Children")]
    public abstract class MultiPage<T> : Page where T : Page
    {
        readonly ObservableCollection<T> children = new ObservableCollection<T>();
        T current;

        protected MultiPage()
        {
            children.CollectionChanged += (s, e) =>
            {
                if (e.OldItems != null)
                    foreach (T p in e.OldItems)
                        RemoveChild(p);
                if (e.NewItems != null)
                    foreach (T p in e.NewItems)
                        AddChild(p);
                if (current == null || !children.Contains(current))
                    CurrentPage = children.FirstOrDefault();
            };
        }

        public IList<T> Children => children;
        public override IReadOnlyList<Element> LogicalChildren => children.ToList();
        internal override Page Shown => current;
        /// <summary>
        /// ItemsSource, ItemTemplate and SelectedItem are plain properties in this stub. Setting
        /// them builds no pages and does not track CurrentPage, unlike the bindable properties of
        /// Xamarin.Forms, which create pages from ItemsSource.
        /// </summary>
        public System.Collections.IEnumerable ItemsSource { get; set; }
        public DataTemplate ItemTemplate { get; set; }
        public object SelectedItem { get; set; }
        public event EventHandler CurrentPageChanged;

        public T CurrentPage
        {
            get { return current; }
            set
            {
                if (current == value)
                    return;
                current = value;
                OnPropertyChanged();
                OnCurrentPageChanged();
                StandIn.Refresh();
            }
        }

        protected virtual T CreateDefault(object item) { return null; }

        protected virtual void OnCurrentPageChanged() { CurrentPageChanged?.Invoke(this, EventArgs.Empty); }

        protected override bool OnBackButtonPressed()
        {
            if (current != null && current.SendBackButtonPressed())
                return true;
            return base.OnBackButtonPressed();
        }
    }

    public class TabbedPage : MultiPage<Page>
    {
        protected override Page CreateDefault(object item) { return new Page { Title = item?.ToString() }; }
    }

    public class Application : Element
    {
        static Application current;
        Page mainPage;
        ResourceDictionary resources;

        public Application() { Current = this; }

        public static Application Current { get { return current; } set { current = value; } }
        public ResourceDictionary Resources { get { return resources ?? (resources = new ResourceDictionary()); } set { resources = value; } }
        /// <summary>
        /// Properties lives only in memory in this stub, whereas Xamarin.Forms loads it from and
        /// saves it to the device's storage.
        /// </summary>
        public IDictionary<string, object> Properties { get; } = new Dictionary<string, object>();
        internal readonly List<Page> ModalPages = new List<Page>();
        public override IReadOnlyList<Element> LogicalChildren => mainPage == null ? new Element[0] : new Element[] { mainPage };

        public Page MainPage
        {
            get { return mainPage; }
            // A null page is accepted here, whereas Xamarin.Forms throws an ArgumentNullException.
            set
            {
                if (mainPage == value)
                    return;
                OnPropertyChanging();
                var old = mainPage;
                mainPage = value;
                RemoveChild(old);
                AddChild(value);
                OnPropertyChanged();
                StandIn.Refresh();
            }
        }


        protected virtual void OnStart() { }
        protected virtual void OnSleep() { }
        protected virtual void OnResume() { }

        internal void SendStart() { OnStart(); }
        internal void SendSleep() { OnSleep(); }
        internal void SendResume() { OnResume(); }
    }
}
