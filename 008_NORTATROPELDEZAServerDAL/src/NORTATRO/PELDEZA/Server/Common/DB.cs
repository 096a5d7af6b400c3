using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using Dapper;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Server.Common
{
    /// <summary>
    /// Data access over ADO.NET with Dapper. The first argument names a connection string of the
    /// configuration ("sql", "BIsql", "mysql"); the connection comes from the provider factory
    /// that its providerName names (System.Data.SqlClient when none is given).
    /// The generic writes use the model's class name as the table, its public simple properties
    /// as the columns and the keys of its [Description("Primary:…")] attribute; values always
    /// go as parameters. A list is written in one transaction.
    /// </summary>
    public static class DB
    {
        private static IDbConnection Open(string conn)
        {
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings[conn];
            if (setting == null)
                throw new ConfigurationErrorsException("No connection string named " + conn);
            string provider = string.IsNullOrEmpty(setting.ProviderName) ? "System.Data.SqlClient" : setting.ProviderName;
            IDbConnection connection = DbProviderFactories.GetFactory(provider).CreateConnection();
            connection.ConnectionString = setting.ConnectionString;
            connection.Open();
            return connection;
        }

        public static List<T> ExecuteSql_ToList<T>(string conn, string sql, object param = null)
        {
            using (IDbConnection connection = Open(conn))
                return connection.Query<T>(sql, param).ToList();
        }

        public static T ExecuteSql_First<T>(string conn, string sql, object param = null)
        {
            using (IDbConnection connection = Open(conn))
                return connection.QueryFirstOrDefault<T>(sql, param);
        }

        public static int ExecuteSql(string conn, string sql, object param = null)
        {
            using (IDbConnection connection = Open(conn))
                return connection.Execute(sql, param);
        }

        public static List<T> GetAll<T>(string conn)
        {
            return ExecuteSql_ToList<T>(conn, "SELECT * FROM " + typeof(T).Name);
        }

        public static bool Insert<T>(string conn, T entity)
        {
            return InsertList(conn, new List<T> { entity });
        }

        public static bool Update<T>(string conn, T entity)
        {
            return UpdateList(conn, new List<T> { entity });
        }

        public static bool InsertList<T>(string conn, List<T> list)
        {
            return Write(conn, list, InsertSql);
        }

        public static bool UpdateList<T>(string conn, List<T> list)
        {
            return Write(conn, list, UpdateSql);
        }

        public static bool DeleteList<T>(string conn, List<T> list)
        {
            return Write(conn, list, DeleteSql);
        }

        /// <summary>
        /// Writes the changed rows of a batch (state changes of queue rows) in one transaction.
        /// </summary>
        public static bool ExecuteUpdate<T>(string conn, List<T> list)
        {
            return UpdateList(conn, list);
        }

        /// <summary>
        /// Deletes the Employee rows (the people of the staff pages) whose keys are given.
        /// </summary>
        public static bool DeletePersonList<T>(string conn, List<T> ids)
        {
            string sql = "DELETE FROM " + typeof(Employee).Name + " WHERE " + Keys(typeof(Employee))[0] + " IN @ids";
            return ExecuteSql(conn, sql, new { ids }) > 0;
        }

        /// <summary>
        /// INSERT of the entity's columns that hold a value (a null key is left to the table).
        /// </summary>
        public static string InsertSql(object entity, DynamicParameters param)
        {
            List<string> columns = Columns(entity.GetType()).Where(p => p.GetValue(entity) != null).Select(p => p.Name).ToList();
            Bind(entity, columns, param);
            return "INSERT INTO " + entity.GetType().Name + " (" + string.Join(",", columns)
                + ") VALUES (" + string.Join(",", columns.Select(c => "@" + c)) + ")";
        }

        /// <summary>
        /// UPDATE of every column that is not a key, by the keys.
        /// </summary>
        public static string UpdateSql(object entity, DynamicParameters param)
        {
            List<string> keys = Keys(entity.GetType());
            List<string> columns = Columns(entity.GetType()).Select(p => p.Name).Where(c => !keys.Contains(c, StringComparer.OrdinalIgnoreCase)).ToList();
            Bind(entity, columns.Concat(keys), param);
            return "UPDATE " + entity.GetType().Name + " SET " + string.Join(",", columns.Select(c => c + "=@" + c)) + Where(keys);
        }

        public static string DeleteSql(object entity, DynamicParameters param)
        {
            List<string> keys = Keys(entity.GetType());
            Bind(entity, keys, param);
            return "DELETE FROM " + entity.GetType().Name + Where(keys);
        }

        /// <summary>
        /// The key columns named by the model's [Description("Primary:A,B")] attribute.
        /// </summary>
        public static List<string> Keys(Type type)
        {
            DescriptionAttribute description = type.GetCustomAttribute<DescriptionAttribute>();
            string text = description == null ? "" : description.Description;
            List<string> keys = text.StartsWith("Primary:")
                ? text.Substring("Primary:".Length).Split(',').Select(k => k.Trim()).Where(k => k.Length > 0).ToList()
                : new List<string>();
            if (keys.Count == 0)
                throw new InvalidOperationException(type.Name + " names no primary key");
            return keys;
        }

        private static string Where(List<string> keys)
        {
            return " WHERE " + string.Join(" AND ", keys.Select(k => k + "=@" + k));
        }

        private static IEnumerable<PropertyInfo> Columns(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && IsSimple(p.PropertyType));
        }

        private static bool IsSimple(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                || type == typeof(DateTime) || type == typeof(Guid) || type == typeof(byte[]);
        }

        private static void Bind(object entity, IEnumerable<string> columns, DynamicParameters param)
        {
            Type type = entity.GetType();
            foreach (string column in columns)
            {
                PropertyInfo property = type.GetProperty(column, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property == null)
                    throw new InvalidOperationException(type.Name + " has no property " + column);
                param.Add("@" + column, property.GetValue(entity));
            }
        }

        private static bool Write<T>(string conn, List<T> list, Func<object, DynamicParameters, string> build)
        {
            using (IDbConnection connection = Open(conn))
            using (IDbTransaction transaction = connection.BeginTransaction())
            {
                int count = 0;
                foreach (T entity in list)
                {
                    DynamicParameters param = new DynamicParameters();
                    string sql = build(entity, param);
                    count += connection.Execute(sql, param, transaction);
                }
                transaction.Commit();
                return count >= list.Count;
            }
        }
    }
}
