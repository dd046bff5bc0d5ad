namespace ValreVik.UIComponents
{
	/// <summary>
	/// 气泡提示的类型
	/// </summary>
	public enum BubbleMsg
	{
		Error
	}
}
