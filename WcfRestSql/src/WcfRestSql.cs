/*
 * Implements the three endpoints by routing every request through runSqlDS, which picks a runner
 * from executetype and turns any exception into a DataSet holding one ERROR table with the
 * message. runSqlCommand fills a DataSet with every result set. runSqlCommandSingleValue runs
 * ExecuteNonQuery or ExecuteScalar and wraps the count or scalar in a DATA table. For stored
 * procedures both runners hand parameter binding to processSqlParameters and append non-input
 * parameter values as an OUTPUT table. The connection string always comes from the WorkingConnect
 * application setting.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Web;
using System.Web.Script.Serialization;

namespace WcfRestSql
{
    public class WcfRestSql : IWcfRestSql
    {
        // *************************************************************************************
        public DataSet runSqlDS(wcf_rest_sqlcommand sqlcmd)
        {
            DataSet ds = new DataSet();
            try
            {
                // Empty or "execute", in any case, fills full result sets; every other value,
                // including "nonquery" and "scaler", goes to the single-value runner.
                if (sqlcmd.executetype.ToLower() == "" || sqlcmd.executetype.ToLower() == "execute")
                {
                    return runSqlCommand(sqlcmd);
                }
                else
                {
                    return runSqlCommandSingleValue(sqlcmd);
                }
            }
            catch (SqlException sqlEx)
            {
                // Errors come back as data rather than faults, so callers must look for a table
                // named ERROR with a Message column; SqlException and other exceptions give the
                // same shape.
                DataTable dtx = new DataTable("ERROR");
                dtx.Columns.Add("Message", typeof(string));
                var d = dtx.NewRow();
                d["Message"] = sqlEx.Message;
                dtx.Rows.Add(d);
                ds.Tables.Add(dtx);
                return ds;
            }
            catch (Exception ex)
            {
                DataTable dtx = new DataTable("ERROR");
                dtx.Columns.Add("Message", typeof(string));
                var d = dtx.NewRow();
                d["Message"] = ex.Message;
                dtx.Rows.Add(d);
                ds.Tables.Add(dtx);
                return ds;
            }
        }

        // *************************************************************************************
        public string runSqlXml(wcf_rest_sqlcommand sqlcmd)
        {
            return runSqlDS(sqlcmd).GetXml();
        }

        // *************************************************************************************
        public string runSqlJson(wcf_rest_sqlcommand sqlcmd)
        {
            DataSet ds = runSqlDS(sqlcmd);
            string jSon = "";

            // Each table is serialized as its own JSON array and appended in table order with no
            // separator, so a result with DATA and OUTPUT tables yields two arrays back to back.
            foreach (DataTable t in ds.Tables) { jSon = jSon + Utilities.dataTableToJSON(t); }
            return jSon;
        }

        // *************************************************************************************
        private DataSet runSqlCommand(wcf_rest_sqlcommand sqlcmd)
        {
            DataSet ds = new DataSet();
            DataTable dt1 = new DataTable("OUTPUT");
            DataTable dt2 = new DataTable("DATA");
            string connectionString = ConfigurationManager.AppSettings["WorkingConnect"];
            bool bIsOutput = false;

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                // Open the connection
                connection.Open();

                using (SqlDataAdapter adapter = new SqlDataAdapter(sqlcmd.command, connection))
                {
                    // Only "text", in any case, runs as plain SQL with no parameters bound;
                    // anything else is treated as a stored procedure name.
                    if (sqlcmd.commandtype.ToLower() == "text")
                    {
                        adapter.SelectCommand.CommandType = CommandType.Text;
                        adapter.Fill(ds);
                    }
                    else
                    {
                        adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                        // Binding relies on the connection opened above, because parameter
                        // derivation queries the server.
                        adapter.SelectCommand = adapter.SelectCommand.processSqlParameters(sqlcmd);
                        adapter.Fill(ds);

                        // Output values are read after Fill, once results are consumed. Every
                        // non-input parameter, including the return value, gets its own string
                        // column and its own row, so two outputs give two rows each carrying one
                        // value.
                        foreach (SqlParameter p in adapter.SelectCommand.Parameters)
                        {
                            if (p.Direction != System.Data.ParameterDirection.Input)
                            {
                                bIsOutput = true;
                                var row1 = dt1.NewRow();
                                dt1.Columns.Add(p.ParameterName, typeof(string));
                                row1[p.ParameterName] = p.Value;
                                dt1.Rows.Add(row1);
                            }
                        }

                        // The OUTPUT table comes after the result tables, which Fill names Table,
                        // Table1 and so on.
                        if (bIsOutput) { ds.Tables.Add(dt1); }
                    }
                    connection.Close();
                }
            }
            return ds;
        }

        // *************************************************************************************
        private DataSet runSqlCommandSingleValue(wcf_rest_sqlcommand sqlcmd)
        {
            DataSet ds = new DataSet();
            // This unnamed table with one empty row is always added after DATA, so every
            // successful call returns at least one table.
            DataTable dtx = new DataTable();
            DataRow dr = dtx.NewRow();

            DataTable dt1 = new DataTable("OUTPUT");
            DataTable dt2 = new DataTable("DATA");
            DataRow row2 = dt2.NewRow();

            bool bIsOutput = false;
            int retVal;

            string connectionString = ConfigurationManager.AppSettings["WorkingConnect"];
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlCommand cmd = new SqlCommand(sqlcmd.command, connection);

                if (sqlcmd.commandtype.ToLower() == "text")
                {
                    cmd.CommandType = CommandType.Text;
                }
                else
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    // Process sql parameters
                    cmd.processSqlParameters(sqlcmd);
                }

                // Only "nonquery" and the spelling "scaler" execute anything; any other
                // executetype opens the connection and reports outputs without running the
                // command.
                if (sqlcmd.executetype.ToLower() == "nonquery")
                {
                    // RETVAL holds the row count from ExecuteNonQuery, for example 3 after an
                    // UPDATE touching three rows, or -1 for statements that report no count.
                    retVal = Convert.ToInt32(cmd.ExecuteNonQuery());
                    dt2.Columns.Add("RETVAL");
                    row2["RETVAL"] = retVal;
                    dt2.Rows.Add(row2);
                    ds.Tables.Add(dt2);
                }
                else if (sqlcmd.executetype.ToLower() == "scaler")
                {
                    // ExecuteScalar returns the first column of the first row, or null when there
                    // are no rows.
                    var result = cmd.ExecuteScalar();
                    dt2.Columns.Add("RETVAL");
                    row2["RETVAL"] = result;
                    dt2.Rows.Add(row2);
                    ds.Tables.Add(dt2);
                }

                if (cmd.CommandType == CommandType.StoredProcedure)
                {
                    foreach (SqlParameter p in cmd.Parameters)
                    {
                        if (p.Direction != System.Data.ParameterDirection.Input)
                        {
                            bIsOutput = true;
                            var row1 = dt1.NewRow();
                            dt1.Columns.Add(p.ParameterName, typeof(string));
                            row1[p.ParameterName] = p.Value;
                            dt1.Rows.Add(row1);
                        }
                    }
                }

                connection.Close();
            }

            dtx.Rows.Add(dr);
            ds.Tables.Add(dtx);
            if (bIsOutput) { ds.Tables.Add(dt1); }
            return ds;
        }
    }
}
