// Stand-in for SqlHelper of Microsoft's Data Access Application Block (not served): not the real block,
// written from its one caller, HRM.DataConnect, with only the overloads it calls. It runs commands over
// System.Data.SqlClient: on a connection string (a connection opened for the call) or in a transaction.
// A stored procedure given with bare values gets its parameters from the server (SqlCommandBuilder.
// DeriveParameters, cached) and the values in their order. Command parameters arrive as object[]
// (DataConnect passes them so): each must be a SqlParameter.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace HRM
{
    public static class SqlHelper
    {
        private static readonly Dictionary<string, SqlParameter[]> ParameterCache = new Dictionary<string, SqlParameter[]>();

        public static int ExecuteNonQuery(string connectionString, CommandType commandType, string commandText)
        { return OnConnection(connectionString, commandType, commandText, null, null, NonQuery); }
        public static int ExecuteNonQuery(string connectionString, CommandType commandType, string commandText, params object[] commandParameters)
        { return OnConnection(connectionString, commandType, commandText, commandParameters, null, NonQuery); }
        public static int ExecuteNonQuery(string connectionString, string spName, params object[] parameterValues)
        { return OnConnection(connectionString, CommandType.StoredProcedure, spName, null, parameterValues, NonQuery); }
        public static int ExecuteNonQuery(SqlTransaction transaction, CommandType commandType, string commandText)
        { return InTransaction(transaction, commandType, commandText, null, null, NonQuery); }
        public static int ExecuteNonQuery(SqlTransaction transaction, CommandType commandType, string commandText, params object[] commandParameters)
        { return InTransaction(transaction, commandType, commandText, commandParameters, null, NonQuery); }
        public static int ExecuteNonQuery(SqlTransaction transaction, string spName, params object[] parameterValues)
        { return InTransaction(transaction, CommandType.StoredProcedure, spName, null, parameterValues, NonQuery); }

        public static DataSet ExecuteDataset(string connectionString, CommandType commandType, string commandText)
        { return OnConnection(connectionString, commandType, commandText, null, null, Dataset); }
        public static DataSet ExecuteDataset(string connectionString, CommandType commandType, string commandText, params object[] commandParameters)
        { return OnConnection(connectionString, commandType, commandText, commandParameters, null, Dataset); }
        public static DataSet ExecuteDataset(string connectionString, string spName, params object[] parameterValues)
        { return OnConnection(connectionString, CommandType.StoredProcedure, spName, null, parameterValues, Dataset); }
        public static DataSet ExecuteDataset(SqlTransaction transaction, CommandType commandType, string commandText)
        { return InTransaction(transaction, commandType, commandText, null, null, Dataset); }
        public static DataSet ExecuteDataset(SqlTransaction transaction, CommandType commandType, string commandText, params object[] commandParameters)
        { return InTransaction(transaction, commandType, commandText, commandParameters, null, Dataset); }
        public static DataSet ExecuteDataset(SqlTransaction transaction, string spName, params object[] parameterValues)
        { return InTransaction(transaction, CommandType.StoredProcedure, spName, null, parameterValues, Dataset); }

        public static object ExecuteScalar(string connectionString, CommandType commandType, string commandText)
        { return OnConnection(connectionString, commandType, commandText, null, null, Scalar); }
        public static object ExecuteScalar(string connectionString, CommandType commandType, string commandText, params object[] commandParameters)
        { return OnConnection(connectionString, commandType, commandText, commandParameters, null, Scalar); }
        public static object ExecuteScalar(string connectionString, string spName, params object[] parameterValues)
        { return OnConnection(connectionString, CommandType.StoredProcedure, spName, null, parameterValues, Scalar); }
        public static object ExecuteScalar(SqlTransaction transaction, CommandType commandType, string commandText)
        { return InTransaction(transaction, commandType, commandText, null, null, Scalar); }
        public static object ExecuteScalar(SqlTransaction transaction, CommandType commandType, string commandText, params object[] commandParameters)
        { return InTransaction(transaction, commandType, commandText, commandParameters, null, Scalar); }
        public static object ExecuteScalar(SqlTransaction transaction, string spName, params object[] parameterValues)
        { return InTransaction(transaction, CommandType.StoredProcedure, spName, null, parameterValues, Scalar); }

        // A reader on a connection string keeps its connection open until the reader is closed.
        public static SqlDataReader ExecuteReader(string connectionString, CommandType commandType, string commandText)
        { return Reader(connectionString, commandType, commandText, null, null); }
        public static SqlDataReader ExecuteReader(string connectionString, CommandType commandType, string commandText, params object[] commandParameters)
        { return Reader(connectionString, commandType, commandText, commandParameters, null); }
        public static SqlDataReader ExecuteReader(string connectionString, string spName, params object[] parameterValues)
        { return Reader(connectionString, CommandType.StoredProcedure, spName, null, parameterValues); }
        public static SqlDataReader ExecuteReader(SqlTransaction transaction, CommandType commandType, string commandText)
        { return InTransaction(transaction, commandType, commandText, null, null, ReaderOf); }
        public static SqlDataReader ExecuteReader(SqlTransaction transaction, CommandType commandType, string commandText, params object[] commandParameters)
        { return InTransaction(transaction, commandType, commandText, commandParameters, null, ReaderOf); }
        public static SqlDataReader ExecuteReader(SqlTransaction transaction, string spName, params object[] parameterValues)
        { return InTransaction(transaction, CommandType.StoredProcedure, spName, null, parameterValues, ReaderOf); }

        /// <summary>
        /// The Data Access Application Block clears the command's parameters after running it. Here
        /// they stay attached to the command, so a SqlParameter passed to one call cannot be passed
        /// again to a later call; SqlClient throws when a parameter already belongs to another
        /// command's collection.
        /// </summary>
        private static int NonQuery(SqlCommand cmd) { return cmd.ExecuteNonQuery(); }
        private static object Scalar(SqlCommand cmd) { return cmd.ExecuteScalar(); }
        private static SqlDataReader ReaderOf(SqlCommand cmd) { return cmd.ExecuteReader(); }

        private static DataSet Dataset(SqlCommand cmd)
        {
            DataSet ds = new DataSet();
            using (SqlDataAdapter adapter = new SqlDataAdapter(cmd)) adapter.Fill(ds);
            return ds;
        }

        private static T OnConnection<T>(string connectionString, CommandType type, string text, object[] commandParameters, object[] values, Func<SqlCommand, T> run)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using (SqlCommand cmd = Command(connection, null, type, text, commandParameters, values))
                    return run(cmd);
            }
        }

        private static T InTransaction<T>(SqlTransaction transaction, CommandType type, string text, object[] commandParameters, object[] values, Func<SqlCommand, T> run)
        {
            if (transaction == null) throw new ArgumentNullException("transaction");
            if (transaction.Connection == null) throw new ArgumentException("The transaction was rolled back or committed.", "transaction");
            return run(Command(transaction.Connection, transaction, type, text, commandParameters, values));
        }

        private static SqlDataReader Reader(string connectionString, CommandType type, string text, object[] commandParameters, object[] values)
        {
            SqlConnection connection = new SqlConnection(connectionString);
            try
            {
                connection.Open();
                return Command(connection, null, type, text, commandParameters, values).ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                connection.Close();
                throw;
            }
        }

        private static SqlCommand Command(SqlConnection connection, SqlTransaction transaction, CommandType type, string text, object[] commandParameters, object[] values)
        {
            SqlCommand cmd = new SqlCommand(text, connection, transaction) { CommandType = type };
            if (commandParameters != null)
                foreach (object p in commandParameters)
                    if (p != null) cmd.Parameters.Add((SqlParameter)p);
            if (values != null && values.Length > 0)
            {
                SqlParameter[] parameters = ProcedureParameters(connection, transaction, text);
                if (parameters.Length != values.Length)
                    throw new ArgumentException("Parameter count does not match Parameter Value count.");
                for (int i = 0; i < parameters.Length; i++)
                {
                    // The block takes the Value of an entry that is itself a data parameter, and
                    // uses DBNull for a null one. This stub puts each entry in as the value as it
                    // stands, so only a null entry is turned into DBNull.
                    parameters[i].Value = values[i] ?? DBNull.Value;
                    cmd.Parameters.Add(parameters[i]);
                }
            }
            return cmd;
        }

        /// <summary>The procedure's parameters (without its return value) as the server declares them,
        /// fresh copies of a cached set.</summary>
        private static SqlParameter[] ProcedureParameters(SqlConnection connection, SqlTransaction transaction, string spName)
        {
            string key = connection.DataSource + "|" + connection.Database + "|" + spName;
            SqlParameter[] cached;
            lock (ParameterCache)
                ParameterCache.TryGetValue(key, out cached);
            if (cached == null)
            {
                using (SqlCommand cmd = new SqlCommand(spName, connection, transaction) { CommandType = CommandType.StoredProcedure })
                {
                    SqlCommandBuilder.DeriveParameters(cmd);
                    cached = cmd.Parameters.Cast<SqlParameter>().Where(p => p.Direction != ParameterDirection.ReturnValue)
                        .Select(p => (SqlParameter)((ICloneable)p).Clone()).ToArray();
                }
                lock (ParameterCache)
                    ParameterCache[key] = cached;
            }
            return cached.Select(p => (SqlParameter)((ICloneable)p).Clone()).ToArray();
        }
    }
}
