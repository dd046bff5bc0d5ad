/*
 * Social response status codes with explicit numeric values, so an integer status can be cast
 * straight to a member and compared. 200 means success, and every other member names a specific
 * non-success outcome such as an invalid token, a cancel or a network error.
 */
namespace ValreVik.Models
{
	public enum UMSResponseCode
	{
		UMSResponseCodeSuccess = 200,
		UMSREsponseCodeTokenInvalid = 400,
		UMSResponseCodeBaned = 505,
		UMSResponseCodeFaild = 510,								//失败
		UMSResponseCodeArgumentsError = 522,					//参数错误
		UMSResponseCodeEmptyContent = 5007,						//没有空评论
		UMSResponseCodeShareRepeated = 5016,					//重复评论
		UMSResponseCodeGetNoUidFromOauth = 5020,				//获取不到UID
		UMSResponseCodeAccessTokenExpired = 5027,				//token过期
		UMSResponseCodeNetworkError = 5050,						//sdk网络错误
		UMSResponseCodeGetProfileFailed = 5051,					//获取用户资料失败
		UMSResponseCodeCancel = 5052,							//取消操作
		UMSResponseCodeNotLogin = 5053,							//用户未登录
		UMSResponseCodeNoApiAuthority = 100031,					//api接口无调用权限
	}
}
