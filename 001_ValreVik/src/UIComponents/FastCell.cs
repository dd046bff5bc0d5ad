/*
 * Base for list cells whose view is built once, on the first non-null binding while View is still
 * empty, and refilled by SetupCell on every non-null binding; isRecycled is false only on the
 * first of these.
 */
using Xamarin.Forms;

namespace ValreVik.UIComponents
{
    /// <summary>
    /// 可复用的列表单元格：第一次绑定数据时 InitializeCell 创建界面（iOS 在构造函数里已建好），每次绑定数据时 SetupCell 填充
    /// </summary>
    public abstract class FastCell : ViewCell
    {
        bool isSetup;

        protected abstract void InitializeCell();

        protected abstract void SetupCell(bool isRecycled);

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (BindingContext == null)
                return;
            if (View == null)
                InitializeCell();
            SetupCell(isSetup);
            isSetup = true;
        }
    }
}
