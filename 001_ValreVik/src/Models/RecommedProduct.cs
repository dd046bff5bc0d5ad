/*
 * Keeps a set of product ids in a local SQLite table whose primary key is the id. Save adds an id
 * only when it is absent, and GetAll returns every stored id.
 */
using System.Collections.Generic;
using System.Linq;
using Cynovio.FastStone.Client;
using SQLite.Net;
using SQLite.Net.Attributes;

namespace ValreVik.Models
{
    [Table("RecommedProduct")]
    public class RecommedProduct {
        [PrimaryKey]
        public int ProductId{set;get;}
    }

    public class RecommedProductService 
    {
        public static List<int> GetAll() {
            var conn = SQLiteDb.GetConn();
            // The whole table is loaded into memory before the ids are projected out.
            return conn.Table<RecommedProduct>().ToList().Select(x => x.ProductId).ToList();
        }

        public static bool Save(int productid) {
            // Zero is rejected and reported as failure without touching the database.
            if (productid == 0) {
                return false;
            }
            var conn = SQLiteDb.GetConn();
            var query = conn.Table<RecommedProduct>().FirstOrDefault(x => x.ProductId == productid);
            if (query != null)
            {
                // An id that is already stored counts as success, so saving the same id twice
                // returns true both times.
                return true;               
            }
            else
            {
                query = new RecommedProduct {
                  ProductId = productid
                  
                };
                return conn.Insert(query) > 0;                
            }
        }
    }
}
