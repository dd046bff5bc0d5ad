using System.ComponentModel.DataAnnotations;
using System.Net.Mail;
using System.Xml.Serialization;

namespace Cynovio.Syledex.AppModel
{
    /// <summary>
    /// 分页模型
    /// </summary>
    public class PagerModel<T>
    {
        /// <summary>
        /// 当前页数据
        /// </summary>
        public T Data { get; set; }

        /// <summary>
        /// 是否还有下一页
        /// </summary>
        public bool HasMore { get; set; }

        /// <summary>
        /// 总条数
        /// </summary>
        public int TotalCount { get; set; }
    }

    /// <summary>
    /// 分页模型
    /// </summary>
    public class PagerModel<T, T1> : PagerModel<T>
    {
        /// <summary>
        /// 额外数据 1
        /// </summary>
        public T1 Ready1 { get; set; }
    }

    /// <summary>
    /// 分页模型
    /// </summary>
    public class PagerModel<T, T1, T2> : PagerModel<T, T1>
    {
        /// <summary>
        /// 额外数据 2
        /// </summary>
        public T2 Ready2 { get; set; }
    }

    /// <summary>
    /// 分页模型
    /// </summary>
    public class PagerModel<T, T1, T2, T3> : PagerModel<T, T1, T2>
    {
        /// <summary>
        /// 额外数据 3
        /// </summary>
        public T3 Ready3 { get; set; }
    }

    /// <summary>
    /// 分页模型
    /// </summary>
    public class PagerModel<T, T1, T2, T3, T4> : PagerModel<T, T1, T2, T3>
    {
        /// <summary>
        /// 额外数据 4
        /// </summary>
        public T4 Ready4 { get; set; }
    }
}
