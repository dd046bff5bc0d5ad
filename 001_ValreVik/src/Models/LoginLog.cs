/*
 * Maps one row of the LoginRecord SQLite table, holding a sign-in's credentials, time, app version
 * and user id.
 */
using System;
using SQLite.Net;
using SQLite.Net.Attributes;
using Cynovio.Syledex.AppModel;

/// <summary>
///文件功能描述：数据表
/// </summary> 
namespace ValreVik.Models
{
    #region 数据库操作的表字段

    #region 本模块中需要用到的数据表

    /// <summary>
    /// 登录日志
    /// </summary>
    [Table("LoginRecord")]
    public class LoginLog
    {
		/// <summary>
		/// As primary key, each login name has at most one row.
		/// </summary>
		[MaxLength (50)]
        [PrimaryKey]
        public string LoginName { get; set; }
        public string Password { get; set; }
		public DateTime LoginTime{ get; set; }
		public double AppVersion{ get; set; }
		public long UserId{ get; set; }
	}

    #endregion
  
    #endregion
}
