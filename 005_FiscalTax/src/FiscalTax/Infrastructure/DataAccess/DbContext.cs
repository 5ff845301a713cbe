using System;
using System.Collections.Generic;
using System.IO;
using System.Linq.Expressions;
using FiscalTax.Framework;
using SqlSugar;

namespace FiscalTax.Infrastructure.Conns
{
    /// <summary> 本地数据库连接：设置 dbFile 指定文件，缺省为程序目录下的 FiscalTax.db </summary>
    public static class SQLConfig
    {
        private static string _connectionString;

        public static string ConnectionString
        {
            get
            {
                if (_connectionString == null)
                {
                    string file = ConfigHelper.GetValueByIni("dbFile");
                    if (string.IsNullOrEmpty(file))
                        file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FiscalTax.db");
                    _connectionString = "Data Source=" + file;
                }
                return _connectionString;
            }
            set { _connectionString = value; }
        }
    }
}

namespace FiscalTax.Infrastructure.DataAccess.SqlSugar
{
    using FiscalTax.Infrastructure.Conns;

    /// <summary> 仓储基类：实体 T 的表，缺失时按实体特性建表 </summary>
    public class DbContext<T> where T : class, new()
    {
        public SqlSugarClient Db;

        public DbContext()
        {
            Db = new SqlSugarClient(new ConnectionConfig { ConnectionString = SQLConfig.ConnectionString, DbType = DbType.Sqlite, IsAutoCloseConnection = true, InitKeyType = InitKeyType.Attribute });
            Db.CodeFirst.InitTables(typeof(T));
        }

        public virtual List<T> Get(Expression<Func<T, bool>> whereExpression)
        {
            return Db.Queryable<T>().Where(whereExpression).ToList();
        }

        public virtual List<T> GetAll()
        {
            return Db.Queryable<T>().ToList();
        }

        public virtual bool Delete(Expression<Func<T, bool>> whereExpression)
        {
            Db.Deleteable<T>().Where(whereExpression).ExecuteCommand();
            return true;
        }

        public bool Insert(T entity)
        {
            return Db.Insertable(entity).ExecuteCommand() > 0;
        }

        public bool Insert(List<T> entities)
        {
            return Db.Insertable(entities).ExecuteCommand() == entities.Count;
        }

        public bool Update(T entity)
        {
            return Db.Updateable(entity).ExecuteCommand() > 0;
        }
    }
}
