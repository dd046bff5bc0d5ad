/*
 * Label that formats its Seconds value as an optional day count plus hh:mm:ss. Nothing here
 * decrements Seconds, and TimeOut fires only on a change from a positive value to zero or below.
 */
using System;
using Xamarin.Forms;

namespace ValreVik.UIComponents
{
	/// <summary>
	/// 倒计时: 显示绑定的剩余秒数(天, 时:分:秒), 减到 0 时触发一次 TimeOut
	/// </summary>
	public class CountDown : Label
	{
		/// <summary>
		/// 倒计时是否在运行(退出登录时停止)
		/// </summary>
		public static bool isRunning;

		public static readonly BindableProperty SecondsProperty = BindableProperty.Create<CountDown, long>(p => p.Seconds, 0L, propertyChanged: (bindable, oldValue, newValue) =>
		{
			var view = (CountDown)bindable;
			// Example: 90061 seconds shows "1天 01:01:01"; a negative value shows 00:00:00.
			var left = TimeSpan.FromSeconds(Math.Max(0, newValue));
			view.Text = (left.Days > 0 ? left.Days + "天 " : "") + left.ToString(@"hh\:mm\:ss");
			if (newValue <= 0 && oldValue > 0 && view.TimeOut != null)
			{
				view.TimeOut(view, EventArgs.Empty);
			}
		});

		/// <summary>
		/// 剩余秒数
		/// </summary>
		public long Seconds
		{
			get { return (long)GetValue(SecondsProperty); }
			set { SetValue(SecondsProperty, value); }
		}

		public event EventHandler TimeOut;
	}
}
