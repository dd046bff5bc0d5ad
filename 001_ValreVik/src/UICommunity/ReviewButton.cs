/*
 * Shows a reply count next to an icon and raises ReviewClick when tapped. Setting ReplyCount runs
 * OnReplyCountChanged. A count of zero shows "评论" in the gray resource color, and any other count
 * shows the raw number in ActiveColor. The tap action raises ReviewClick only when a handler is
 * attached, then rewrites the label through InitializeZanCount, which shortens counts of 10000 or
 * more. TextColor and FontSize write one value to both labels.
 */
using System;
using Xamarin.Forms;

namespace ValreVik.UICommunity
{
    public partial class ReviewButton : StackLayout
    {
        /// <summary>
        /// Binds two-way by default. The change callback runs only when the stored value differs,
        /// so assigning the same count leaves the label and icon untouched.
        /// </summary>
        public static readonly BindableProperty ReplyCountProperty = BindableProperty.Create<ReviewButton, int>(p => p.ReplyCount, default(int), BindingMode.TwoWay, null, OnReplyCountChanged);
        private static void OnReplyCountChanged(BindableObject bindable, int oldValue, int newValue)
        {
            var button = (ReviewButton)bindable;
            if (newValue == 0)
            {
                button.reviewLabel.Text = "评论";
                button.reviewIconLabel.TextColor = button.DefaultColor;
            }
            else
            {
                button.reviewLabel.Text = newValue.ToString();
                button.reviewIconLabel.TextColor = button.ActiveColor;
            }
        }
        public int ReplyCount { get { return (int)GetValue(ReplyCountProperty); } set { SetValue(ReplyCountProperty, value); } }

        public bool HasReply { get; set; }

        /// <summary>
        /// Read from the application's resources as each instance is built, so Application.Current
        /// and the MainPageGrayTextColor entry must exist before the control is created.
        /// </summary>
        Xamarin.Forms.Color DefaultColor = (Xamarin.Forms.Color)Xamarin.Forms.Application.Current.Resources["MainPageGrayTextColor"];
        Xamarin.Forms.Color ActiveColor = Xamarin.Forms.Color.FromHex("#B0E58B");

        public ReviewButton()
        {
            InitializeComponent();
            PageLoad();
        }
        void PageLoad()
        {
            this.OnClick(new Action(() =>
           {
               if (ReviewClick != null)
               {
                   ReviewClick(this, new EventArgs());

                   // Runs after the handlers return, so a count they changed synchronously is
                   // shown in shortened form.
                   InitializeZanCount();
               }
           }));
        }

        void InitializeZanCount()
        {
            if (ReplyCount >= 10000)
            {
                // For 12345 the quotient 1.2345 formats as "1.2万"; 19999 rounds to "2.0万".
                reviewLabel.Text = ((double)ReplyCount / 10000).ToString("0.0") + "万";
            }
            else
            {
                reviewLabel.Text = ReplyCount > 0 ? ReplyCount.ToString() : "评论";
            }
        }
        public event System.EventHandler ReviewClick;

        public Color TextColor
        {
            get { return reviewIconLabel.TextColor; }
            set
            {
                this.reviewIconLabel.TextColor = value;
                this.reviewLabel.TextColor = value;
            }
        }
        public double FontSize
        {
            get { return reviewIconLabel.FontSize; }
            set
            {
                this.reviewIconLabel.FontSize = value;
                this.reviewLabel.FontSize = value;
            }
        }
    }
}
