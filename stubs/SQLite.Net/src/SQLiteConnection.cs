// Stand-in for SQLite.Net-PCL (not served): SQLite.Net.SQLiteConnection over the served sqlite-net-pcl (namespace SQLite), which does the storage.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace SQLite.Net
{
    public class SQLiteConnection : SQLite.SQLiteConnection
    {
        readonly HashSet<Type> carried = new HashSet<Type>();

        public SQLiteConnection(string databasePath) : base(databasePath)
        {
        }

        public int CreateTable<T>()
        {
            Carry(typeof(T));
            return (int)base.CreateTable<T>();
        }

        public new TableQuery<T> Table<T>() where T : new()
        {
            Carry(typeof(T));
            return base.Table<T>();
        }

        public new int Insert(object obj)
        {
            Carry(obj.GetType());
            return base.Insert(obj);
        }

        public new int Update(object obj)
        {
            Carry(obj.GetType());
            return base.Update(obj);
        }

        // sqlite-net reads only its own attribute types: set what SQLite.Net's attributes say on the mapping it made.
        void Carry(Type type)
        {
            if (!carried.Add(type))
                return;
            var map = GetMapping(type);
            var table = type.GetCustomAttribute<Attributes.TableAttribute>();
            if (table != null)
                Set(map, "TableName", table.Name);
            // Only PrimaryKey and MaxLength are carried per column; other SQLite.Net column
            // attributes such as AutoIncrement, Indexed or Ignore have no effect here, unlike in
            // SQLite.Net-PCL.
            foreach (var col in map.Columns)
            {
                var length = col.PropertyInfo.GetCustomAttribute<Attributes.MaxLengthAttribute>();
                if (length != null)
                    Set(col, "MaxStringLength", (int?)length.Value);
                if (col.PropertyInfo.IsDefined(typeof(Attributes.PrimaryKeyAttribute)))
                {
                    Set(col, "IsPK", true);
                    Set(col, "IsNullable", false);
                    Set(map, "PK", col);
                    Set(map, "GetByPrimaryKeySql", string.Format("select * from \"{0}\" where \"{1}\" = ?", map.TableName, col.Name));
                }
            }
        }

        static void Set(object target, string property, object value)
        {
            target.GetType().GetProperty(property).SetValue(target, value);
        }
    }
}
