/*
 * Runs SQL text against a SQLite database and maps between rows and objects by property name.
 * ToList reads through Query and fills each new T, while Insert turns an object's public
 * properties into a parameterised INSERT on its own connection.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Reflection;
using Mono.Data.Sqlite;

namespace QuasaLia.WADAL
{
    public static class DbHelper
    {
        /// <summary>
        /// Read once at first use; a missing "WA" entry makes the class fail to initialize.
        /// </summary>
        private static readonly string ConnectionString = ConfigurationManager.ConnectionStrings["WA"].ConnectionString;

        public static DataSet Query(string sql)
        {
            DataSet ds = new DataSet();
            new SqliteDataAdapter(sql, ConnectionString).Fill(ds);
            return ds;
        }

        public static List<T> ToList<T>(string sql) where T : new()
        {
            List<T> list = new List<T>();
            foreach (DataRow row in Query(sql).Tables[0].Rows)
            {
                T model = new T();
                foreach (DataColumn col in row.Table.Columns)
                {
                    // The lookup is case-sensitive, and columns with no matching public property
                    // are skipped.
                    PropertyInfo p = typeof(T).GetProperty(col.ColumnName);
                    if (p != null && row[col] != DBNull.Value)
                    {
                        // ChangeType turns, for example, a SQLite Int64 of 5 into an int property;
                        // NULL cells leave the property at its default.
                        p.SetValue(model, Convert.ChangeType(row[col], p.PropertyType), null);
                    }
                }
                list.Add(model);
            }
            return list;
        }

        public static void Insert(string table, object model)
        {
            PropertyInfo[] props = model.GetType().GetProperties();
            string cols = string.Join(",", props.Select(p => p.Name));
            using (SqliteConnection conn = new SqliteConnection(ConnectionString))
            {
                conn.Open();
                // For properties CompanyID and ProjectID this builds INSERT INTO table
                // (CompanyID,ProjectID) VALUES (@CompanyID,@ProjectID).
                SqliteCommand cmd = new SqliteCommand("INSERT INTO " + table + " (" + cols + ") VALUES (@" + cols.Replace(",", ",@") + ")", conn);
                foreach (PropertyInfo p in props)
                {
                    cmd.Parameters.AddWithValue("@" + p.Name, p.GetValue(model, null));
                }
                cmd.ExecuteNonQuery();
            }
        }
    }
}
