/*
 * Tab-bar button built as an AbsoluteLayout: an icon-font glyph stacked above a small title and
 * centred, with a number badge added on demand towards the top-right. Setting Index installs the
 * tap handler that raises Cliecked with that index, so taps report nothing until Index is set.
 * TextColor colours both labels together. NotifyNum reads and writes the badge, whose text is the
 * only place the count is kept.
 */
using System;
using Xamarin.Forms;

namespace ValreVik.UITest
{
    public class TabButton : AbsoluteLayout
    {
        Label IconLabel, TitleLabel;
        public event EventHandler<TabButtonClickedEventArgs> Cliecked;
        ValreVik.UIComponents.CircularLabel NumNotifyLabel{get;set;}

        public TabButton()
        {
            HorizontalOptions = LayoutOptions.FillAndExpand;
            VerticalOptions = LayoutOptions.FillAndExpand;
            IconLabel = new Label
            {
                FontSize = Device.OnPlatform<int>(20, 22, 22),
                FontFamily = "iconfont",
                TextColor = Color.Gray,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                XAlign = TextAlignment.Center,
                YAlign = TextAlignment.End
            };
            TitleLabel = new Label
            {
                FontSize = Device.OnPlatform<int>(8,10,10),
                TextColor = Color.Gray,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                XAlign = TextAlignment.Center,
                YAlign = TextAlignment.Start
            };

            var stack = new StackLayout
            {
                Spacing = 2,
                Children = {
                                IconLabel,
                                TitleLabel
                            }
            };


            AbsoluteLayout.SetLayoutFlags(stack, AbsoluteLayoutFlags.PositionProportional);
            // PositionProportional with .5,.5 and auto size centres the stack: x = (button width -
            // stack width) * 0.5, and the same for y.
            AbsoluteLayout.SetLayoutBounds(stack, new Rectangle(.5,.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            Children.Add(stack);
        }

        public int Index
        {
            get
            {
                return index;
            }
            set
            {
                index = value;
                // Clearing first leaves exactly one tap recognizer after each assignment,
                // replacing the previous one and any recognizer added from outside.
                GestureRecognizers.Clear();
                GestureRecognizers.Add(new TapGestureRecognizer
                    {
                        Command = new Command(() => {
                            // The lambda captures value, so a tap reports the index as it was when
                            // set here, and nothing is raised when there are no subscribers.
                            if (Cliecked != null)
                                Cliecked(this, new TabButtonClickedEventArgs(value));
                        })
                    });
            }
        }
        int index;
        public Color TextColor
        {
            get { return IconLabel.TextColor; }
            set
            {
                IconLabel.TextColor = value;
                TitleLabel.TextColor = value;
            }
        }

        public string IconStr
        {
            get { return IconLabel.Text; }
            set { IconLabel.Text = value; }
        }
        public string Title
        {
            get { return TitleLabel.Text; }
            set { TitleLabel.Text = value; }
        }

        public int NotifyNum
        {
            get
            {
                // No badge exists until a non-zero count has been set, so the count reads as 0.
                if (NumNotifyLabel == null) return 0;
                int num = 0;
                // TryParse accepts the spaces added on iOS, so " 7 " gives 7. Text that can't be
                // parsed leaves num at 0.
                int.TryParse(NumNotifyLabel.Text, out num);
                return num;
            }
            set
            {
                // Zero hides an existing badge without removing it and never creates one.
                if (value == 0)
                {
                    if (NumNotifyLabel == null) return;
                    NumNotifyLabel.Text = "0";
                    NumNotifyLabel.IsVisible = false;
                }
                else
                {
                    // The badge is created lazily on the first non-zero value and reused
                    // afterwards. Negative numbers also take this path and are shown.
                    if (NumNotifyLabel == null)
                    {
                        NumNotifyLabel = new ValreVik.UIComponents.CircularLabel
                        {
                            FontSize = Device.OnPlatform<int>(10, 12, 12),
                            TextColor = Color.White
                        };
                        AbsoluteLayout.SetLayoutFlags(NumNotifyLabel, AbsoluteLayoutFlags.PositionProportional);
                        // Proportional position .8,.2 puts the badge at x = (width - badge width)
                        // * 0.8, to the right of centre and near the top.
                        AbsoluteLayout.SetLayoutBounds(NumNotifyLabel, new Rectangle(.8,.2, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
                        this.Children.Add(NumNotifyLabel);
                    }
                    // OnPlatform's order is iOS, Android, WinPhone. Only iOS pads the number with
                    // spaces, so 3 becomes " 3 ".
                    NumNotifyLabel.Text = Device.OnPlatform<string>(" " + value + " ", value.ToString(), value.ToString());
                    NumNotifyLabel.IsVisible = true;
                }
            }
        }

        /// <summary>
        /// Carries the Index value captured when the tap handler was installed.
        /// </summary>
        public class TabButtonClickedEventArgs : EventArgs
        {
            public TabButtonClickedEventArgs(int index)
            {
                this.Index = index;
            }
            public int Index { get; set; }
        }
    }
}
