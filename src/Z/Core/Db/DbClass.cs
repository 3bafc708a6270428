/*
 * Opens PostgreSQL connections from the configured string and runs SQL through Npgsql. The
 * ExecuteNonQuery that takes a connection and transaction leaves both to the caller; the other
 * methods open their own connection with InitNewCon and close it through using. ExecuteQuery
 * matches the result columns once to writable properties of T by name, then converts each value
 * with ChangeType.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Reflection;
using Npgsql;

namespace Z.Core.Db
{
    /// <summary>ADO.NET access to the program's PostgreSQL database (connection string "AdvancedJALDELIX_WinForms_SqlClient").</summary>
    public static class DbClass
    {
        static string ConnectionString => ConfigurationManager.ConnectionStrings["AdvancedJALDELIX_WinForms_SqlClient"].ConnectionString;

        /// <summary>A new, already opened connection; the caller closes it.</summary>
        public static NpgsqlConnection InitNewCon()
        {
            var con = new NpgsqlConnection(ConnectionString);
            con.Open();
            return con;
        }

        public static int ExecuteNonQuery(NpgsqlConnection con, NpgsqlTransaction trans, string sql)
        {
            // Only the command is disposed here; the connection and transaction stay open for the
            // caller to commit or roll back.
            using (var cmd = new NpgsqlCommand(sql, con, trans))
                return cmd.ExecuteNonQuery();
        }

        public static int ExecuteNonQuery(string sql, CommandType commandType, NpgsqlParameter[] parameters)
        {
            // using closes the connection even when the command throws.
            using (var con = InitNewCon())
            using (var cmd = NewCommand(con, sql, commandType, parameters))
                return cmd.ExecuteNonQuery();
        }

        public static object ExecuteScalar(string sql, CommandType commandType, NpgsqlParameter[] parameters)
        {
            using (var con = InitNewCon())
            using (var cmd = NewCommand(con, sql, commandType, parameters))
            {
                var result = cmd.ExecuteScalar();
                // DBNull becomes null, so callers test for null alone; ADO.NET also returns null
                // when the query gives no rows.
                return result == DBNull.Value ? null : result;
            }
        }

        /// <summary>Runs a query and maps each row to a new T, columns to properties of the same name (case ignored).</summary>
        public static List<T> ExecuteQuery<T>(string sql, params NpgsqlParameter[] parameters) where T : new()
        {
            var list = new List<T>();
            using (var con = InitNewCon())
            using (var cmd = NewCommand(con, sql, CommandType.Text, parameters))
            using (var reader = cmd.ExecuteReader())
            {
                // Properties are looked up once per column, not once per row. A column without a
                // same-named property gets null and is skipped; for example, "product_id" does not
                // match ProductId, because only case is ignored.
                var props = new PropertyInfo[reader.FieldCount];
                for (int i = 0; i < props.Length; i++)
                    props[i] = typeof(T).GetProperty(reader.GetName(i), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                while (reader.Read())
                {
                    var item = new T();
                    for (int i = 0; i < props.Length; i++)
                        if (props[i] != null && props[i].CanWrite && !reader.IsDBNull(i))
                            props[i].SetValue(item, ChangeType(reader.GetValue(i), props[i].PropertyType));
                    list.Add(item);
                }
            }
            return list;
        }

        static NpgsqlCommand NewCommand(NpgsqlConnection con, string sql, CommandType commandType, NpgsqlParameter[] parameters)
        {
            var cmd = new NpgsqlCommand(sql, con) { CommandType = commandType };
            // A null array means no parameters; the params overload passes an empty array instead.
            if (parameters != null)
                cmd.Parameters.AddRange(parameters);
            return cmd;
        }

        static object ChangeType(object value, Type type)
        {
            // Nullable targets are unwrapped, so an int? property gets an int, which can be stored
            // in it.
            type = Nullable.GetUnderlyingType(type) ?? type;
            // A value already of the target type is returned as is.
            if (type.IsInstanceOfType(value))
                return value;
            if (type.IsEnum)
                return Enum.ToObject(type, Convert.ChangeType(value, Enum.GetUnderlyingType(type), CultureInfo.InvariantCulture));
            // Invariant culture keeps conversions from text, such as "1.5", the same on every
            // machine locale.
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}
