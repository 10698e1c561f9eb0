using System;
using System.Data;
using System.Linq;

namespace HRM.BusinessLogic
{
    /// <summary>
    /// The controllers' reads and writes that no service contract offers go to the server as one
    /// SQL statement through MainService.Query; values enter the text only through these helpers.
    /// </summary>
    internal static class BusinessQuery
    {
        public static DataTable Table(string sql)
        {
            return Service.MainService().Query(sql).Tables[0];
        }

        public static string Text(string value)
        {
            return "'" + Globals.String_ClearInjection(value) + "'";
        }

        public static string Date(DateTime value)
        {
            return "'" + value.ToString("yyyy-MM-dd HH:mm:ss") + "'";
        }

        /// <summary>"(12,15)" or "12,15" as a list of whole numbers for IN (...).</summary>
        public static string IdList(string ids)
        {
            string list = string.Join(",", (ids ?? "").Trim('(', ')', ' ').Split(',').Select(s => s.Trim()).Where(s => s != "").Select(s => int.Parse(s).ToString()));
            return "(" + (list == "" ? "0" : list) + ")";
        }
    }
}
