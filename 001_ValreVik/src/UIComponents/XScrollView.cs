/*
 * Scroll view that carries settings for a platform renderer: two bindable scroll-bar switches, a
 * refresh command and a smooth-scroll event. Nothing in this class reads the switches, runs the
 * command or raises the event, so each takes effect only where a renderer handles it.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace ValreVik.UIComponents
{
    /// <summary>
    /// 滚动视图：下拉刷新命令、滚动条开关（Android 由 XScrollViewRenderer 绘制）
    /// </summary>
    public class XScrollView : ScrollView
    {
        /// <summary>
        /// Both scroll bars default to shown (true).
        /// </summary>
        public static readonly BindableProperty HorizontalScrollBarEnabledProperty = BindableProperty.Create<XScrollView, bool>(p => p.HorizontalScrollBarEnabled, true);

        public static readonly BindableProperty VerticalScrollBarEnabledProperty = BindableProperty.Create<XScrollView, bool>(p => p.VerticalScrollBarEnabled, true);

        public bool HorizontalScrollBarEnabled
        {
            get { return (bool)GetValue(HorizontalScrollBarEnabledProperty); }
            set { SetValue(HorizontalScrollBarEnabledProperty, value); }
        }

        public bool VerticalScrollBarEnabled
        {
            get { return (bool)GetValue(VerticalScrollBarEnabledProperty); }
            set { SetValue(VerticalScrollBarEnabledProperty, value); }
        }

        /// <summary>
        /// 下拉刷新
        /// </summary>
        public ICommand RefreshCommand { get; set; }

        /// <summary>
        /// 平滑滚动到指定位置（由渲染器处理）
        /// </summary>
        public event EventHandler<ScrollToEventArgs> AScrollToAsync;
    }
}
