/*
 * Picker listing "第N页" entries computed from TotalCount and PageSize. A user selection updates the
 * 1-based PageIndex and raises this class's own SelectedIndexChanged. Changes made from code go
 * through ShowPage with the updating flag set, so they do not raise it.
 */
using System;
using Xamarin.Forms;

namespace ValreVik.UIComponents
{
    /// <summary>
    /// 分页选择器：按 TotalCount、PageSize 列出页码；用户选中页码时 PageIndex 随之改变并触发 SelectedIndexChanged
    /// </summary>
    public class PagePicker : Picker
    {
        int pageIndex = 1;
        int totalCount;
        bool updating;

        public new event EventHandler SelectedIndexChanged;

        public PagePicker()
        {
            PageSize = 10;
            base.SelectedIndexChanged += (sender, e) =>
            {
                // Skips the base events fired by Items.Clear and ShowPage, and also skips a
                // cleared selection.
                if (updating || SelectedIndex < 0)
                    return;
                pageIndex = SelectedIndex + 1;
                if (SelectedIndexChanged != null)
                    SelectedIndexChanged(this, e);
            };
        }

        public int PageSize { get; set; }

        /// <summary>
        /// 当前页（从 1 开始）；代码设置时不触发 SelectedIndexChanged
        /// </summary>
        public int PageIndex
        {
            get { return pageIndex; }
            set
            {
                pageIndex = value;
                ShowPage();
            }
        }

        /// <summary>
        /// 总条数，设置后重新生成页码
        /// </summary>
        public int TotalCount
        {
            get { return totalCount; }
            set
            {
                totalCount = value;
                updating = true;
                Items.Clear();
                // Ceiling division: 25 items at size 10 gives 3 pages, and 0 items gives none.
                // PageSize is read here, so it has to be set first and must not be 0.
                for (var i = 1; i <= (value + PageSize - 1) / PageSize; i++)
                    Items.Add(string.Format("第{0}页", i));
                updating = false;
                ShowPage();
            }
        }

        void ShowPage()
        {
            updating = true;
            // Clamps to the last page; example: pageIndex 5 with 3 pages selects index 2. With no
            // pages this is -1, which clears the selection.
            SelectedIndex = Math.Min(pageIndex, Items.Count) - 1;
            updating = false;
        }
    }
}
