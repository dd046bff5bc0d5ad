/*
 * Hands out SQLite connections from D.SQLite and, the first time each database path is seen in
 * this process, creates the three tables.
 */
using System.Collections.Generic;
using SQLite.Net;

namespace ValreVik.Models
{
    /// <summary>
    /// 本地数据库：连接由平台(D.SQLite)提供，表在每个数据库文件上建一次
    /// </summary>
    public class SQLiteDb
    {
        static readonly HashSet<string> Created = new HashSet<string>();

        public static SQLiteConnection GetConn()
        {
            var conn = D.SQLite.GetConnection();
            // HashSet.Add returns true only on the first call for a given path, which gates table
            // creation.
            if (Created.Add(conn.DatabasePath))
            {
                conn.CreateTable<LoginLog>();
                conn.CreateTable<Cache>();
                conn.CreateTable<RecommedProduct>();
            }
            return conn;
        }
    }
}
