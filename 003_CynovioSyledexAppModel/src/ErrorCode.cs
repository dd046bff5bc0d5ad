namespace Cynovio.Syledex.AppModel
{
    /// <summary>
    /// 错误码
    /// </summary>
    public enum ErrorCode
    {
        /// <summary>
        /// 默认
        /// </summary>
        DEFAULT = 0,

        /// <summary>
        /// 调用失败
        /// </summary>
        FAIL = 1000,

        /// <summary>
        /// 用户没有登录
        /// </summary>
        ERROR_USERNOLOGIN = 1100,

        /// <summary>
        /// 参数错误
        /// </summary>
        ERROR_ARGUMENT = 1101,

        /// <summary>
        /// 数据验签错误
        /// </summary>
        ERROR_ARGUMENT_MD = 1102,

        /// <summary>
        /// 数据不存在
        /// </summary>
        ERROR_DATA_NO_EXIST = 1110,

        /// <summary>
        /// 数据状态不对
        /// </summary>
        ERROR_DATA_STATUS = 1111,

        /// <summary>
        /// 用户没有权限
        /// </summary>
        ERROR_NORIGHT = 1200,

        /// <summary>
        /// 未知错误
        /// </summary>
        ERROR_SYSTEM = -1,

        /// <summary>
        /// 当前流程状态未激活
        /// </summary>
        ERROR_Step1 = 1300,
        /// <summary>
        /// Step codes run consecutively from 1300 to 1304. ERROR_Step5 has no registration alias
        /// below.
        /// </summary>
        ERROR_Step2 = 1301,
        ERROR_Step3 = 1302,
        ERROR_Step4 = 1303,
        ERROR_Step5 = 1304,

        /// <summary>
        /// 注册流程状态
        /// </summary>
        账户已注册未报名 = ERROR_Step1,
        /// <summary>
        /// These names alias ERROR_Step codes and share their numbers, so converting a value to
        /// text may yield either name.
        /// </summary>
        账户异常 = ERROR_Step2,
        已报名待审 = ERROR_Step3,
        已报名已审核 = ERROR_Step4,

        /// <summary>
        /// 登录: 未报名 / 报名待审 / 审核未通过
        /// </summary>
        LoginPhoneNotAuditYD = 1400,
        /// <summary>
        /// Login codes occupy 1400 to 1402, apart from the 1300 step range.
        /// </summary>
        LoginPhoneNotPassYD = 1401,
        LoginPhoneNotPassAdmin = 1402
    }
}
