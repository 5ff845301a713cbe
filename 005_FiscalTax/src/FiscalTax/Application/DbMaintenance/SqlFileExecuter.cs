/*
 * Runs a SQL Server script file inside one transaction, splitting it into batches at GO lines, and
 * reports success or failure through Alert, logging failures to a daily file.
 */
using FiscalTax.Framework;
using FiscalTax.Infrastructure.Conns;
using SqlSugar;
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.Security;

namespace FiscalTax.Application.DbMaintenance
{
    public class SqlFileExecuter
    {
        private SqlSugarClient Db;

        public SqlFileExecuter()
        {
            Db = new SqlSugarClient(new ConnectionConfig() { ConnectionString = SQLConfig.ConnectionString, DbType = DbType.SqlServer, IsAutoCloseConnection = true, InitKeyType = InitKeyType.Attribute });
            GetColumns();
        }

        public void Exec(string fileName)
        {
            // A missing file only shows an alert; nothing is sent to the database.
            if (!File.Exists(fileName))
            {
                Alert.alert("指定的文件不存在。");
                return;
            }
            else
            {
                // GO is not T-SQL, so it is cut out: it matches only when alone on a line, in any
                // case, and empty pieces are dropped, so "A\nGO\n\ngo\nB" yields two batches.
                string[] sqlArray = Regex.Split(File.ReadAllText(fileName), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase)
                    .Where(s => !string.IsNullOrWhiteSpace(s)).ToArray();
                try
                {
                    // All batches share one transaction, so a failure in any batch undoes the
                    // earlier ones.
                    Db.Ado.BeginTran();
                    try
                    {
                        foreach (string sql in sqlArray)
                        {
                            Db.Ado.ExecuteCommand(sql);
                        }

                        Db.Ado.CommitTran();
                        Alert.alert("执行成功。");
                    }
                    catch (Exception e)
                    {
                        Db.Ado.RollbackTran();
                        throw e;
                    }
                } catch(Exception e)
                {
                    // Catches the rethrown batch error and any failure starting the transaction;
                    // the log path is log\error plus yyyy-MM-dd under the application base
                    // directory.
                    Alert.alert("执行失败：" + e.Message);
                    File.AppendAllText(AppDomain.CurrentDomain.BaseDirectory + "\\log\\error" + DateTime.Now.ToString("yyyy-MM-dd") + ".log", DateTime.Now + " 执行升级脚本异常：" + e.Message + "\r\n\r\n");
                }
            }
        }

        private void GetColumns()
        {
        }
    }
}
