/*
 * Returns the push service's device token as a string.
 */
namespace ValreVik.Dependency
{
	public interface IUMPush
	{
		string GetDeviceToken();
	}
}
