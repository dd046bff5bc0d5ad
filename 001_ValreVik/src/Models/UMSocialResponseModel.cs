/*
 * Plain data holder for a share result: response code, response type and message.
 */
namespace ValreVik.Models
{
	/// <summary>
	/// 友盟分享的结果
	/// </summary>
	public class UMSocialResponseModel
	{
		public UMSResponseCode ResponseCode { get; set; }
		public UMSResponse ResponseType { get; set; }
		public string Messsage { get; set; }
	}
}
