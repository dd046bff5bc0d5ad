/*
 * Platform clipboard contract: SetText stores a string and GetText reads one back.
 */
namespace ValreVik.Dependency
{
	public interface IClipboard
	{
		void SetText(string content);
		string GetText();
	}
}
