/*
 * Wraps one search-mode XEntry as its whole content and forwards placeholder, text and search
 * command straight to it. The bar therefore holds no state of its own, and a value set through
 * either object is seen through the other.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace ValreVik.UIComponents
{
    /// <summary>
    /// 搜索框：内含一个作搜索用的 XEntry，回车执行 SearchCommand
    /// </summary>
    public class XSearchBar : ContentView
    {
        /// <summary>
        /// Exposed so callers can reach Entry settings that are not forwarded, such as MaxLength.
        /// </summary>
        public XEntry SearchEntry { get; private set; }

        public XSearchBar()
        {
            Content = SearchEntry = new XEntry
            {
                IsSearchView = true,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
        }

        public string Placeholder
        {
            get { return SearchEntry.Placeholder; }
            set { SearchEntry.Placeholder = value; }
        }

        public string Text
        {
            get { return SearchEntry.Text; }
            set { SearchEntry.Text = value; }
        }

        public ICommand SearchCommand
        {
            get { return SearchEntry.SearchCommand; }
            set { SearchEntry.SearchCommand = value; }
        }
    }
}
