/*
 * Extension helpers that turn DataTables into JSON or typed lists, test strings as dates, numbers
 * or booleans, and bind request values to stored procedure parameters. processSqlParameters is the
 * core: it asks the server for the procedure's parameter list, then fills it from one of two
 * sources. One is pipe-separated name and value strings, split by getSqlParametersFromHttpRequest;
 * the other is a positional object array. Each value is converted by the derived DbType. On the
 * named path the is* checks gate conversion, so bad text becomes null or false instead of an
 * exception. The command must be a stored procedure on an open connection before
 * processSqlParameters is called.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Script.Serialization;
using System.Linq.Expressions;

namespace WcfRestSql
{
    public static class Utilities
    {

        // --------------------------------------------------------------------------------
        public static string dataTableToJSON(this DataTable table)
        {
            var serializer = new JavaScriptSerializer();
            // Each row becomes a column-name-to-value dictionary, so a table with columns Id and
            // Name and one row serializes as a one-element JSON array of objects such as
            // [{"Id":1,"Name":"a"}].
            var rows = new List<Dictionary<string, object>>();
            Dictionary<string, object> row;

            foreach (DataRow r in table.Rows)
            {
                row = new Dictionary<string, object>();
                foreach (DataColumn c in table.Columns)
                {
                    row[c.ColumnName] = r[c];
                }
                rows.Add(row);
            }
            return serializer.Serialize(rows);
        }

        // --------------------------------------------------------------------------------
        public static List<T> toCollection<T>(this DataTable dt)
        {
            List<T> lst = new List<T>();

            Type tClass = typeof(T);
            PropertyInfo[] pClass = tClass.GetProperties();
            List<DataColumn> dc = dt.Columns.Cast<DataColumn>().ToList();
            T cn;

            foreach (DataRow item in dt.Rows)
            {
                // T needs a public parameterless constructor; one instance is created per row.
                cn = (T)Activator.CreateInstance(tClass);
                foreach (PropertyInfo pc in pClass)
                {
                    try
                    {
                        // Columns match properties by exact, case-sensitive name, and properties
                        // with no such column keep their default. A failed assignment, such as a
                        // type mismatch, is ignored by the empty catch below and leaves that
                        // property at its default.
                        DataColumn dr = dc.Find(c => c.ColumnName == pc.Name);
                        if (dr != null) { pc.SetValue(cn, item[pc.Name], null); }
                    }
                    catch { }
                }
                lst.Add(cn);
            }
            return lst;
        }

        // --------------------------------------------------------------------------------
        public static bool isDate(this string date)
        {
            try
            {
                if (string.IsNullOrEmpty(date)) { return false; }
                // Parsing uses the current culture, so the same text can be a date on one server
                // and not on another.
                DateTime dt = DateTime.Parse(date);
                return true;
            }
            catch { return false; }
        }

        // --------------------------------------------------------------------------------
        public static bool isNumeric(this string val)
        {
            if (string.IsNullOrEmpty(val)) { return false; }
            double number1 = 0;

            // Accepts anything double.TryParse accepts in the current culture, including decimals
            // and exponents, so "1e3" counts as numeric.
            if (double.TryParse(val, out number1))
            {
                return true;
            }
            return false;
        }

        // --------------------------------------------------------------------------------
        public static bool isBoolean(this string val)
        {
            if (string.IsNullOrEmpty(val)) { return false; }
            // Case-insensitive and ignores surrounding whitespace, so " TRUE " passes while "1"
            // and "0" do not.
            if (val.ToLower().Trim() == "false" || val.ToLower().Trim() == "true") { return true; }  
            return false;
        }

        // --------------------------------------------------------------------------------
        public static List<SqlParameter> getSqlParametersFromHttpRequest(this wcf_rest_sqlcommand cmd)
        {
            int i = 0;
            char c = '|';
            List<SqlParameter> plist = new List<SqlParameter>();

            // Both strings are split on '|' and paired by position; for example names "@a|@b" with
            // values "5|x" yield @a="5" and @b="x".
            if (!string.IsNullOrEmpty(cmd.paramnames) || !string.IsNullOrEmpty(cmd.paramvalues))
            {
                string[] pnames = cmd.paramnames.Split(c);
                string[] pvalues = cmd.paramvalues.Split(Convert.ToChar(c));

                // If the counts differ, no parameters are produced at all, so one missing
                // separator drops every value.
                if (pnames.Count() == pvalues.Count())
                {
                    for (i = 0; i < pnames.Count(); i++)
                    {
                        // A pair with an empty name or an empty value is skipped, so an empty
                        // string cannot be sent as a value this way.
                        if (!string.IsNullOrEmpty(pnames[i]) && !string.IsNullOrEmpty(pvalues[i]))
                        {
                            SqlParameter param = new SqlParameter();
                            param.ParameterName = pnames[i].Trim();
                            param.Value = pvalues[i].Trim();
                            plist.Add(param);
                        }
                    }
                }
            }
            return plist;
        }

        // --------------------------------------------------------------------------------
        public static SqlCommand processSqlParameters(this SqlCommand cmd, wcf_rest_sqlcommand sqlcmd, int batchIdx = 0)
        {
            string t = "";
            object o;

            // DeriveParameters queries the server for the stored procedure's parameters, with
            // their names, DbTypes and directions, and fills the command's collection with them.
            // It needs CommandType StoredProcedure and an open connection.
            SqlCommandBuilder.DeriveParameters(cmd);

            // parameter is supplied as a list of key pair values
            if (!string.IsNullOrEmpty(sqlcmd.paramnames))
            {
                List<SqlParameter> prms = sqlcmd.getSqlParametersFromHttpRequest();
                List<SqlParameter> sql_prmlst_chk = new List<SqlParameter>();

                if (prms != null && prms.Count() > 0)
                {
                    foreach (SqlParameter prm in prms)
                    {
                        SqlParameter sp = prm;
                        // Every value arrives as a string here, so each DbType branch below parses
                        // it; types with no case keep the string unchanged.
                        string sval1 = prm.Value.ToString();

                        if (!string.IsNullOrEmpty(prm.ParameterName))
                        {
                            foreach (SqlParameter p1 in cmd.Parameters)
                            {
                                // Names are compared case-insensitively, so "@ID" matches a
                                // derived "@Id"; the request parameter keeps its own spelling.
                                if (prm.ParameterName.ToLower() == p1.ParameterName.ToLower())
                                {
                                    DbType dt = p1.DbType;

                                    // Copying the derived direction lets output and input-output
                                    // parameters come back with values after execution.
                                    sp.Direction = p1.Direction; // test otherwise user input is output !

                                    switch (dt)
                                    {
                                        case DbType.DateTime:
                                            if (string.IsNullOrEmpty(sval1) || !sval1.isDate()) { sp.Value = null; }
                                            else { sp.Value = Convert.ToDateTime(sval1); }
                                            break;
                                        case DbType.Int16:
                                        case DbType.Int32:
                                        case DbType.Int64:
                                            // Integers: "42" parses directly, while "3.7" fails
                                            // long.TryParse, goes through double and rounds to 4;
                                            // empty or non-numeric text becomes null.
                                            if (string.IsNullOrEmpty(sval1) || !sval1.isNumeric()) { sp.Value = null; }
                                            else { long lv; sp.Value = long.TryParse(sval1, out lv) ? lv : Convert.ToInt64(Convert.ToDouble(sval1)); }
                                            break;
                                        case DbType.Boolean:
                                            // Unlike the other types, empty or invalid boolean
                                            // text becomes false rather than null.
                                            if (string.IsNullOrEmpty(sval1) || !sval1.isBoolean()) { sp.Value = false; }
                                            else { sp.Value = sval1.ToLower() == "true" ? true : false; }
                                            break;
                                        case DbType.Currency:
                                        case DbType.Decimal:
                                        case DbType.Double:
                                            if (string.IsNullOrEmpty(sval1) || !sval1.isNumeric()) { sp.Value = null; }
                                            else { sp.Value = Convert.ToDecimal(sval1); }
                                            break;
                                    }

                                    // Only request parameters that matched a derived name are
                                    // kept; unmatched names are dropped.
                                    sql_prmlst_chk.Add(sp);
                                }
                            }
                        }

                    }
                }

                // clear and reload filtered input parameters
                cmd.Parameters.Clear();
                // After the clear, derived parameters the request did not name, including the
                // return value, are no longer on the command, so the procedure receives only what
                // was supplied.
                foreach (SqlParameter pr in sql_prmlst_chk) { cmd.Parameters.Add(pr); }
            }
            // parameters supplied as a list of values only, must be in the correct order
            else
            { 
                // Positional path: values from paramlist are assigned to the derived parameters in
                // order, skipping the return value.
                int batchRecords = 0;
                if (batchIdx > 0)
                {
                    // Batch offset example: with 6 values, numberbatch 2 and batchIdx 1, each
                    // batch holds 6 / 2 = 3 values and reading starts at paramlist[3]; integer
                    // division drops any remainder.
                    batchRecords = (sqlcmd.paramlist.Length / sqlcmd.numberbatch) * batchIdx;
                }

             
                for (int j = 0; j < cmd.Parameters.Count; j++)
                {
                    if (cmd.Parameters[j].Direction != ParameterDirection.ReturnValue)
                    {
                        // When paramlist runs out, the remaining parameters keep whatever value
                        // derivation gave them.
                        if (batchRecords < sqlcmd.paramlist.Length)
                        {
                            o = sqlcmd.paramlist[batchRecords];
                            // The index advances before the type switch, so a value is consumed
                            // even when its DbType has no case below and the parameter is left
                            // unassigned.
                            batchRecords++;

                            switch (cmd.Parameters[j].DbType)
                            {
                                case DbType.Binary:
                                case DbType.Byte:
                                case DbType.AnsiString:
                                case DbType.String:
                                case DbType.AnsiStringFixedLength:
                                case DbType.StringFixedLength:
                                    cmd.Parameters[j].Value = o;
                                    break;
                                case DbType.Date:
                                case DbType.DateTime:

                                    // clean json date. Externally .netJavaScriptSerializer() > Date(123123123123)
                                    if (sqlcmd.jsonformat)
                                    {
                                        try
                                        {
                                            // With jsonformat on, "/Date(1000)/" is stripped to
                                            // "1000" and read as milliseconds after 1970-01-01
                                            // UTC, giving 00:00:01 UTC. Text not in that form
                                            // falls back to Convert.ToDateTime.
                                            t = o.ToString().Replace("/Date(", string.Empty);
                                            t = t.Replace(")/", string.Empty);
                                            o = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(long.Parse(t));
                                        }
                                        catch (Exception ex)
                                        {
                                            o = Convert.ToDateTime(o);
                                        }
                                    }
                                    else { o = Convert.ToDateTime(o); }
                                    cmd.Parameters[j].Value = o;
                                    break;
                                case DbType.Guid:
                                    // Guids may arrive as Guid objects or as text; null passes
                                    // through unchanged.
                                    cmd.Parameters[j].Value = (o == null || o is Guid) ? o : new Guid(o.ToString());
                                    break;
                                case DbType.Int16:
                                case DbType.Int32:
                                case DbType.Int64:
                                    // All integer sizes receive a long; a fractional number such
                                    // as 2.6 becomes 3.
                                    cmd.Parameters[j].Value = Convert.ToInt64(o);
                                    break;
                                case DbType.Object:
                                    cmd.Parameters[j].Value = o;
                                    break;
                                case DbType.Boolean:
                                    cmd.Parameters[j].Value = Convert.ToBoolean(o);
                                    break;
                                case DbType.Currency:
                                case DbType.Decimal:
                                case DbType.Double:
                                    cmd.Parameters[j].Value = Convert.ToDecimal(o);
                                    break;
                                case DbType.SByte:
                                    cmd.Parameters[j].Value = o;
                                    break;
                                case DbType.Single:
                                    cmd.Parameters[j].Value = Convert.ToSingle(o);
                                    break;
                            }
                        }
                    }
                }
            }

            return cmd;
        }

        // --------------------------------------------------------------------------------
        public static DateTime UNIXTimeToDateTime(double unix_time)
        {
            // Takes milliseconds, not seconds, since 1970-01-01 UTC and returns local time; for
            // example 86400000 is 1970-01-02 00:00 UTC shown in the server's zone.
            return new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).AddMilliseconds(unix_time).ToLocalTime();
        }

    }
}
