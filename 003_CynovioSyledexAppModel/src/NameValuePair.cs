/*
 * Generic key/value holder; the parameterless constructor leaves both at their type defaults, and
 * the other sets both in one call.
 */
namespace Cynovio.Syledex.AppModel
{
    public class NameValuePair<TName, TValue>
    {
        public NameValuePair()
        { }

        public NameValuePair(TName key, TValue value)
        {
            Key = key;
            Value = value;
        }

        /// <summary>
        /// 键名
        /// </summary>
        public TName Key { get; set; }

        /// <summary>
        /// 值
        /// </summary>
        public TValue Value { get; set; }
    }
}
