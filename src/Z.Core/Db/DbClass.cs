using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;

namespace Z.Core.Db
{
    /// <summary>
    /// Runs the stored procedures for Procedures. A call without a connection opens one on the
    /// AdvancedIAP_WinForms_SqlClient connection string and closes it again; a call with one runs
    /// on that connection inside the given transaction. Parameters whose Value is null are added
    /// as they are, so SqlClient does not send them and the procedure's default applies.
    /// </summary>
    public static class DbClass
    {
        #region -- Connection --

        public static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["AdvancedIAP_WinForms_SqlClient"].ConnectionString; }
        }

        static TResult Run<TResult>(string procedure, CommandType commandType, SqlParameter[] parameters, Func<SqlCommand, TResult> execute)
        {
            using (SqlConnection con = new SqlConnection(ConnectionString))
            {
                con.Open();
                return Run(con, null, procedure, commandType, parameters, execute);
            }
        }

        static TResult Run<TResult>(SqlConnection con, SqlTransaction transaction, string procedure, CommandType commandType, SqlParameter[] parameters, Func<SqlCommand, TResult> execute)
        {
            using (SqlCommand cmd = new SqlCommand(procedure, con, transaction))
            {
                cmd.CommandType = commandType;
                if (parameters != null)
                {
                    cmd.Parameters.AddRange(parameters);
                }
                return execute(cmd);
            }
        }

        #endregion

        #region -- Query --

        /// <summary>
        /// Maps each row to a new T: a column fills the writable property of the same name (any
        /// case), converted to the property's type; DBNull leaves the property at its default.
        /// </summary>
        public static List<T> ExecuteQuery<T>(this string procedure, CommandType commandType, params SqlParameter[] parameters)
        {
            return Run(procedure, commandType, parameters, Read<T>);
        }

        public static List<T> ExecuteQuery<T>(this SqlConnection con, SqlTransaction transaction, string procedure, CommandType commandType, params SqlParameter[] parameters)
        {
            return Run(con, transaction, procedure, commandType, parameters, Read<T>);
        }

        /// <summary>
        /// Returns the first row the procedure returns, or default(T) when it returns none.
        /// </summary>
        public static T ExecuteNonQuery<T>(this string procedure, CommandType commandType, params SqlParameter[] parameters)
        {
            return ExecuteQuery<T>(procedure, commandType, parameters).FirstOrDefault();
        }

        public static T ExecuteNonQuery<T>(this SqlConnection con, SqlTransaction transaction, string procedure, CommandType commandType, params SqlParameter[] parameters)
        {
            return ExecuteQuery<T>(con, transaction, procedure, commandType, parameters).FirstOrDefault();
        }

        /// <summary>
        /// Returns the first column of the first row (null when there is no row).
        /// </summary>
        public static object ExecuteScalar(this string procedure, CommandType commandType, params SqlParameter[] parameters)
        {
            return Run(procedure, commandType, parameters, cmd => cmd.ExecuteScalar());
        }

        public static object ExecuteScalar(this SqlConnection con, SqlTransaction transaction, string procedure, CommandType commandType, params SqlParameter[] parameters)
        {
            return Run(con, transaction, procedure, commandType, parameters, cmd => cmd.ExecuteScalar());
        }

        #endregion

        #region -- Mapping --

        static List<T> Read<T>(SqlCommand cmd)
        {
            List<T> lst = new List<T>();
            using (SqlDataReader reader = cmd.ExecuteReader())
            {
                PropertyInfo[] properties = new PropertyInfo[reader.FieldCount];
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    PropertyInfo property = typeof(T).GetProperty(reader.GetName(i), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                    properties[i] = property != null && property.CanWrite ? property : null;
                }
                while (reader.Read())
                {
                    T item = Activator.CreateInstance<T>();
                    for (int i = 0; i < properties.Length; i++)
                    {
                        if (properties[i] != null && !reader.IsDBNull(i))
                        {
                            properties[i].SetValue(item, ChangeType(reader.GetValue(i), properties[i].PropertyType));
                        }
                    }
                    lst.Add(item);
                }
            }
            return lst;
        }

        static object ChangeType(object value, Type type)
        {
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsInstanceOfType(value))
            {
                return value;
            }
            if (t.IsEnum)
            {
                return Enum.ToObject(t, value);
            }
            return Convert.ChangeType(value, t);
        }

        #endregion
    }
}
