/*
 * Runs SQL against a SQLite database and logs to a text file. querySQLDataTable opens its own
 * connection from the factory's connection string, copies the reader into a DataTable through
 * ConvertDataReaderToDataTable, then disposes the connection and releases any reader or writer
 * lock the calling thread holds on the static lock. QueryDb uses the DAO built in the constructor,
 * while UpdateDb fetches a fresh SQLite DAO on every call and turns any failure into a logged
 * message and a result of 0.
 */
using Aisino.Framework.Dao;
using System;
using System.Data;
using System.IO;
using System.Threading;

namespace core
{
    public class FpManager
    {

        /// <summary>
        /// Static, so all instances share one field, yet each constructor call replaces it with a
        /// new lock; a hold taken on an earlier lock object is not released by ReleaseLocks, which
        /// checks only the current one.
        /// </summary>
        static ReaderWriterLock readerWriterLock;
        private string errortip = "";
        private IBaseDAO dao;
        private string code;
        private string[] codeParams;
        public  FpManager()
        {
            readerWriterLock = new ReaderWriterLock();
            dao = BaseDAOFactory.GetBaseDAOSQLite();
        }


        public DataTable querySQLDataTable(string sql)
        {
            System.Data.SQLite.SQLiteConnection connection = new System.Data.SQLite.SQLiteConnection();
            connection.ConnectionString = BaseDAOFactory.GetConnString(1);
            DataTable dataTable = new DataTable();
            try
            {
                if (connection != null)
                {
                    if (connection.State == ConnectionState.Closed)
                    {
                        connection.Open();
                    }
                    using (IDbCommand dbCommand = connection.CreateCommand())
                    {
                        dbCommand.CommandText = sql;
                        dbCommand.CommandType = CommandType.Text;
                        IDataReader dataReader = dbCommand.ExecuteReader();
                        dataTable = ConvertDataReaderToDataTable(dataReader);
                        dataReader.Close();
                    }
                }
                return dataTable;
            }
            catch (Exception ex)
            {
                writeLog(ex.Message + "\r\n执行SQL失败（" + sql + "):");
                // throw; rethrows the original exception with its stack trace after logging, and
                // the finally block still disposes the connection.
                throw;
            }
            finally
            {
                connection.Dispose();
                ReleaseLocks();
            }
        }
        /// <summary>
        /// IsReaderLockHeld and IsWriterLockHeld report only for the calling thread, and each
        /// Release call drops one level of that thread's hold.
        /// </summary>
        private void ReleaseLocks()
        {
            if (readerWriterLock != null)
            {
                if (readerWriterLock.IsReaderLockHeld)
                {
                    readerWriterLock.ReleaseReaderLock();
                }
                if (readerWriterLock.IsWriterLockHeld)
                {
                    readerWriterLock.ReleaseWriterLock();
                }
            }
        }


        public static DataTable ConvertDataReaderToDataTable(IDataReader dataReader)
        {
            DataTable dataTable = new DataTable();
            int fieldCount = dataReader.FieldCount;
            for (int i = 0; i <= fieldCount - 1; i++)
            {
                dataTable.Columns.Add(dataReader.GetName(i), dataReader.GetFieldType(i));
            }
            dataTable.BeginLoadData();
            object[] values = new object[fieldCount];
            while (dataReader.Read())
            {
                dataReader.GetValues(values);
                // Passing true accepts each row, so loaded rows are Unchanged rather than Added;
                // values is reused on every pass because the row takes its own copy of the items.
                dataTable.LoadDataRow(values, true);
            }
            dataReader.Close();
            dataTable.EndLoadData();
            return dataTable;

        }

        /// <summary>
        /// SQL_READER操作数据库
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public DataTable QueryDb(string sql)
        {
            DataTable dt = dao.querySQLDataTable(sql);
            return dt;
        }

        /// <summary>
        /// SQL_READER操作数据库
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public int UpdateDb(string sql)
        {
            int dt = 0;
            try
            {
                writeLog("sql：" + sql.ToString());
                var dao = Aisino.Framework.Dao.BaseDAOFactory.GetBaseDAOSQLite() as Aisino.Framework.Dao.BaseDAOSQLite;
                if (dao != null)
                {
                    // The result is also 0 when the cast fails or an exception is caught, so
                    // callers cannot tell a failure from an update that changed no rows.
                    dt = dao.updateSQL(sql);
                }
                else
                {
                    writeLog("获取数据库实例失败。");
                }
            }
            catch (Exception ex)
            {
                writeLog("6 err:" + ex.Message);
            }
            return dt;
        }


        public Aisino.Framework.Dao.IBaseDAO GetDao()
        {
            return this.dao;
        }

        #region 记录日志
        public static void writeLog(string logInfo)
        {
            string path;

            path = "c:\\ai_fail.log";

            string terDatetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            string logstring = '[' + terDatetime + "]\t" + logInfo + '\n';
            // writeLog catches nothing, so an I/O error while writing the file reaches the caller,
            // including from inside UpdateDb's catch block.
            if (File.Exists(path))
            {
                System.IO.File.AppendAllText(path, logstring);
            }
            else
            {
                System.IO.File.WriteAllText(path, logstring);
            }
        }
        #endregion
    }
}
