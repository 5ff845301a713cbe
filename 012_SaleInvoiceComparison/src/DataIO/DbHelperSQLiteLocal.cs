/*
 * The module's local SQLite store: sales invoices and their lines copied from the invoicing
 * software, purchase invoices from the invoice-auth service, the ignore list and the dictionaries.
 * The file is the setting SaleInvoiceDbPath (default SaleInvoice.db beside the program); its
 * tables are created, and the dictionaries filled, when missing.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace Maticsoft.DBUtility
{
    public static class DbHelperSQLiteLocal
    {
        private const string Schema = @"
create table if not exists invoice_main_info(id integer primary key autoincrement, xfsh text, xfmc text, kpjh text,
    fpdm text, fphm text, fplx text, gfmc text, gfsh text, gfyhzh text, gfdzdh text, fhr text, skr text, kpr text,
    kpje real, kpse real, kprq text, fpzt text, qdbz text, bz text);
create table if not exists invoice_goods_info(id integer primary key autoincrement, inv_id integer, spmc text, ggxh text,
    jldw text, dj real, sl real, je real, se real, slv text, hsdj real, hsje real);
create table if not exists auth_invoice_main_info(id text primary key, fpdm text, fphm text, gfsh text, gfmc text,
    je real, se real, kprq text, fpzt text, xfmc text, xfsh text, rzsj text, shsj text, cjsj text, xgsj text);
create table if not exists auth_invoice_goods_info(id text primary key, billid text, goods text, price real, spec text,
    amount real, total real, taxation real, units text);
create table if not exists ignored_goods_info(goods_name text, spec text, units text);
create table if not exists dicts_info(dict_module text, dict_key text, dict_value text, val_order integer);
insert into dicts_info select * from (
    select 'fplx','s','增值税专用发票',1 union all select 'fplx','c','增值税普通发票',2
    union all select 'fplx','p','增值税电子普通发票',3
    union all select 'hztjx','1','销项正废金额',1 union all select 'hztjx','2','销项正数金额',2
    union all select 'hztjx','3','销项正废税额',3 union all select 'hztjx','4','销项正数税额',4
    union all select 'hztjx','5','销项正数合计',5 union all select 'hztjx','6','销项负废金额',6
    union all select 'hztjx','7','销项负数金额',7 union all select 'hztjx','8','销项负废税额',8
    union all select 'hztjx','9','销项负数税额',9 union all select 'hztjx','10','销项负数合计',10)
where not exists (select 1 from dicts_info);";

        private static bool created;

        public static string DbPath => ConfigurationManager.AppSettings["SaleInvoiceDbPath"]
            ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SaleInvoice.db");

        private static SQLiteConnection Open()
        {
            var connection = new SQLiteConnection("Data Source=" + DbPath);
            connection.Open();
            if (!created)
            {
                using (var command = new SQLiteCommand(Schema, connection)) { command.ExecuteNonQuery(); }
                created = true;
            }
            return connection;
        }

        private static SQLiteCommand Command(SQLiteConnection connection, string sql, SQLiteParameter[] cmdParms)
        {
            var command = new SQLiteCommand(sql, connection);
            if (cmdParms != null) { command.Parameters.AddRange(cmdParms); }
            return command;
        }

        public static DataSet Query(string sql, params SQLiteParameter[] cmdParms)
        {
            using (SQLiteConnection connection = Open())
            using (SQLiteCommand command = Command(connection, sql, cmdParms))
            using (var adapter = new SQLiteDataAdapter(command))
            {
                var ds = new DataSet();
                adapter.Fill(ds);
                command.Parameters.Clear();
                return ds;
            }
        }

        public static int ExecuteSql(string sql, params SQLiteParameter[] cmdParms)
        {
            using (SQLiteConnection connection = Open())
            using (SQLiteCommand command = Command(connection, sql, cmdParms))
            {
                int rows = command.ExecuteNonQuery();
                command.Parameters.Clear();
                return rows;
            }
        }

        /// <summary> Runs the statements in one transaction: all of them, or none if one fails. </summary>
        public static void ExecuteSqlTran(List<KeyValuePair<string, SQLiteParameter[]>> sqlList)
        {
            using (SQLiteConnection connection = Open())
            using (SQLiteTransaction transaction = connection.BeginTransaction())
            {
                foreach (var item in sqlList)
                {
                    using (SQLiteCommand command = Command(connection, item.Key, item.Value))
                    {
                        command.Transaction = transaction;
                        command.ExecuteNonQuery();
                        command.Parameters.Clear();
                    }
                }
                transaction.Commit();
            }
        }
    }
}
