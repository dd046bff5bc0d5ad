using Xamarin.Forms;

namespace ValreVik.UIComponents
{
    /// <summary>
    /// 按钮（Android 由 XButtonRenderer 绘制）
    /// </summary>
    public class XButton : Button
    {
    }
}
