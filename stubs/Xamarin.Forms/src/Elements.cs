// Stand-in for Xamarin.Forms (headless): the element tree (Element, VisualElement, View), name scopes, gestures, styles and resources.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Xamarin.Forms
{
    public interface INameScope
    {
        object FindByName(string name);
        void RegisterName(string name, object scopedElement);
    }

    public class NameScope : INameScope
    {
        readonly Dictionary<string, object> names = new Dictionary<string, object>();
        public object FindByName(string name) { object o; return names.TryGetValue(name, out o) ? o : null; }
        /// <summary>
        /// A name that is already registered is overwritten here; Xamarin.Forms throws
        /// ArgumentException for a duplicate name.
        /// </summary>
        public void RegisterName(string name, object scopedElement) { names[name] = scopedElement; }
    }

    public static class NameScopeExtensions
    {
        public static T FindByName<T>(this Element element, string name)
        {
            for (var e = element; e != null; e = e.Parent)
                if (e.NameScope != null)
                    return (T)e.NameScope.FindByName(name);
            return default(T);
        }
    }

    public abstract class Element : BindableObject
    {
        static readonly IReadOnlyList<Element> none = new Element[0];
        Element parent;
        internal NameScope NameScope;

        public static readonly BindableProperty ClassIdProperty = BindableProperty.Create("ClassId", typeof(string), typeof(Element), null);

        public string ClassId { get { return (string)GetValue(ClassIdProperty); } set { SetValue(ClassIdProperty, value); } }
        public string StyleId { get; set; }
        public Guid Id { get; } = Guid.NewGuid();

        public Element Parent
        {
            get { return parent; }
            set
            {
                if (parent == value)
                    return;
                OnPropertyChanging();
                parent = value;
                if (value != null)
                    SetInheritedBindingContext(this, value.BindingContext);
                OnParentSet();
                OnPropertyChanged();
            }
        }

        // Host contract: the element's children in the logical tree.
        public virtual IReadOnlyList<Element> LogicalChildren => none;

        protected virtual void OnParentSet() { }

        protected virtual void OnChildAdded(Element child)
        {
            child.Parent = this;
        }

        protected virtual void OnChildRemoved(Element child)
        {
            if (child.Parent == this)
                child.Parent = null;
        }

        internal void AddChild(Element child) { if (child != null) OnChildAdded(child); }
        internal void RemoveChild(Element child) { if (child != null) OnChildRemoved(child); }

        protected override void OnBindingContextChanged()
        {
            foreach (var child in LogicalChildren.ToList())
                SetInheritedBindingContext(child, BindingContext);
            base.OnBindingContextChanged();
        }

        public IEnumerable<Element> Descendants()
        {
            foreach (var c in LogicalChildren.ToList())
            {
                yield return c;
                foreach (var d in c.Descendants())
                    yield return d;
            }
        }
    }

    public interface IGestureRecognizer { }

    public class GestureRecognizer : Element, IGestureRecognizer { }

    public sealed class TapGestureRecognizer : GestureRecognizer
    {
        public static readonly BindableProperty CommandProperty = BindableProperty.Create("Command", typeof(ICommand), typeof(TapGestureRecognizer), null);
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create("CommandParameter", typeof(object), typeof(TapGestureRecognizer), null);
        public TapGestureRecognizer() { NumberOfTapsRequired = 1; }
        public TapGestureRecognizer(Action<View> tappedCallback) : this() { TappedCallback = (v, o) => tappedCallback(v); }
        public TapGestureRecognizer(Action<View, object> tappedCallback) : this() { TappedCallback = tappedCallback; }
        public ICommand Command { get { return (ICommand)GetValue(CommandProperty); } set { SetValue(CommandProperty, value); } }
        public object CommandParameter { get { return GetValue(CommandParameterProperty); } set { SetValue(CommandParameterProperty, value); } }
        public int NumberOfTapsRequired { get; set; }
        public Action<View, object> TappedCallback { get; set; }
        public object TappedCallbackParameter { get; set; }
        public event EventHandler Tapped;

        internal void SendTapped(View sender)
        {
            TappedCallback?.Invoke(sender, TappedCallbackParameter);
            if (Command != null && Command.CanExecute(CommandParameter))
                Command.Execute(CommandParameter);
            Tapped?.Invoke(sender, EventArgs.Empty);
        }
    }

    public class Setter
    {
        public BindableProperty Property { get; set; }
        public object Value { get; set; }
    }

    [ContentProperty("Setters")]
    public class Style
    {
        public Style(Type targetType) { TargetType = targetType; Setters = new List<Setter>(); }
        public Type TargetType { get; private set; }
        public IList<Setter> Setters { get; private set; }
        public Style BasedOn { get; set; }
        public string Class { get; set; }

        internal void Apply(BindableObject target)
        {
            BasedOn?.Apply(target);
            foreach (var s in Setters)
                target.SetValue(s.Property, s.Value);
        }
    }

    public class ResourceDictionary : Dictionary<string, object>
    {
        public ResourceDictionary MergedWith { get; set; }

        public new object this[string key]
        {
            get
            {
                object o;
                if (TryGetValue(key, out o))
                    return o;
                if (MergedWith != null)
                    return MergedWith[key];
                throw new KeyNotFoundException(key);
            }
            set { base[key] = value; }
        }

        public void Add(Style style) { base[style.TargetType.FullName] = style; }
    }

    public class FocusEventArgs : EventArgs
    {
        public FocusEventArgs(VisualElement visualElement, bool isFocused) { VisualElement = visualElement; IsFocused = isFocused; }
        public bool IsFocused { get; private set; }
        public VisualElement VisualElement { get; private set; }
    }

    public partial class VisualElement : Element
    {
        public static readonly BindableProperty BackgroundColorProperty = BindableProperty.Create("BackgroundColor", typeof(Color), typeof(VisualElement), Color.Default);
        public static readonly BindableProperty IsVisibleProperty = BindableProperty.Create("IsVisible", typeof(bool), typeof(VisualElement), true);
        public static readonly BindableProperty IsEnabledProperty = BindableProperty.Create("IsEnabled", typeof(bool), typeof(VisualElement), true);
        public static readonly BindableProperty OpacityProperty = BindableProperty.Create("Opacity", typeof(double), typeof(VisualElement), 1d);
        public static readonly BindableProperty WidthRequestProperty = BindableProperty.Create("WidthRequest", typeof(double), typeof(VisualElement), -1d);
        public static readonly BindableProperty HeightRequestProperty = BindableProperty.Create("HeightRequest", typeof(double), typeof(VisualElement), -1d);
        public static readonly BindableProperty TranslationXProperty = BindableProperty.Create("TranslationX", typeof(double), typeof(VisualElement), 0d);
        public static readonly BindableProperty TranslationYProperty = BindableProperty.Create("TranslationY", typeof(double), typeof(VisualElement), 0d);
        public static readonly BindableProperty ScaleProperty = BindableProperty.Create("Scale", typeof(double), typeof(VisualElement), 1d);
        public static readonly BindableProperty RotationProperty = BindableProperty.Create("Rotation", typeof(double), typeof(VisualElement), 0d);
        public static readonly BindableProperty RotationXProperty = BindableProperty.Create("RotationX", typeof(double), typeof(VisualElement), 0d);
        public static readonly BindableProperty RotationYProperty = BindableProperty.Create("RotationY", typeof(double), typeof(VisualElement), 0d);
        /// <summary>
        /// A new style's setters are applied, BasedOn first, on top of the old style's values,
        /// which stay set; Xamarin.Forms removes the old style's values first.
        /// </summary>
        public static readonly BindableProperty StyleProperty = BindableProperty.Create("Style", typeof(Style), typeof(VisualElement), null, BindingMode.OneWay, null,
            (b, o, n) => ((Style)n)?.Apply(b));
        public static readonly BindableProperty XProperty = BindableProperty.Create("X", typeof(double), typeof(VisualElement), 0d);
        public static readonly BindableProperty YProperty = BindableProperty.Create("Y", typeof(double), typeof(VisualElement), 0d);
        public static readonly BindableProperty WidthProperty = BindableProperty.Create("Width", typeof(double), typeof(VisualElement), -1d);
        public static readonly BindableProperty HeightProperty = BindableProperty.Create("Height", typeof(double), typeof(VisualElement), -1d);
        public static readonly BindableProperty IsFocusedProperty = BindableProperty.Create("IsFocused", typeof(bool), typeof(VisualElement), false);

        ResourceDictionary resources;

        public Color BackgroundColor { get { return (Color)GetValue(BackgroundColorProperty); } set { SetValue(BackgroundColorProperty, value); } }
        public bool IsVisible { get { return (bool)GetValue(IsVisibleProperty); } set { SetValue(IsVisibleProperty, value); } }
        public bool IsEnabled { get { return (bool)GetValue(IsEnabledProperty); } set { SetValue(IsEnabledProperty, value); } }
        public double Opacity { get { return (double)GetValue(OpacityProperty); } set { SetValue(OpacityProperty, value); } }
        public double WidthRequest { get { return (double)GetValue(WidthRequestProperty); } set { SetValue(WidthRequestProperty, value); } }
        public double HeightRequest { get { return (double)GetValue(HeightRequestProperty); } set { SetValue(HeightRequestProperty, value); } }
        public double TranslationX { get { return (double)GetValue(TranslationXProperty); } set { SetValue(TranslationXProperty, value); } }
        public double TranslationY { get { return (double)GetValue(TranslationYProperty); } set { SetValue(TranslationYProperty, value); } }
        public double Scale { get { return (double)GetValue(ScaleProperty); } set { SetValue(ScaleProperty, value); } }
        public double Rotation { get { return (double)GetValue(RotationProperty); } set { SetValue(RotationProperty, value); } }
        public double RotationX { get { return (double)GetValue(RotationXProperty); } set { SetValue(RotationXProperty, value); } }
        public double RotationY { get { return (double)GetValue(RotationYProperty); } set { SetValue(RotationYProperty, value); } }
        public Style Style { get { return (Style)GetValue(StyleProperty); } set { SetValue(StyleProperty, value); } }
        public double X { get { return (double)GetValue(XProperty); } }
        public double Y { get { return (double)GetValue(YProperty); } }
        public double Width { get { return (double)GetValue(WidthProperty); } }
        public double Height { get { return (double)GetValue(HeightProperty); } }
        public Rectangle Bounds => new Rectangle(X, Y, Width, Height);
        public bool IsFocused => (bool)GetValue(IsFocusedProperty);
        public ResourceDictionary Resources { get { return resources ?? (resources = new ResourceDictionary()); } set { resources = value; } }
        public INavigation Navigation => NavigationProxy.Of(this);

        public event EventHandler<FocusEventArgs> Focused;
        public event EventHandler<FocusEventArgs> Unfocused;
        public event EventHandler SizeChanged;

        /// <summary>
        /// Always succeeds and returns true, with no platform involved; in Xamarin.Forms the result
        /// says whether the native view took focus.
        /// </summary>
        public bool Focus()
        {
            SetValue(IsFocusedProperty, true);
            Focused?.Invoke(this, new FocusEventArgs(this, true));
            return true;
        }

        public void Unfocus()
        {
            SetValue(IsFocusedProperty, false);
            Unfocused?.Invoke(this, new FocusEventArgs(this, false));
        }

        // Layout(Rectangle) is an extension (ViewExtensions) so that `Layout.PaddingProperty` inside an element still names the Layout type.
        internal void SetBounds(Rectangle bounds)
        {
            SetValue(XProperty, bounds.X);
            SetValue(YProperty, bounds.Y);
            if (Width == bounds.Width && Height == bounds.Height)
                return;
            SetValue(WidthProperty, bounds.Width);
            SetValue(HeightProperty, bounds.Height);
            OnSizeAllocated(bounds.Width, bounds.Height);
            SizeChanged?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnSizeAllocated(double width, double height) { }

        /// <summary>
        /// Both are empty, so no property changes are batched here, unlike Xamarin.Forms.
        /// </summary>
        public void BatchBegin() { }
        public void BatchCommit() { }
    }

    public class View : VisualElement
    {
        public static readonly BindableProperty HorizontalOptionsProperty = BindableProperty.Create("HorizontalOptions", typeof(LayoutOptions), typeof(View), LayoutOptions.Fill);
        public static readonly BindableProperty VerticalOptionsProperty = BindableProperty.Create("VerticalOptions", typeof(LayoutOptions), typeof(View), LayoutOptions.Fill);

        readonly ObservableCollection<IGestureRecognizer> gestures = new ObservableCollection<IGestureRecognizer>();

        public View()
        {
            gestures.CollectionChanged += (s, e) =>
            {
                if (e.NewItems != null)
                    foreach (var g in e.NewItems.OfType<Element>())
                        g.Parent = this;
            };
        }

        public LayoutOptions HorizontalOptions { get { return (LayoutOptions)GetValue(HorizontalOptionsProperty); } set { SetValue(HorizontalOptionsProperty, value); } }
        public LayoutOptions VerticalOptions { get { return (LayoutOptions)GetValue(VerticalOptionsProperty); } set { SetValue(VerticalOptionsProperty, value); } }
        public IList<IGestureRecognizer> GestureRecognizers => gestures;

        protected override void OnBindingContextChanged()
        {
            foreach (var g in gestures.OfType<BindableObject>())
                SetInheritedBindingContext(g, BindingContext);
            base.OnBindingContextChanged();
        }
    }
}
