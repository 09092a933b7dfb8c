/*
 * Plain data classes for an ad configuration: a root with a parallel_jobs count and a list of
 * items, each with an id, an ecpm value and request limits.
 */
using System.Collections.Generic;

namespace LuaFramework
{
    public class AdsItem
    {
        /// <summary>
        /// 楼层
        /// </summary>
        public int id { get; set; }
        public double ecpm { get; set; }
        public int request_max { get; set; }
        /// <summary>
        /// 请求间隔
        /// </summary>
        public int request_interval { get; set; }

    }

    public class AdJsonRoot
    {
        public int parallel_jobs {  get;  set; }
        /// <summary>
        /// The list starts empty, so a freshly built root never holds a null ads list.
        /// </summary>
        public List<AdsItem> ads = new List<AdsItem>();  
    }

}
