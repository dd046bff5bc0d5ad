/*
 * Measures the height a string needs at a font size within a width.
 */
namespace ValreVik.Dependency
{
	public interface IFontDisplaySize
	{
		double GetFontDisplayHeight(string str, float fontSize, float contentWidth);
	}
}
