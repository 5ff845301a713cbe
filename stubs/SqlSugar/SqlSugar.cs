/*
 * Stand-in for the SqlSugar ORM, which no package registry here serves. It holds only the members
 * that the project calls and stores every table in one SQLite file through System.Data.SQLite,
 * whatever DbType the caller names. Tables are made from [SugarTable]/[SugarColumn] when missing;
 * where-expressions are run over the rows of the table in memory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace SqlSugar
{
    [AttributeUsage(AttributeTargets.Class)]
    public class SugarTableAttribute : Attribute
    {
        public SugarTableAttribute(string tableName)
        {
            TableName = tableName;
        }

        public string TableName { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class SugarColumnAttribute : Attribute
    {
        public bool IsPrimaryKey { get; set; }
        public bool IsIdentity { get; set; }
        public bool IsIgnore { get; set; }
        public string ColumnName { get; set; }
    }

    public enum DbType { SqlServer, Sqlite }

    public enum InitKeyType { Attribute }

    public class ConnectionConfig
    {
        public string ConnectionString { get; set; }
        public DbType DbType { get; set; }
        public bool IsAutoCloseConnection { get; set; }
        public InitKeyType InitKeyType { get; set; }
    }

    public class SqlSugarClient : IDisposable
    {
        private SQLiteConnection _connection;

        public SqlSugarClient(ConnectionConfig config)
        {
            CurrentConnectionConfig = config;
            Ado = new AdoProvider(this);
            CodeFirst = new CodeFirstProvider(this);
        }

        public ConnectionConfig CurrentConnectionConfig { get; private set; }
        public AdoProvider Ado { get; private set; }
        public CodeFirstProvider CodeFirst { get; private set; }

        internal SQLiteTransaction Transaction { get; set; }

        internal SQLiteConnection Connection
        {
            get
            {
                if (_connection == null)
                {
                    _connection = new SQLiteConnection(CurrentConnectionConfig.ConnectionString);
                    _connection.Open();
                }
                return _connection;
            }
        }

        /// <summary> Closes the connection after a call unless a transaction holds it. </summary>
        internal void Release()
        {
            if (Transaction == null && CurrentConnectionConfig.IsAutoCloseConnection && _connection != null)
            {
                _connection.Dispose();
                _connection = null;
            }
        }

        internal SQLiteCommand Command(string sql, IEnumerable<KeyValuePair<string, object>> parameters = null)
        {
            SQLiteCommand cmd = Connection.CreateCommand();
            cmd.CommandText = sql;
            cmd.Transaction = Transaction;
            foreach (KeyValuePair<string, object> p in parameters ?? Enumerable.Empty<KeyValuePair<string, object>>())
                cmd.Parameters.AddWithValue(p.Key, p.Value ?? DBNull.Value);
            return cmd;
        }

        public ISugarQueryable<T> Queryable<T>() where T : class, new()
        {
            return new ISugarQueryable<T>(this);
        }

        public IInsertable<T> Insertable<T>(T insertObj) where T : class, new()
        {
            return new IInsertable<T>(this, new List<T> { insertObj });
        }

        public IInsertable<T> Insertable<T>(List<T> insertObjs) where T : class, new()
        {
            return new IInsertable<T>(this, insertObjs);
        }

        public IUpdateable<T> Updateable<T>(T updateObj) where T : class, new()
        {
            return new IUpdateable<T>(this, updateObj);
        }

        public IDeleteable<T> Deleteable<T>() where T : class, new()
        {
            return new IDeleteable<T>(this);
        }

        public void Dispose()
        {
            if (_connection != null)
                _connection.Dispose();
            _connection = null;
        }
    }

    public class AdoProvider
    {
        private readonly SqlSugarClient _client;

        internal AdoProvider(SqlSugarClient client)
        {
            _client = client;
        }

        public int ExecuteCommand(string sql)
        {
            try
            {
                using (SQLiteCommand cmd = _client.Command(sql))
                    return cmd.ExecuteNonQuery();
            }
            finally
            {
                _client.Release();
            }
        }

        public void BeginTran()
        {
            _client.Transaction = _client.Connection.BeginTransaction();
        }

        public void CommitTran()
        {
            _client.Transaction.Commit();
            _client.Transaction = null;
            _client.Release();
        }

        public void RollbackTran()
        {
            _client.Transaction.Rollback();
            _client.Transaction = null;
            _client.Release();
        }
    }

    public class CodeFirstProvider
    {
        private readonly SqlSugarClient _client;

        internal CodeFirstProvider(SqlSugarClient client)
        {
            _client = client;
        }

        /// <summary> Creates the table of each entity type when it does not exist. </summary>
        public void InitTables(params Type[] entityTypes)
        {
            try
            {
                foreach (Type type in entityTypes)
                {
                    EntityInfo info = EntityInfo.Of(type);
                    string columns = string.Join(", ", info.Columns.Select(c => "[" + c.Name + "] " + c.SqlType
                        + (c.IsIdentity ? " PRIMARY KEY AUTOINCREMENT" : "")));
                    string keys = info.Columns.Any(c => c.IsPrimaryKey && !c.IsIdentity)
                        ? ", PRIMARY KEY (" + string.Join(", ", info.Columns.Where(c => c.IsPrimaryKey).Select(c => "[" + c.Name + "]")) + ")"
                        : "";
                    using (SQLiteCommand cmd = _client.Command("CREATE TABLE IF NOT EXISTS [" + info.TableName + "] (" + columns + keys + ")"))
                        cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                _client.Release();
            }
        }
    }

    public class ISugarQueryable<T> where T : class, new()
    {
        private readonly SqlSugarClient _client;
        private readonly List<Func<T, bool>> _filters = new List<Func<T, bool>>();

        internal ISugarQueryable(SqlSugarClient client)
        {
            _client = client;
        }

        public ISugarQueryable<T> Where(Expression<Func<T, bool>> expression)
        {
            _filters.Add(expression.Compile());
            return this;
        }

        public List<T> ToList()
        {
            EntityInfo info = EntityInfo.Of(typeof(T));
            List<T> rows = new List<T>();
            try
            {
                using (SQLiteCommand cmd = _client.Command("SELECT * FROM [" + info.TableName + "]"))
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        T row = new T();
                        foreach (ColumnInfo c in info.Columns)
                        {
                            int ordinal = reader.GetOrdinal(c.Name);
                            c.Set(row, reader.IsDBNull(ordinal) ? null : reader.GetValue(ordinal));
                        }
                        if (_filters.All(f => f(row)))
                            rows.Add(row);
                    }
                }
            }
            finally
            {
                _client.Release();
            }
            return rows;
        }
    }

    public class IInsertable<T> where T : class, new()
    {
        private readonly SqlSugarClient _client;
        private readonly List<T> _rows;

        internal IInsertable(SqlSugarClient client, List<T> rows)
        {
            _client = client;
            _rows = rows;
        }

        public int ExecuteCommand()
        {
            EntityInfo info = EntityInfo.Of(typeof(T));
            List<ColumnInfo> columns = info.Columns.Where(c => !c.IsIdentity).ToList();
            string sql = "INSERT INTO [" + info.TableName + "] (" + string.Join(", ", columns.Select(c => "[" + c.Name + "]"))
                + ") VALUES (" + string.Join(", ", columns.Select(c => "@" + c.Name)) + ")";
            int count = 0;
            try
            {
                foreach (T row in _rows)
                {
                    using (SQLiteCommand cmd = _client.Command(sql, columns.Select(c => new KeyValuePair<string, object>("@" + c.Name, c.Get(row)))))
                        count += cmd.ExecuteNonQuery();
                    ColumnInfo identity = info.Columns.FirstOrDefault(c => c.IsIdentity);
                    if (identity != null)
                        identity.Set(row, _client.Connection.LastInsertRowId);
                }
            }
            finally
            {
                _client.Release();
            }
            return count;
        }
    }

    public class IUpdateable<T> where T : class, new()
    {
        private readonly SqlSugarClient _client;
        private readonly T _row;

        internal IUpdateable(SqlSugarClient client, T row)
        {
            _client = client;
            _row = row;
        }

        /// <summary> Updates the row with the same primary key. </summary>
        public int ExecuteCommand()
        {
            EntityInfo info = EntityInfo.Of(typeof(T));
            List<ColumnInfo> keys = info.Columns.Where(c => c.IsPrimaryKey).ToList();
            List<ColumnInfo> values = info.Columns.Where(c => !c.IsPrimaryKey).ToList();
            if (keys.Count == 0)
                throw new InvalidOperationException(info.TableName + " has no primary key.");
            string sql = "UPDATE [" + info.TableName + "] SET " + string.Join(", ", values.Select(c => "[" + c.Name + "] = @" + c.Name))
                + " WHERE " + string.Join(" AND ", keys.Select(c => "[" + c.Name + "] = @" + c.Name));
            try
            {
                using (SQLiteCommand cmd = _client.Command(sql, info.Columns.Select(c => new KeyValuePair<string, object>("@" + c.Name, c.Get(_row)))))
                    return cmd.ExecuteNonQuery();
            }
            finally
            {
                _client.Release();
            }
        }
    }

    public class IDeleteable<T> where T : class, new()
    {
        private readonly SqlSugarClient _client;
        private Expression<Func<T, bool>> _where = o => true;

        internal IDeleteable(SqlSugarClient client)
        {
            _client = client;
        }

        public IDeleteable<T> Where(Expression<Func<T, bool>> expression)
        {
            _where = expression;
            return this;
        }

        /// <summary> Deletes the rows that the expression selects, matching them by every column. </summary>
        public int ExecuteCommand()
        {
            EntityInfo info = EntityInfo.Of(typeof(T));
            List<T> rows = _client.Queryable<T>().Where(_where).ToList();
            List<ColumnInfo> keys = info.Columns.Where(c => c.IsPrimaryKey).ToList();
            if (keys.Count == 0)
                keys = info.Columns;
            string sql = "DELETE FROM [" + info.TableName + "] WHERE "
                + string.Join(" AND ", keys.Select(c => "[" + c.Name + "] IS @" + c.Name));
            int count = 0;
            try
            {
                foreach (T row in rows)
                {
                    using (SQLiteCommand cmd = _client.Command(sql, keys.Select(c => new KeyValuePair<string, object>("@" + c.Name, c.Get(row)))))
                        count += cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                _client.Release();
            }
            return count;
        }
    }

    internal class EntityInfo
    {
        public string TableName;
        public List<ColumnInfo> Columns;

        public static EntityInfo Of(Type type)
        {
            SugarTableAttribute table = type.GetCustomAttribute<SugarTableAttribute>();
            return new EntityInfo
            {
                TableName = table != null ? table.TableName : type.Name,
                Columns = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                    .Select(p => new ColumnInfo(p))
                    .Where(c => !c.IsIgnore)
                    .ToList()
            };
        }
    }

    internal class ColumnInfo
    {
        private readonly PropertyInfo _property;
        private readonly Type _type;

        public ColumnInfo(PropertyInfo property)
        {
            _property = property;
            _type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            SugarColumnAttribute column = property.GetCustomAttribute<SugarColumnAttribute>();
            Name = column != null && !string.IsNullOrEmpty(column.ColumnName) ? column.ColumnName : property.Name;
            IsPrimaryKey = column != null && column.IsPrimaryKey;
            IsIdentity = column != null && column.IsIdentity;
            IsIgnore = column != null && column.IsIgnore;
        }

        public string Name { get; private set; }
        public bool IsPrimaryKey { get; private set; }
        public bool IsIdentity { get; private set; }
        public bool IsIgnore { get; private set; }

        public string SqlType
        {
            get
            {
                if (_type == typeof(int) || _type == typeof(long) || _type == typeof(short) || _type == typeof(bool) || _type == typeof(byte) || _type.IsEnum)
                    return "INTEGER";
                if (_type == typeof(decimal) || _type == typeof(double) || _type == typeof(float))
                    return "REAL";
                return "TEXT";
            }
        }

        public object Get(object row)
        {
            object value = _property.GetValue(row);
            if (value is DateTime)
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            if (value != null && _type.IsEnum)
                return Convert.ToInt64(value);
            return value;
        }

        public void Set(object row, object value)
        {
            if (value == null)
            {
                if (!_property.PropertyType.IsValueType || Nullable.GetUnderlyingType(_property.PropertyType) != null)
                    _property.SetValue(row, null);
                return;
            }
            object converted;
            if (_type == typeof(DateTime))
                converted = value is DateTime ? value : DateTime.Parse(value.ToString(), CultureInfo.InvariantCulture);
            else if (_type.IsEnum)
                converted = Enum.ToObject(_type, Convert.ToInt64(value));
            else if (_type == typeof(string))
                converted = value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) : value.ToString();
            else
                converted = Convert.ChangeType(value, _type, CultureInfo.InvariantCulture);
            _property.SetValue(row, converted);
        }
    }
}
