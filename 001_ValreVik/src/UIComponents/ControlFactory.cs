/*
 * Builds three ready-made footer views for comment lists: a spinner shown while loading, a "no
 * more" label and an empty-list prompt. Each instance owns its own views, so every list needs its
 * own factory; HasMore starts hidden, while the other two start visible.
 */
using Xamarin.Forms;

namespace ValreVik.UIComponents
{
    /// <summary>
    /// 列表脚部常用控件：加载中、没有更多、抢沙发
    /// </summary>
    public class ControlFactory
    {
        Label tipLabel;

        public ControlFactory()
        {
            // The spinner runs from the start, so making this visible is enough to show loading.
            HasMore = new StackLayout
            {
                IsVisible = false,
                Padding = 10,
                Children = { new ActivityIndicator { IsRunning = true, HorizontalOptions = LayoutOptions.Center } }
            };
            // Kept as a field so TipMessage can change the "no more" text after construction.
            tipLabel = new Label { Text = "没有更多了", TextColor = Color.FromHex("#999999"), HorizontalOptions = LayoutOptions.Center };
            NoMore = new StackLayout { Padding = 10, Children = { tipLabel } };
            SFImage = new StackLayout
            {
                Padding = 20,
                Children = { new Label { Text = "还没有评论，快来抢沙发吧~", TextColor = Color.FromHex("#999999"), HorizontalOptions = LayoutOptions.Center } }
            };
        }

        /// <summary>
        /// 加载中
        /// </summary>
        public StackLayout HasMore { get; private set; }

        /// <summary>
        /// 没有更多（文字为 TipMessage）
        /// </summary>
        public StackLayout NoMore { get; private set; }

        /// <summary>
        /// 还没有评论（抢沙发）
        /// </summary>
        public StackLayout SFImage { get; private set; }

        public string TipMessage
        {
            get { return tipLabel.Text; }
            set { tipLabel.Text = value; }
        }
    }
}
