using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;

namespace DRALEMEX.Bszs
{
    /// <summary> 插件的共用对象：已申报信息的本地库 </summary>
    public static class Program
    {
        public static DbHelperSQLite dbHelperSQLite = new DbHelperSQLite(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DRALEMEX.db"));
    }

    /// <summary> 小规模纳税人的基期信息 </summary>
    public class SmallTaxpayer
    {
        public string NSRSBH { get; set; }
        /// <summary> 基期利润 </summary>
        public string BASE_YEAR_PROFIT { get; set; }
    }

    /// <summary>
    /// 已申报信息的 SQLite 库：表 SBXX（按登录名记每期申报）与 SMALL_TAXPAYER（基期利润），首次使用时建立。
    /// </summary>
    public class DbHelperSQLite
    {
        private readonly string connectionString;

        public DbHelperSQLite(string path)
        {
            connectionString = "Data Source=" + path;
            Execute(@"CREATE TABLE IF NOT EXISTS SBXX (LOGIN_NAME TEXT, SKKSRQQ TEXT, SKKSRQZ TEXT, BASE_YEAR TEXT, GZZL TEXT, SBDE TEXT, ZZSE TEXT, YJSE TEXT, SBFS TEXT, QJSE TEXT);
                      CREATE TABLE IF NOT EXISTS SMALL_TAXPAYER (NSRSBH TEXT PRIMARY KEY, BASE_YEAR_PROFIT TEXT);");
        }

        public List<FilingInfo> GetSbxxData(string loginName)
        {
            return Query<FilingInfo>("SELECT * FROM SBXX WHERE LOGIN_NAME = @key ORDER BY SKKSRQQ", loginName);
        }

        public List<SmallTaxpayer> GetSmallTaxpayer(string nsrsbh)
        {
            return Query<SmallTaxpayer>("SELECT * FROM SMALL_TAXPAYER WHERE NSRSBH = @key", nsrsbh);
        }

        public void Execute(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            using (SQLiteCommand command = new SQLiteCommand(sql, connection))
            {
                connection.Open();
                command.Parameters.AddRange(parameters);
                command.ExecuteNonQuery();
            }
        }

        /// <summary> 每行一个对象，列按同名属性赋值 </summary>
        private List<T> Query<T>(string sql, string key) where T : new()
        {
            List<T> list = new List<T>();
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            using (SQLiteCommand command = new SQLiteCommand(sql, connection))
            {
                connection.Open();
                command.Parameters.AddWithValue("@key", key);
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        T item = new T();
                        for (int i = 0; i < reader.FieldCount; i++)
                            typeof(T).GetProperty(reader.GetName(i))?.SetValue(item, reader.IsDBNull(i) ? null : Convert.ToString(reader.GetValue(i)));
                        list.Add(item);
                    }
                }
            }
            return list;
        }
    }
}
