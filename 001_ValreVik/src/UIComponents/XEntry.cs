/*
 * Entry that cuts its own text to MaxLength on every change and, when marked as a search box, runs
 * SearchCommand when the keyboard completes. Both behaviours are wired up in the constructor, so
 * they hold from creation.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace ValreVik.UIComponents
{
    /// <summary>
    /// 输入框：可限制长度，可作搜索框（回车执行 SearchCommand）
    /// </summary>
    public class XEntry : Entry
    {
        public XEntry()
        {
            TextChanged += (sender, e) =>
            {
                // Assigning the cut Text raises TextChanged again, but that second pass finds the
                // length within the limit and stops. For example, with MaxLength 5, pasting
                // "abcdefg" leaves "abcde".
                if (MaxLength > 0 && Text != null && Text.Length > MaxLength)
                    Text = Text.Substring(0, MaxLength);
            };
            Completed += (sender, e) =>
            {
                if (IsSearchView && SearchCommand != null)
                    SearchCommand.Execute(null);
            };
        }

        public bool ShowBorder { get; set; }

        /// <summary>
        /// 是否显示下划线（Android 默认去掉）
        /// </summary>
        public bool ShowUnderline { get; set; }

        /// <summary>
        /// 最大长度，0 不限
        /// </summary>
        public int MaxLength { get; set; }

        public new float FontSize
        {
            get { return (float)base.FontSize; }
            set { base.FontSize = value; }
        }

        /// <summary>
        /// 作搜索框用：键盘显示“搜索”，回车执行 SearchCommand
        /// </summary>
        public bool IsSearchView { get; set; }

        public ICommand SearchCommand { get; set; }
    }
}
