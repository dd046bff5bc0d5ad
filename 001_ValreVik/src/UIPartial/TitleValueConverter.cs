/*
 * Shortens a bound title to fit 65% of the display width minus 20, adding ... when cut; null
 * becomes an empty string.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using ValreVik.UIComponents;
namespace ValreVik.UIPartial
{
	public class TitleValueConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value == null)
			{
				return "";
			}
			var title = value.ToString();
			var deviceWidth = D.Device.GetDisplayWidth() - 20;
			// Characters count as 12 wide on iOS, 14 elsewhere: width 375 gives (int)(355 × .65) =
			// 230, so 19 characters on iOS and 16 elsewhere.
			var canshowlength = (int)(deviceWidth * .65) / Device.OnPlatform(12, 14, 14);

			if (title.Length > canshowlength)
			{
				title = title.Substring(0, canshowlength) + "...";
			}
			return title;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return value;
		}
	}
}
