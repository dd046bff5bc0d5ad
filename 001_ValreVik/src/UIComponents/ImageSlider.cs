/*
 * Cross-fades through a list of images stacked in one absolute layout, with a row of dot glyphs
 * marking the current image. Assigning ItemSource resets the children and shows the first image. A
 * timer from the constructor then calls CutAnimation on each tick to layer the next image,
 * recolour the dots and fade across, with Current carrying the position between ticks.
 */
using Xamarin.Forms;
using System.Linq;
using System.Collections.Generic;
using System;

namespace ValreVik.UIComponents
{
    public class ImageSlider : AbsoluteLayout
    {
        List<Image> Images;
        Image Current;
        Image Next;
        StackLayout DotsLayout;
        List<Label> Dots;
        bool SkipThisCut = false;
        public int Interval = 3;//轮播时间设置，每几秒切换到下一张轮播图
        
        public ImageSlider()
        {
            // The timer closure holds only a weak reference, so the slider can be collected; once
            // it is gone the callback returns false and the timer stops.
            var weakSelf = new WeakReference<ImageSlider>(this);
            // Interval is read only here, so changing it after construction leaves the tick period
            // unchanged.
            Device.StartTimer(new TimeSpan(0, 0, Interval), () =>
            {
                ImageSlider self;
                if (!weakSelf.TryGetTarget(out self)) return false;
                // A set SkipThisCut swallows exactly one tick and then clears itself.
                if (self.SkipThisCut)
                {
                    self.SkipThisCut = false;
                    return true;
                }
                return self.CutAnimation(true);
            });
        }

        public List<Image> ItemSource
        {
            get
            {
                return Images;
            }
            set
            {
                Children.Clear();
                Images = value;
                if (value == null || value.Count == 0) return;
                for (int i = 0; i < value.Count; i++)
                {
                    value[i].Opacity = 0;
                    if (i == 0)
                    {
                        value[i].Opacity = 1;
                        Current = value[i];
                        Children.Add(value[i]);
                    }
                    AbsoluteLayout.SetLayoutFlags(Current, AbsoluteLayoutFlags.All);
                    AbsoluteLayout.SetLayoutBounds(Current, new Rectangle(0, 0, 1, 1));
                }

                // A single image gets no dot row, and Dots and DotsLayout keep whatever they held
                // before.
                if (value.Count <= 1) return;
                DotsLayout = new StackLayout { Orientation = StackOrientation.Horizontal, Padding = 0, Spacing = 0 };
                Dots = new List<Label>();
                for (int i = 0; i < value.Count; i++)
                {
                    var dot = new Label
                    {
                        FontSize = Device.OnPlatform(12, 14, 14),
                        FontFamily = "iconfont",
                        Text = "\uE60E",
                        TextColor = i == 0 ? Color.Red : Color.White,
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.Fill,
                    };
                    DotsLayout.Children.Add(dot);
                    Dots.Add(dot);
                }

                AbsoluteLayout.SetLayoutFlags(DotsLayout, AbsoluteLayoutFlags.PositionProportional);
                // Proportional position near the bottom-right corner; the row sizes itself to its
                // glyphs.
                AbsoluteLayout.SetLayoutBounds(DotsLayout, new Rectangle(0.98, 0.95, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
                Children.Add(DotsLayout);
            }
        }

        bool CutAnimation(bool right = true)
        {
            if (Images == null || Images.Count <= 1) return true;
            // Steps one place and wraps at both ends: with three images, moving right from index 2
            // gives 3, which becomes 0; moving left from 0 gives -1, which becomes 2.
            var index = Images.IndexOf(Current) + (right ? 1 : -1);
            index = index >= Images.Count ? 0 : index;
            index = index < 0 ? Images.Count - 1 : index;
            Next = Images[index];
            Next.Opacity = 0;
            AbsoluteLayout.SetLayoutFlags(Next, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(Next, new Rectangle(0, 0, 1, 1));
            this.Children.Add(Next);
            // Removing and re-adding the dot row makes it the last child, so it draws above the
            // image just added.
            Children.Remove(DotsLayout);
            Children.Add(DotsLayout);

            if (Dots != null && Dots.Count > 1)
            {
                var curdot = Dots[index];
                curdot.TextColor = Color.FromHex("#F22067");
                foreach (var item in Dots.Where(x => x != curdot).ToList())
                {
                    item.TextColor = Color.White;
                }
            }
            // Both fades start without being awaited; returning true keeps the timer running.
            Current.FadeTo(0, 800);
            Next.FadeTo(1, 800);
            Children.Remove(Current);
            Current = Next;
            return true;
        }

    }
}
