/*
 * Sends an SMS with the given content to a phone number.
 */
namespace ValreVik.Dependency
{
	public interface ISmsService
	{
		void SendSms(string phone, string content);
	}
}
