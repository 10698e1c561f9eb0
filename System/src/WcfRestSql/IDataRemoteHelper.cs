/*
 * Contract for a data-access helper that runs SQL text or stored procedures and returns a DataSet,
 * DataTable, DataRow, DataRowEx, scalar or affected-row count. Each Execute family is overloaded
 * two ways. The target is either an integer transaction id or a connection string. The command is
 * either a CommandType with text, optionally with parameters, or a stored procedure name with
 * parameter values. Transaction ids come from Begin_Trans and are passed to Commit_Trans or
 * Rollback_Trans.
 */
using System.Data;

namespace WcfRestSql
{
    public interface IDataRemoteHelper
    {
        /// <summary>
        /// The returned id is what the iTransID overloads and Commit_Trans or Rollback_Trans
        /// receive.
        /// </summary>
        int Begin_Trans();
        bool Commit_Trans(int transID);
        bool Rollback_Trans(int transID);

        /// <summary>
        /// Reads or writes a configuration value by key, passing the sectionEncode flag on to the
        /// implementation.
        /// </summary>
        string Config_Read(string sectionKey, bool sectionEncode);
        bool Config_Write(string sectionKey, string sectionValue, bool sectionEncode);

        /// <summary>
        /// Reports as a bool whether the connection string it is given is valid.
        /// </summary>
        bool Connection_Valid(string connectString);

        /// <summary>
        /// The Execute overloads still take their own connection string or transaction id as an
        /// argument.
        /// </summary>
        string ConnectString { get; set; }

        DataSet ExecuteDataset(int iTransID, CommandType commandType, string commandText);
        DataSet ExecuteDataset(int iTransID, string spName, params object[] parameterValues);
        DataSet ExecuteDataset(string connectString, CommandType commandType, string commandText);
        DataSet ExecuteDataset(string connectString, string spName, params object[] parameterValues);
        /// <summary>
        /// A call with no extra arguments binds to the three-argument overload, because C# prefers
        /// the form without expanded params.
        /// </summary>
        DataSet ExecuteDataset(int iTransID, CommandType commandType, string commandText, params object[] commandParameters);
        DataSet ExecuteDataset(string connectString, CommandType commandType, string commandText, params object[] commandParameters);

        int ExecuteNonQuery(int iTransID, CommandType commandType, string commandText);
        /// <summary>
        /// Takes an array of parameter arrays, one inner array per set of values, instead of a
        /// single params list.
        /// </summary>
        int ExecuteNonQuery(int iTransID, string spName, object[][] parameterArray);
        int ExecuteNonQuery(int iTransID, string spName, params object[] parameterValues);
        int ExecuteNonQuery(string connectString, CommandType commandType, string commandText);
        int ExecuteNonQuery(string connectString, string spName, object[][] parameterArray);
        int ExecuteNonQuery(string connectString, string spName, params object[] parameterValues);
        int ExecuteNonQuery(int iTransID, CommandType commandType, string commandText, params object[] commandParameters);
        int ExecuteNonQuery(string connectString, CommandType commandType, string commandText, params object[] commandParameters);

        DataRow ExecuteRow(int iTransID, CommandType commandType, string commandText);
        DataRow ExecuteRow(int iTransID, string spName, params object[] parameterValues);
        DataRow ExecuteRow(string connectString, CommandType commandType, string commandText);
        DataRow ExecuteRow(string connectString, string spName, params object[] parameterValues);
        DataRow ExecuteRow(int iTransID, CommandType commandType, string commandText, params object[] commandParameters);
        DataRow ExecuteRow(string connectString, CommandType commandType, string commandText, params object[] commandParameters);

        /// <summary>
        /// Unlike ExecuteRow, these overloads declare their parameter arrays without params, so
        /// callers must pass an array explicitly, such as new object[] { id }.
        /// </summary>
        DataRowEx ExecuteRowEx(int iTransID, string spName, object[] parameterValues);
        DataRowEx ExecuteRowEx(string connectString, CommandType commandType, string commandText);
        DataRowEx ExecuteRowEx(int iTransID, CommandType commandType, string commandText, object[] commandParameters);
        DataRowEx ExecuteRowEx(string connectString, CommandType commandType, string commandText, object[] commandParameters);
        DataRowEx ExecuteRowEx(string connectString, string spName, object[] parameterValues);
        DataRowEx ExecuteRowEx(int iTransID, CommandType commandType, string commandText);

        /// <summary>
        /// Returns a single value typed as object, so callers must cast it.
        /// </summary>
        object ExecuteScalar(int iTransID, CommandType commandType, string commandText);
        object ExecuteScalar(int iTransID, string spName, params object[] parameterValues);
        object ExecuteScalar(int iTransID, string spName, object[][] parameterArray);
        object ExecuteScalar(string connectString, CommandType commandType, string commandText);
        object ExecuteScalar(string connectString, string spName, object[][] parameterArray);
        object ExecuteScalar(string connectString, string spName, params object[] parameterValues);
        object ExecuteScalar(int iTransID, CommandType commandType, string commandText, params object[] commandParameters);
        object ExecuteScalar(string connectString, CommandType commandType, string commandText, params object[] commandParameters);

        DataTable ExecuteTable(int iTransID, CommandType commandType, string commandText);
        DataTable ExecuteTable(int iTransID, string spName, params object[] parameterValues);
        DataTable ExecuteTable(string connectString, CommandType commandType, string commandText);
        DataTable ExecuteTable(string connectString, string spName, params object[] parameterValues);
        DataTable ExecuteTable(int iTransID, CommandType commandType, string commandText, params object[] commandParameters);
        DataTable ExecuteTable(string connectString, CommandType commandType, string commandText, params object[] commandParameters);
    }
}
