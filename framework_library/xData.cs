using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Reflection;
using Mono.Data.Sqlite;

namespace framework_library
{
    /// <summary>
    /// Typed data access: a type maps to the table named by the prefix and the type's name without
    /// its leading "o", its public properties to the columns of the same names. The master flag picks
    /// the master connection (users of every customer) over the site's own.
    /// </summary>
    public static class xData
    {
        /// <summary>
        /// Every row, ordered by the order field, else by the key field.
        /// </summary>
        public static ArrayList GetTypedCollection(string key, Type type, string order, string prefix)
        {
            return Select(key, type, "", new object[0], order, prefix, false);
        }

        /// <summary>
        /// The rows whose fields match the values, taken pair by pair from the comma lists: a value
        /// "~&lt;x" means the field is at most x, "~&gt;x" at least x, anything else equal.
        /// </summary>
        public static ArrayList GetTypedByCriteriaSpecific(string key, Type type, string fields, string values, string order, string prefix, bool master = false)
        {
            string[] fieldList = fields.Split(','), valueList = values.Split(',');
            string[] criteria = new string[fieldList.Length];
            object[] args = new object[fieldList.Length];
            for (int i = 0; i < fieldList.Length; i++)
            {
                string op = "=", value = valueList[i];
                if (value.StartsWith("~<") || value.StartsWith("~>"))
                {
                    op = value[1] + "=";
                    value = value.Substring(2);
                }
                criteria[i] = fieldList[i] + " " + op + " @p" + i;
                args[i] = ToMember(type, fieldList[i], value);
            }
            return Select(key, type, string.Join(" AND ", criteria), args, order, prefix, master);
        }

        /// <summary>
        /// The rows whose field begins with the value.
        /// </summary>
        public static ArrayList GetTypedByCriteriaBegins(string key, Type type, string field, string value, string order, string prefix, bool master)
        {
            return Select(key, type, field + " LIKE @p0 || '%'", new object[] { value }, order, prefix, master);
        }

        /// <summary>
        /// Writes the object's members to the row whose key is keyValue; true when a row was written.
        /// </summary>
        public static bool UpdateTyped(string key, string keyValue, Type type, object obj, string prefix, bool master)
        {
            List<string> columns = new List<string>();
            List<object> args = new List<object>();
            foreach (PropertyInfo prop in type.GetProperties())
                if (prop.Name != key)
                {
                    columns.Add(prop.Name + " = @p" + args.Count);
                    args.Add(prop.GetValue(obj, null));
                }
            args.Add(ToMember(type, key, keyValue));
            using (SqliteConnection conn = Open(master))
            using (SqliteCommand cmd = Command(conn, "UPDATE " + Table(type, prefix) + " SET " + string.Join(", ", columns) + " WHERE " + key + " = @p" + (args.Count - 1), args.ToArray()))
                return cmd.ExecuteNonQuery() > 0;
        }

        private static ArrayList Select(string key, Type type, string criteria, object[] args, string order, string prefix, bool master)
        {
            ArrayList rows = new ArrayList();
            string sql = "SELECT * FROM " + Table(type, prefix) + (criteria == "" ? "" : " WHERE " + criteria) + " ORDER BY " + (order == "" ? key : order);
            using (SqliteConnection conn = Open(master))
            using (SqliteCommand cmd = Command(conn, sql, args))
            using (SqliteDataReader reader = cmd.ExecuteReader())
                while (reader.Read())
                {
                    object row = Activator.CreateInstance(type);
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        PropertyInfo prop = type.GetProperty(reader.GetName(i));
                        if (prop != null && !reader.IsDBNull(i))
                            prop.SetValue(row, Convert.ChangeType(reader.GetValue(i), prop.PropertyType), null);
                    }
                    rows.Add(row);
                }
            return rows;
        }

        // The value as its member's type: booleans as 1/0, dates as ToShortDateString writes them
        private static object ToMember(Type type, string member, string value)
        {
            Type memberType = type.GetProperty(member).PropertyType;
            if (memberType == typeof(bool))
                return value == "1";
            if (memberType == typeof(DateTime))
                return DateTime.Parse(value);
            return Convert.ChangeType(value, memberType);
        }

        private static string Table(Type type, string prefix)
        {
            return prefix + char.ToLower(type.Name[1]) + type.Name.Substring(2);
        }

        private static SqliteConnection Open(bool master)
        {
            SqliteConnection conn = new SqliteConnection(ConfigurationManager.ConnectionStrings[master ? "master" : "site"].ConnectionString);
            conn.Open();
            return conn;
        }

        private static SqliteCommand Command(SqliteConnection conn, string sql, object[] args)
        {
            SqliteCommand cmd = new SqliteCommand(sql, conn);
            for (int i = 0; i < args.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
            return cmd;
        }
    }
}
