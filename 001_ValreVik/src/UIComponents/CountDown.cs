namespace ValreVik.UIComponents
{
	/// <summary>
	/// 倒计时是否在运行(退出登录时停止)
	/// </summary>
	public static class CountDown
	{
		public static bool isRunning;
	}
}
