/*
 * Holds a cached string and tracks whether the last assignment changed it, so SaveCache writes to
 * PageCache only on change. It starts as "" with IsChanged true, so a first save always writes.
 */
using Xamarin.Forms;
using ValreVik.Helper;
/// <summary>
///文件功能描述： 
///  数据缓存的功能-用于缓存string的数据类型
/// </summary> 
namespace ValreVik.Models
{
    public class CacheString
    {
		public CacheString(){
			this.OldString = "";
		}
        string OldString = null;
        /// <summary>
        /// 新 string类型 的 相关数据
        /// </summary>
        public string NewString
        {
            get
            {
                return this.OldString;
            }
            set
            {
                // Assigning null while the value is "" counts as a change: null is stored as ""
                // and IsChanged becomes true.
                if (this.OldString == value)
                {
                    IsChanged = false;
                }
                else
                {
					this.OldString = value==null?"":value;
                    IsChanged = true;
                }
            }
        }
        /// <summary>
        /// 数据是否发生了改变，或者是否初始化过了
        /// </summary>
        public bool IsChanged = true;

        /// <summary>
        /// 重写string方法
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return this.OldString;
        }

        public void SaveCache(string key)
        {
            // IsChanged is not cleared here, so repeated calls keep saving until an equal value is
            // assigned.
            if (this.IsChanged)
            {
                PageCache.SaveOrUpdateCache(key, this.ToString());
            }
        }  



    }



}
