/*
 * Stores string values by name in a local SQLite table called DataCache, using the shared
 * connection from SQLiteDb. SaveOrUpdateCache inserts or overwrites a row, and Get reads it back,
 * both looking it up by name.
 */
using System.Linq;
using Cynovio.FastStone.Client;
using SQLite.Net;
using SQLite.Net.Attributes;

namespace ValreVik.Models
{
    [Table("DataCache")]
    public class Cache
    {
        /// <summary>
        /// CacheName is the primary key, so each name has at most one row.
        /// </summary>
        [PrimaryKey]
        [MaxLength(50)]
        public string CacheName { set; get; }
        public string CacheValue { set; get; }
    }
    public class PageCache
    {
        //页面缓存
        public static bool SaveOrUpdateCache(string cacheName, string cacheValue)
        {
            var conn = SQLiteDb.GetConn();
            var query = conn.Table<Cache>().FirstOrDefault(x => x.CacheName == cacheName);
            if (query == null)
            {
                query = new Cache
                {
                    CacheName = cacheName,
                    CacheValue = cacheValue
                };
                return conn.Insert(query) > 0;
                
            }
            query.CacheName = cacheName;
            query.CacheValue = cacheValue;
            return conn.Update(query) > 0 ;
        }

        public static string Get(string cacheName)
        {
            var conn = SQLiteDb.GetConn();
            var query = conn.Table<Cache>().FirstOrDefault(x => x.CacheName == cacheName);
            if (query == null)
            {
                // A missing name returns an empty string rather than null, so it looks the same as
                // a stored empty value.
                return "";
            }
            return query.CacheValue ;
        }

    }
}
