/*
 * Sends stored-procedure calls to a REST SQL service by filling a wcf_rest_sqlcommand and handing
 * it to RestSqlClientUtilities. Only the overloads that take a connection string, a procedure name
 * and a parameter list do any work. Each of them calls InitCommand to rebuild the shared sqlcmd
 * field, then passes that field to the matching RestSqlClientUtilities method and returns or
 * reshapes its result. Every other member, including the transaction, config and connection
 * methods, returns a fixed value such as 0, true, an empty string or null without using its
 * arguments.
 */
using System;
using System.Data;
using System.Net;
using WcfRestSql;

public class DataWCFHelper : IDataRemoteHelper
{
    private string _connectionString;
    /// <summary>
    /// No member of this class reads this property; the working Execute overloads use their own
    /// connectString argument instead.
    /// </summary>
    public string ConnectString
    {
        get { return _connectionString; }
        set { _connectionString = value; }
    }
    Exception exception;
    /// <summary>
    /// InitCommand replaces this field on every working Execute call, so it holds only the most
    /// recent command. It must be set before the RestSqlClientUtilities call that reads it.
    /// </summary>
    WcfRestSql.wcf_rest_sqlcommand sqlcmd;
    /// <summary>
    /// Hands out 0 as a transaction ID. Commit_Trans and Rollback_Trans report success for any ID,
    /// and no iTransID overload uses the ID it is given.
    /// </summary>
    public int Begin_Trans()
    {
        return 0;
    }
    public bool Commit_Trans(int transID)
    {
        return true;
    }

    public string Config_Read(string sectionKey, bool sectionEncode)
    {
        return "";
    }

    public bool Config_Write(string sectionKey, string sectionValue, bool sectionEncode)
    {
        return true;
    }

    /// <summary>
    /// Reports success without using remoteEndPoint or timeoutMSec.
    /// </summary>
    public bool Connect(IPEndPoint remoteEndPoint, int timeoutMSec)
    {
        return true;
    }

    public bool Connection_Valid(string connectString)
    {
        return true;
    }

    public DataSet ExecuteDataset(int iTransID, CommandType commandType, string commandText)
    {
        return null;
    }

    public DataSet ExecuteDataset(int iTransID, string spName, params object[] parameterValues)
    {
        return null;
    }

    public DataSet ExecuteDataset(string connectString, CommandType commandType, string commandText)
    {
        return null;
    }

    /// <summary>
    /// Builds the command the same way as the other working overloads and returns the whole DataSet
    /// from the service.
    /// </summary>
    public DataSet ExecuteDataset(string connectString, string spName, params object[] parameterValues)
    {
        InitCommand(connectString, spName, parameterValues);
        return RestSqlClientUtilities.ExecuteDataSet(sqlcmd);
    }

    /// <summary>
    /// Builds a fresh command from the connection string, procedure name and parameters. The
    /// DateTime step runs only when the new command's jsonformat flag is already true right after
    /// construction and parameterValues is non-null; otherwise the values pass through untouched. A
    /// null parameterValues is stored as it is.
    /// </summary>
    private void InitCommand(string connectString, string spName, object[] parameterValues)
    {
        sqlcmd = new wcf_rest_sqlcommand();
        sqlcmd.connect = connectString;
        sqlcmd.command = spName;
        if (sqlcmd.jsonformat && parameterValues != null)
        {
            for (int i = 0; i < parameterValues.Length; i++)
            {
                // This is an exact type match, and null elements are skipped. A boxed DateTime is
                // rewritten in the caller's own array, so a caller that passed an array explicitly
                // sees the changed values afterwards.
                if (parameterValues[i] != null && parameterValues[i].GetType() == typeof(DateTime))//这两行为解决TYPE是DATETIME时不能转换为JSON的问题
                {
                    // SpecifyKind only relabels the Kind and keeps the ticks. A Local value
                    // reading 08:00 is therefore sent as 08:00 UTC, with no time-zone shift.
                    parameterValues[i] = DateTime.SpecifyKind(((DateTime)parameterValues[i]), DateTimeKind.Utc);
                }
            }
        }
        // The same array instance, including any rewritten DateTime elements, becomes the
        // command's parameter list.
        sqlcmd.paramlist = parameterValues;
    }

    public DataSet ExecuteDataset(int iTransID, CommandType commandType, string commandText, params object[] commandParameters)
    {
        return null;
    }

    public DataSet ExecuteDataset(string connectString, CommandType commandType, string commandText, params object[] commandParameters)
    {
        return null;
    }

    public int ExecuteNonQuery(int iTransID, CommandType commandType, string commandText)
    {
        return 0;
    }

    public int ExecuteNonQuery(int iTransID, string spName, params object[] parameterValues)
    {
        return 0;
    }

    public int ExecuteNonQuery(int iTransID, string spName, object[][] parameterArray)
    {
        return 0;
    }

    public int ExecuteNonQuery(string connectString, CommandType commandType, string commandText)
    {
        return 0;
    }

    public int ExecuteNonQuery(string connectString, string spName, object[][] parameterArray)
    {
        return 0;
    }

    public int ExecuteNonQuery(string connectString, string spName, params object[] parameterValues)
    {
        InitCommand(connectString, spName, parameterValues);
        // The service returns its result as an object, and Globals.Object_GetValue<int> turns it
        // into the int this method returns.
        return Globals.Object_GetValue<int>(RestSqlClientUtilities.ExecuteNonquery(sqlcmd));
    }

    public int ExecuteNonQuery(int iTransID, CommandType commandType, string commandText, params object[] commandParameters)
    {
        return 0;
    }

    public int ExecuteNonQuery(string connectString, CommandType commandType, string commandText, params object[] commandParameters)
    {
        return 0;
    }

    public DataRow ExecuteRow(int iTransID, CommandType commandType, string commandText)
    {
        return null;
    }

    public DataRowEx ExecuteRowEx(int iTransID, CommandType commandType, string commandText)
    {
        return null;
    }

    public DataRowEx ExecuteRowEx(int iTransID, string spName, params object[] parameterValues)
    {
        return null;
    }

    public DataRow ExecuteRow(int iTransID, string spName, params object[] parameterValues)
    {
        return null;
    }

    public DataRow ExecuteRow(string connectString, CommandType commandType, string commandText)
    {
        return null;
    }

    public DataRowEx ExecuteRowEx(string connectString, CommandType commandType, string commandText)
    {
        return null;
    }

    public DataRow ExecuteRow(string connectString, string spName, params object[] parameterValues)
    {
        return null;
    }

    public DataRowEx ExecuteRowEx(string connectString, string spName, params object[] parameterValues)
    {
        InitCommand(connectString, spName, parameterValues);
        // Only the first row is kept. An empty result returns null.
        DataTable table = RestSqlClientUtilities.ExecuteDataTable(sqlcmd);
        if (table.Rows.Count == 0)
        {
            return null;
        }
        // DataRowEx wraps table.Rows[0], which is the same row object the service's table holds.
        return new DataRowEx(table.Rows[0]);
    }

    public DataRow ExecuteRow(int iTransID, CommandType commandType, string commandText, params object[] commandParameters)
    {
        return null;
    }

    public DataRowEx ExecuteRowEx(int iTransID, CommandType commandType, string commandText, params object[] commandParameters)
    {
        return null;
    }

    public DataRow ExecuteRow(string connectString, CommandType commandType, string commandText, params object[] commandParameters)
    {
        return null;
    }

    public DataRowEx ExecuteRowEx(string connectString, CommandType commandType, string commandText, params object[] commandParameters)
    {
        return null;
    }

    public object ExecuteScalar(int iTransID, CommandType commandType, string commandText)
    {
        return null;
    }

    public object ExecuteScalar(int iTransID, string spName, object[][] parameterArray)
    {
        return null;
    }

    public object ExecuteScalar(int iTransID, string spName, params object[] parameterValues)
    {
        return null;
    }

    public object ExecuteScalar(string connectString, CommandType commandType, string commandText)
    {
        return null;
    }

    public object ExecuteScalar(string connectString, string spName, object[][] parameterArray)
    {
        return null;
    }

    public object ExecuteScalar(string connectString, string spName, params object[] parameterValues)
    {
        InitCommand(connectString, spName, parameterValues);
        // Returns the service's scalar result as received, with no conversion, unlike
        // ExecuteNonQuery.
        return RestSqlClientUtilities.ExecuteScalar(sqlcmd);
    }

    public object ExecuteScalar(int iTransID, CommandType commandType, string commandText, params object[] commandParameters)
    {
        return null;
    }

    public object ExecuteScalar(string connectString, CommandType commandType, string commandText, params object[] commandParameters)
    {
        return null;
    }

    public DataTable ExecuteTable(int iTransID, CommandType commandType, string commandText)
    {
        return null;
    }

    public DataTable ExecuteTable(int iTransID, string spName, params object[] parameterValues)
    {
        return null;
    }

    public DataTable ExecuteTable(string connectString, CommandType commandType, string commandText)
    {
        return null;
    }

    public DataTable ExecuteTable(string connectString, string spName, params object[] parameterValues)
    {
        InitCommand(connectString, spName, parameterValues);
        // Returns the service's DataTable directly; ExecuteRowEx calls the same service method but
        // keeps only one row.
        return RestSqlClientUtilities.ExecuteDataTable(sqlcmd);
    }

    public DataTable ExecuteTable(int iTransID, CommandType commandType, string commandText, params object[] commandParameters)
    {
        return null;
    }

    public DataTable ExecuteTable(string connectString, CommandType commandType, string commandText, params object[] commandParameters)
    {
        return null;
    }

    /// <summary>
    /// Returns true for any endpoint, including null, without contacting it.
    /// </summary>
    public bool isServerUp(string endpoint)
    {
        return true;
    }

    /// <summary>
    /// Reports success for any transID and undoes nothing.
    /// </summary>
    public bool Rollback_Trans(int transID)
    {
        return true;
    }
}
