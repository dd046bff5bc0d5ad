namespace ValreVik.UIComponents
{
	/// <summary>
	/// 气泡提示的位置
	/// </summary>
	public enum ToastPosition
	{
		Center
	}
}
