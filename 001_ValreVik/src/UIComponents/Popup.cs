/*
 * Modal overlay on an AbsoluteLayout. Show adds this semi-transparent black box over the whole
 * parent, then adds the content on top, and Close removes both. The mask is added before the
 * content so that the content sits above it.
 */
using Xamarin.Forms;

namespace ValreVik.UIComponents
{
    /// <summary>
    /// 弹出层：在 parent 上盖一层遮罩（本控件，透明度用 Opacity 设置），再把 content 放在 Position 处；
    /// closeOnMaskTap 时点遮罩关闭；animated 时 content 淡入（否则由调用方自己做动画）
    /// </summary>
    public class Popup : BoxView
    {
        AbsoluteLayout parent;
        View content;
        bool animated;

        public Popup(AbsoluteLayout parent, View content, bool closeOnMaskTap, bool animated = false)
        {
            this.parent = parent;
            this.content = content;
            this.animated = animated;
            Color = Color.Black;
            Opacity = 0.5;
            // Default is the center: with proportional positioning, 0.5,0.5 puts the content's own
            // box in the middle of the parent.
            Position = new Point(0.5, 0.5);
            if (closeOnMaskTap)
                GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(Close) });
        }

        /// <summary>
        /// content 的位置（按比例，0~1）
        /// </summary>
        public Point Position { get; set; }

        public void Show()
        {
            Show(ViewContentAspect.Normal);
        }

        /// <summary>
        /// Fill：content 铺满；Normal：content 按自身大小放在 Position
        /// </summary>
        public void Show(ViewContentAspect aspect)
        {
            parent.Children.Add(this, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
            if (aspect == ViewContentAspect.Fill)
                parent.Children.Add(content, new Rectangle(Position.X, Position.Y, 1, 1), AbsoluteLayoutFlags.All);
            else
                parent.Children.Add(content, new Rectangle(Position.X, Position.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize), AbsoluteLayoutFlags.PositionProportional);
            if (animated)
            {
                // Content starts invisible, then fades to full opacity over 250 ms; the fade is
                // not awaited.
                content.Opacity = 0;
                content.FadeTo(1, 250);
            }
        }

        public void Close()
        {
            // Removes the content first and then the mask.
            parent.Children.Remove(content);
            parent.Children.Remove(this);
        }
    }
}
