/*
 * Stand-in for Aisino.Framework.Dao, the invoicing software's data access (outside code): its
 * database is a SQLite file, the setting kpDbPath (default kp.db beside the program), holding the
 * invoice headers (FPXX) and lines (FPMX) with the columns 011's FPXX/FPMX models name. The
 * tables are created when missing, as the invoicing software would have them.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace Aisino.Framework.Dao
{
    public interface IBaseDAO
    {
        DataTable querySQLDataTable(string sql);
    }

    public class BaseDAOSQLite : IBaseDAO
    {
        private const string Schema = @"
create table if not exists FPXX(FPDM text, FPHM text, FPZL text, KPJH integer, XFSH text, XFMC text, GFMC text, GFSH text,
    GFDZDH text, GFYHZH text, KPRQ text, HJJE numeric, HJSE numeric, ZFBZ integer, QDBZ integer, BZ text, KPR text, SKR text, FHR text);
create table if not exists FPMX(FPDM text, FPHM text, FPMXXH integer, SPMC text, GGXH text, JLDW text, SL text, DJ text,
    JE numeric, SE numeric, SLV numeric, HSJBZ integer);";

        private SQLiteConnection Open()
        {
            var connection = new SQLiteConnection(BaseDAOFactory.GetConnString(1));
            connection.Open();
            using (var command = new SQLiteCommand(Schema, connection)) { command.ExecuteNonQuery(); }
            return connection;
        }

        public DataTable querySQLDataTable(string sql)
        {
            using (SQLiteConnection connection = Open())
            using (var adapter = new SQLiteDataAdapter(sql, connection))
            {
                var table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        public int updateSQL(string sql)
        {
            using (SQLiteConnection connection = Open())
            using (var command = new SQLiteCommand(sql, connection))
            {
                return command.ExecuteNonQuery();
            }
        }
    }

    public static class BaseDAOFactory
    {
        public static IBaseDAO GetBaseDAOSQLite()
        {
            return new BaseDAOSQLite();
        }

        /// <summary> The connection string of the invoicing software's database (the kind is ignored: one file). </summary>
        public static string GetConnString(int kind)
        {
            return "Data Source=" + (ConfigurationManager.AppSettings["kpDbPath"] ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "kp.db"));
        }
    }
}
