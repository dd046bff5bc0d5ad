/*
 * Adds horizontal text scaling, line spacing and strikethrough to XLabel on Android. All three are
 * applied when the element is attached, then each one again when its bindable property changes.
 * Strikethrough is also re-evaluated when Text changes. Zero or negative ScaleX and LineSpacing
 * are ignored, so the control keeps its previous value.
 */
using Android.Graphics;
using Android.Text;
using ValreVik.UIComponents;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ValreVik.Droid.Renderers;

[assembly:ExportRenderer(typeof (XLabel),typeof (XLabelRenderer))]
namespace ValreVik.Droid.Renderers
{
    public class XLabelRenderer : LabelRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);
            if (Control != null && Element != null)
            {
                var xlabel = (XLabel)Element;
                if (xlabel.ScaleX > 0) Control.TextScaleX = (float)xlabel.ScaleX;// 横向字体缩放
                // SetLineSpacing takes an added amount and a multiplier. A LineSpacing of 1.5 adds
                // 1.5 pixels and multiplies the line height by 1.5.
                if (xlabel.LineSpacing > 0) Control.SetLineSpacing(xlabel.LineSpacing, xlabel.LineSpacing);
                if (xlabel.FontStyle == FontStyle.StrikethroughText) Control.Paint.Flags |= PaintFlags.StrikeThruText; // 删除线
            }
        }
        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (Element == null || Control == null) return;


            var xlabel = (XLabel)Element;

            if (e.PropertyName == XLabel.FontStyleProperty.PropertyName ||
                 e.PropertyName == Label.TextProperty.PropertyName)
            {

                if (xlabel.FontStyle == FontStyle.StrikethroughText) Control.Paint.Flags |= PaintFlags.StrikeThruText; // 删除线
                else Control.Paint.Flags &= ~PaintFlags.StrikeThruText;
            }

            if (e.PropertyName == XLabel.ScaleXProperty.PropertyName)
            {
                if (xlabel.ScaleX > 0) Control.TextScaleX = (float)xlabel.ScaleX;// 横向字体缩放
            }

            if (e.PropertyName == XLabel.LineSpacingProperty.PropertyName)
            {
                if (xlabel.LineSpacing > 0) Control.SetLineSpacing(xlabel.LineSpacing,xlabel.LineSpacing);
            }

 

        }


    }
}
