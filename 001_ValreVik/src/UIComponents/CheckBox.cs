/*
 * Label-based check box that shows a ballot-box glyph for its state. A tap flips Checked, and the
 * property's change callback updates the glyph and raises CheckedChanged. Because this is a
 * bindable property, setting it from code or from a two-way binding also raises the event, but
 * only when the value actually changes.
 */
using System;
using Xamarin.Forms;

namespace ValreVik.UIComponents
{
    /// <summary>
    /// 复选框：点击切换 Checked 并触发 CheckedChanged
    /// </summary>
    public class CheckBox : Label
    {
        public static readonly BindableProperty CheckedProperty = BindableProperty.Create<CheckBox, bool>(p => p.Checked, false, BindingMode.TwoWay,
            propertyChanged: OnCheckedChanged);

        public event EventHandler CheckedChanged;

        public CheckBox()
        {
            // Starts as the unchecked glyph to match the default false, since the change callback
            // does not run for the default value.
            Text = "\u2610";
            GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => Checked = !Checked) });
        }

        public bool Checked
        {
            get { return (bool)GetValue(CheckedProperty); }
            set { SetValue(CheckedProperty, value); }
        }

        static void OnCheckedChanged(BindableObject bindable, bool oldValue, bool newValue)
        {
            var box = (CheckBox)bindable;
            box.Text = newValue ? "\u2611" : "\u2610";
            if (box.CheckedChanged != null)
                box.CheckedChanged(box, EventArgs.Empty);
        }
    }
}
