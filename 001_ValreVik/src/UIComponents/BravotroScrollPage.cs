/*
 * Contract for a paged view holder: the list of page views, the current page, navigation by
 * integer index and a read-only current view, plus a Fill/Normal content aspect choice.
 */
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using System.Runtime.CompilerServices;

namespace ValreVik.UIComponents
{
	public interface IMyScrollingPage 
	{
		List<View> PageList { get; set; }
		View CurrentPage { get; set; }

		void NavigationTo(int index);
		
		View CurrentView{get;}
	}

	public enum ViewContentAspect {
		Fill, 
		Normal
	}
}
