/*
 * Kinds of social response, such as comment, like, share, OAuth, account, friends and analytics
 * operations, with default values counting up from zero in the order listed.
 */
namespace ValreVik.Models
{
	public enum UMSResponse
	{
		UMSResponseAddComment,
		UMSResponseAddLike,
		UMSResponseGetCommentList,
		UMSResponseGetSocialData,
		UMSResponseShareToSNS,
		UMSResponseShareToMutilSNS,
		UMSResponseBinding,
		UMSResponseUnBinding,
		UMSResponseUnOauth,
		UMSResponseOauth,
		UMSResponseGetAccount,
		UMSResponseGetSnsInfo,
		UMSResponseGetFriends,
		UMSResponseAddFollow,
		UMSResponseAddCustomAccount,
		UMSResponseAddSnsAccount,
		UMSResponseGetAppInfo,
		UMSResponseIsTokenValid,
		UMSResponseAnalytics,
		UMSResponseAddAppInfo
	}
}
