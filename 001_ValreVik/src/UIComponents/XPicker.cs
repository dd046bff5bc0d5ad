/*
 * Adds a bindable text alignment setting to the picker that defaults to centered.
 */
using Xamarin.Forms;

namespace ValreVik.UIComponents
{
    public class XPicker:Picker
    {
        public static readonly BindableProperty TextAlignmentProperty =
            BindableProperty.Create<XPicker, TextAlignment>(p => p.TextAlignment, TextAlignment.Center);

        public TextAlignment TextAlignment
        {
            // The property reads and writes the value through the bindable-property store, so
            // bindings and styles see changes.
            get { return (TextAlignment) GetValue(TextAlignmentProperty); }
            set { SetValue(TextAlignmentProperty, value); }
        }
    }
}
