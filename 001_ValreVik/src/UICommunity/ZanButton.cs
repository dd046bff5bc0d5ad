/*
 * A like control whose icon color follows HasZan and whose label follows ZanCount, both bindable
 * two-way. A tap on the inner stack calls ZanClick, which awaits the asynchronous SupportClick
 * handler. Only a true result toggles state: liking plays a float-up animation, sets HasZan and
 * adds one to the count, while unliking resets the icon color, clears HasZan and subtracts one.
 * Each property assignment fires its change callback, and InitializeZanCount then rewrites the
 * label, shortening large counts with "万". With no handler attached, a tap changes nothing.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ValreVik.UICommunity
{
    public partial class ZanButton : AbsoluteLayout
    {
        /// <summary>
        /// Returns Task&lt;bool&gt; so a handler can finish asynchronous work before reporting
        /// whether the toggle should happen. With several subscribers, invoking the event yields
        /// only the last one's task, so only that result is awaited.
        /// </summary>
        public delegate Task<bool> SupportEventHandler(object sender, EventArgs e);
        public event SupportEventHandler SupportClick;

        public static readonly BindableProperty ZanCountProperty = BindableProperty.Create<ZanButton, int>(p => p.ZanCount, default(int), BindingMode.TwoWay, null, OnZanCountChanged);
        private static void OnZanCountChanged(BindableObject bindable, int oldValue, int newValue)
        {
            var button = (ZanButton)bindable;
            if (newValue == 0)
                button.supportLabel.Text = "赞";
            else
                button.supportLabel.Text = newValue.ToString();
        }
        public int ZanCount { get { return (int)GetValue(ZanCountProperty); } set { SetValue(ZanCountProperty, value); } }

        public static readonly BindableProperty HasZanProperty = BindableProperty.Create<ZanButton, bool>(p => p.HasZan, default(bool), BindingMode.TwoWay, null, OnHasZanChanged);
        private static void OnHasZanChanged(BindableObject bindable, bool oldValue, bool newValue)
        {
            var button = (ZanButton)bindable;
            if (newValue)
                button.supportIconLabel.TextColor = button.ActiveColor;
            else
                button.supportIconLabel.TextColor = button.DefaultColor;
        }
        public bool HasZan { get { return (bool)GetValue(HasZanProperty); } set { SetValue(HasZanProperty, value); } }

        /// <summary>
        /// Looked up in the application resources at construction, so that resource entry must
        /// exist before any instance is made.
        /// </summary>
        Xamarin.Forms.Color DefaultColor = (Xamarin.Forms.Color)Xamarin.Forms.Application.Current.Resources["MainPageGrayTextColor"];
        Xamarin.Forms.Color ActiveColor = Xamarin.Forms.Color.FromHex("#FF8597");
        public ZanButton()
        {
            InitializeComponent();

            PageLoad();
        }
        void PageLoad()
        {
            this.supportStackLayout.OnClick((new Action(() =>
            {
                ZanClick();
            })));
        }
        public async void ZanClick()
        {
            var boolx = false;
            if (SupportClick != null)
                boolx = await SupportClick(this, new EventArgs());
            if (boolx)
            {
                if (!this.HasZan)
                {
                    // Sets the icon red before HasZan changes. The HasZan callback that follows
                    // then sets the icon to ActiveColor.
                    DisplayAnimation();
                    this.HasZan = true;
                    this.ZanCount += 1;
                }
                else
                {
                    this.supportIconLabel.TextColor = (Xamarin.Forms.Color)Xamarin.Forms.Application.Current.Resources["MainPageGrayTextColor"];
                    this.HasZan = false;
                    this.ZanCount -= 1;
                }

                // The ZanCount callback writes the plain number, so this pass is what turns 10000
                // into "1.0万"; for zero it shows "赞".
                InitializeZanCount();
            }
        }

        void DisplayAnimation()
        {
            this.supportIconLabel.TextColor = Color.Red;
            animationIconLabel.IsVisible = true;
            var ani = new Animation();
            ani.Add(0, 1, new Animation(p => animationIconLabel.TranslationY = p, 0, -30));
            ani.Add(0, 1, new Animation(p => animationIconLabel.Opacity = p, 1, 0));
            // Both child animations span 0 to 1, so over 500 ms the label rises 30 units while
            // fading from 1 to 0. When it finishes, the label is hidden again.
            ani.Commit(animationIconLabel, "Add", 0, 500, finished: (d, b) => animationIconLabel.IsVisible = false);
        }


        void InitializeZanCount()
        {
            if (ZanCount >= 10000)
            {
                supportLabel.Text = ((double)ZanCount / 10000).ToString("0.0") + "万";
            }
            else
            {
                supportLabel.Text = ZanCount > 0 ? ZanCount.ToString() : "赞";
            }
        }

        public Color TextColor
        {
            get { return supportIconLabel.TextColor; }
            set
            {
                this.supportIconLabel.TextColor = value;
                this.supportLabel.TextColor = value;
            }
        }
        public double FontSize
        {
            get { return supportLabel.FontSize; }
            set
            {
                this.supportIconLabel.FontSize = value;
                this.supportLabel.FontSize = value;
            }
        }
        /// <summary>
        /// Reads and replaces the icon label's text directly, without touching the count label.
        /// </summary>
        public string Icon
        {
            get { return supportIconLabel.Text; }
            set { supportIconLabel.Text = value; }
        }
    }
}
