// Stand-in for Xamarin.Forms.Platform.Android's renderers: each makes its stand-in Android control and hands it the element's values.
using System;
using System.ComponentModel;
using Android.Widget;
using AView = Android.Views.View;
using AColor = Android.Graphics.Color;

namespace Xamarin.Forms.Platform.Android
{
    public interface IVisualElementRenderer
    {
        VisualElement Element { get; }

        void SetElement(VisualElement element);
    }

    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement)
        {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement OldElement { get; private set; }
        public TElement NewElement { get; private set; }
    }

    public class VisualElementChangedEventArgs : ElementChangedEventArgs<VisualElement>
    {
        public VisualElementChangedEventArgs(VisualElement oldElement, VisualElement newElement) : base(oldElement, newElement)
        {
        }
    }

    public static class ColorExtensions
    {
        public static AColor ToAndroid(this Color self)
        {
            return self.IsDefault ? AColor.Transparent : new AColor((int)(255 * self.R), (int)(255 * self.G), (int)(255 * self.B), (int)(255 * self.A));
        }
    }

    public abstract class VisualElementRenderer<TElement> : global::Android.Views.ViewGroup, IVisualElementRenderer where TElement : VisualElement
    {
        protected VisualElementRenderer() : base(Forms.Context)
        {
        }

        public TElement Element { get; private set; }

        VisualElement IVisualElementRenderer.Element { get { return Element; } }

        void IVisualElementRenderer.SetElement(VisualElement element)
        {
            SetElement((TElement)element);
        }

        public void SetElement(TElement element)
        {
            var old = Element;
            if (old != null)
                old.PropertyChanged -= OnElementPropertyChanged;
            Element = element;
            if (element != null)
                element.PropertyChanged += OnElementPropertyChanged;
            OnElementChanged(new ElementChangedEventArgs<TElement>(old, element));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e)
        {
        }

        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }
    }

    public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView
    {
        public TNativeView Control { get; private set; }

        protected void SetNativeControl(TNativeView control)
        {
            Control = control;
            AddView(control);
        }
    }

    public class LabelRenderer : ViewRenderer<Label, TextView>
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);
            if (Control == null)
                SetNativeControl(new TextView(Context));
            if (e.NewElement != null)
                Control.Text = e.NewElement.Text;
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == Label.TextProperty.PropertyName)
                Control.Text = Element.Text;
        }
    }

    public class EntryRenderer : ViewRenderer<Entry, EditText>
    {
        /// <summary>
        /// Text flows only from element to control, since no text-change listener is set on the
        /// EditText, so typing never updates Entry.Text; the Xamarin.Forms renderer writes typed
        /// text back.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);
            if (Control == null)
                SetNativeControl(new EditText(Context));
            if (e.NewElement != null)
            {
                Control.Text = e.NewElement.Text;
                Control.Hint = e.NewElement.Placeholder;
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == Entry.TextProperty.PropertyName)
                Control.Text = Element.Text;
            else if (e.PropertyName == Entry.PlaceholderProperty.PropertyName)
                Control.Hint = Element.Placeholder;
        }
    }

    public class EditorRenderer : ViewRenderer<Editor, EditText>
    {
        /// <summary>
        /// As with the entry, typed text is not written back to Editor.Text, unlike in
        /// Xamarin.Forms.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<Editor> e)
        {
            base.OnElementChanged(e);
            if (Control == null)
                SetNativeControl(new EditText(Context));
            if (e.NewElement != null)
                Control.Text = e.NewElement.Text;
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == Editor.TextProperty.PropertyName)
                Control.Text = Element.Text;
        }
    }

    public class ButtonRenderer : ViewRenderer<Button, global::Android.Widget.Button>
    {
        /// <summary>
        /// No click listener is set on the native button, so tapping it raises no Clicked event and
        /// runs no Command, which the Xamarin.Forms renderer does.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);
            if (Control == null)
                SetNativeControl(new global::Android.Widget.Button(Context));
            if (e.NewElement != null)
                Control.Text = e.NewElement.Text;
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == Button.TextProperty.PropertyName)
                Control.Text = Element.Text;
        }
    }

    public class PickerRenderer : ViewRenderer<Picker, EditText>
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Picker> e)
        {
            base.OnElementChanged(e);
            if (Control == null)
                SetNativeControl(new EditText(Context));
            if (e.NewElement != null)
                UpdatePicker();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == Picker.SelectedIndexProperty.PropertyName || e.PropertyName == Picker.TitleProperty.PropertyName)
                UpdatePicker();
        }

        /// <summary>
        /// Only the title and the selected item are shown; tapping the field opens no list to
        /// choose from, unlike the Xamarin.Forms renderer.
        /// </summary>
        void UpdatePicker()
        {
            Control.Hint = Element.Title;
            Control.Text = Element.SelectedIndex < 0 || Element.SelectedIndex >= Element.Items.Count ? null : Element.Items[Element.SelectedIndex];
        }
    }

    public class SearchBarRenderer : ViewRenderer<SearchBar, SearchView>
    {
        /// <summary>
        /// No element values reach the SearchView, so its text and placeholder are never set,
        /// unlike in Xamarin.Forms.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<SearchBar> e)
        {
            base.OnElementChanged(e);
            if (Control == null)
                SetNativeControl(new SearchView(Context));
        }
    }

    public class ListViewRenderer : ViewRenderer<ListView, global::Android.Widget.ListView>
    {
        /// <summary>
        /// No adapter is set, so the native list shows none of the element's items, whereas
        /// Xamarin.Forms fills it from ItemsSource.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<ListView> e)
        {
            base.OnElementChanged(e);
            if (Control == null)
                SetNativeControl(new global::Android.Widget.ListView(Context));
        }
    }

    public class WebViewRenderer : ViewRenderer<WebView, global::Android.Webkit.WebView>
    {
        /// <summary>
        /// The element's Source is never loaded into the native WebView, unlike in Xamarin.Forms.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<WebView> e)
        {
            base.OnElementChanged(e);
            if (Control == null)
                SetNativeControl(new global::Android.Webkit.WebView(Context));
        }
    }

    // A native scroll view whose first child is the content's container (a horizontal scroll view when the element scrolls sideways).
    public class ScrollViewRenderer : global::Android.Widget.ScrollView, IVisualElementRenderer
    {
        public ScrollViewRenderer() : base(Forms.Context)
        {
        }

        public VisualElement Element { get; private set; }

        public void SetElement(VisualElement element)
        {
            var old = Element;
            Element = element;
            OnElementChanged(new VisualElementChangedEventArgs(old, element));
        }

        protected virtual void OnElementChanged(VisualElementChangedEventArgs e)
        {
            if (e.OldElement == null && e.NewElement != null)
                AddView(((ScrollView)e.NewElement).Orientation == ScrollOrientation.Horizontal ? new HorizontalScrollView(Context) : (AView)new FrameLayout(Context));
        }
    }
}
