/*
 * Response envelope with an error code, a message and a success flag; the generic subclass adds a
 * data payload. A new result starts as a failure: DEFAULT code, success false and an empty msg, so
 * callers must set success true themselves.
 */
using System.ComponentModel.DataAnnotations;
using System.Net.Mail;
using System.Xml.Serialization;

namespace Cynovio.Syledex.AppModel
{
    /// <summary>
    /// 结果基类
    /// </summary>
    public class ResultBase
    {
        public ResultBase()
        {
            errorcode = ErrorCode.DEFAULT;
            success = false;
            msg = string.Empty;
        }

        /// <summary>
        /// 错误编码
        /// </summary>
        public ErrorCode errorcode
        {
            get;
            set;
        }

        /// <summary>
        /// 消息内容
        /// </summary>
        public string msg
        {
            get;
            set;
        }

        /// <summary>
        /// 操作是否成功
        /// </summary>
        public bool success
        {
            set;
            get;
        }
    }

    /// <summary>
    /// 结果基类，反回额外数据
    /// </summary>
    public class ResultBase<T> : ResultBase
    {
        public ResultBase()
        {
            // data starts as default(T): null for reference types, zero for numeric ones.
            data = default(T);
        }

        /// <summary>
        /// 额外的数据
        /// </summary>
        public T data
        {
            get;
            set;
        }
    }
}
