// Part of the stand-in for the HRM WCF server (see Program.cs): the work behind every operation, on SQLite.
// An operation named in operations.sql runs that statement, with the operation's arguments as @parameters.
// Any other operation X_Verb takes the generic path over table HRM_X, whose columns are X_<Member> of XInfo.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace HRMService
{
    public static class Store
    {
        static SqliteConnection db;
        static readonly Dictionary<string, string> operations = new Dictionary<string, string>();
        /// <summary>Tables whose columns carry another prefix than the entity's name, and columns named otherwise than their member.</summary>
        static readonly Dictionary<string, string> prefixes = new Dictionary<string, string> { { "PositionDetail", "PD" }, { "LabourContract", "LC" }, { "Header", "Document" }, { "CheckTime", "Check" } };
        /// <summary>Columns that refer to an entity under another name than Table_EntityID (the employee's catalogue columns).</summary>
        static readonly Dictionary<string, string> users = new Dictionary<string, string> { { "Ethnic", "Employee_EthlicID" }, { "MaritalStatus", "Employee_MaterialStatusID" }, { "National", "Employee_Nationality" }, { "Standard", "Employee_Education" } };
        static readonly Dictionary<string, string> aliases = new Dictionary<string, string> { { "Employee_IsQuit", "Employee_IsQuited" }, { "Header_BranhCode", "Header_BranchCode" } };

        public static void Open(string file, string folder)
        {
            bool create = !File.Exists(file);
            db = new SqliteConnection("Data Source=" + file);
            db.Open();
            if (create)
                foreach (string name in new[] { "schema.sql", "seed.sql" })
                    Command(File.ReadAllText(Path.Combine(folder, name)), new Dictionary<string, object>()).ExecuteNonQuery();
            foreach (Match m in Regex.Matches(File.ReadAllText(Path.Combine(folder, "operations.sql")), @"^-- (\w+)\s*\n(.*?)(?=^-- \w+\s*\n|\z)", RegexOptions.Multiline | RegexOptions.Singleline))
                operations[m.Groups[1].Value] = m.Groups[2].Value.Trim();
        }

        public static object Invoke(string contract, MethodInfo method, object[] args)
        {
            lock (db)
            {
                try
                {
                    return Run(contract, method, args);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("{0}: {1}", method.Name, ex);
                    throw new FaultException(method.Name + ": " + ex.Message);
                }
            }
        }

        static object Run(string contract, MethodInfo method, object[] args)
        {
            ParameterInfo[] ps = method.GetParameters();
            Dictionary<string, object> values = new Dictionary<string, object>();
            for (int i = 0; i < ps.Length; i++)
                if (!ps[i].IsOut) values[ps[i].Name] = args[i];
            string op = method.Name, sql;
            // DoiSo's operations carry the table's whole name: HRM_Doiso_Insert works on HRM_Doiso
            int cut = op.IndexOf('_', op.StartsWith("HRM_") ? 4 : 0);
            string entity = cut > 0 ? op.Substring(op.StartsWith("HRM_") ? 4 : 0, cut - (op.StartsWith("HRM_") ? 4 : 0)) : contract, verb = op.Substring(cut + 1), table = "HRM_" + entity;
            if (op == "Query")
                return Result(Table(SqlServerToSqlite((string)args[0]), new Dictionary<string, object>()), method.ReturnType, ps, args, values);
            if (op == "ExecuteQuery")
                return Execute(SqlServerToSqlite((string)args[0])) >= 0;
            if (operations.TryGetValue(op, out sql))
            {
                // An XInfo argument (X_Update and the like) gives its members as @parameters
                foreach (ParameterInfo info in ps.Where(q => !q.IsOut && q.ParameterType.IsDefined(typeof(DataContractAttribute), false)))
                {
                    object o = values[info.Name];
                    values.Remove(info.Name);
                    if (o != null) foreach (PropertyInfo m in Members(o.GetType())) values[m.Name] = m.GetValue(o, null);
                }
                return Result(Table(sql, values), method.ReturnType, ps, args, values);
            }
            List<string> columns = Columns(table);
            string id = Column(columns, entity, "ID");
            object key = ps.Length > 0 && !ps[0].IsOut ? args[0] : null;
            switch (verb)
            {
                case "Insert":
                case "Update":
                    Dictionary<string, object> row = new Dictionary<string, object>();
                    foreach (PropertyInfo p in Members(key.GetType()))
                    {
                        string column = Column(columns, entity, p.Name);
                        if (column != null && (verb == "Update" || column != id)) row[column] = p.GetValue(key, null);
                    }
                    if (verb == "Insert")
                    {
                        Command("INSERT INTO " + table + " (" + string.Join(",", row.Keys) + ") VALUES (" + string.Join(",", row.Keys.Select(c => "@" + c)) + ")", row).ExecuteNonQuery();
                        return Convert.ToInt32(Command("SELECT last_insert_rowid()", row).ExecuteScalar());
                    }
                    return Command("UPDATE " + table + " SET " + string.Join(",", row.Keys.Where(c => c != id).Select(c => c + "=@" + c)) + " WHERE " + id + "=@" + id, row).ExecuteNonQuery() > 0;
                case "Delete":
                    return Command("DELETE FROM " + table + " WHERE " + id + "=@id", new Dictionary<string, object> { { "id", key } }).ExecuteNonQuery() > 0;
                case "GetInfo":
                case "GetOne":
                    return Result(Table("SELECT * FROM " + table + " WHERE " + id + "=@id", new Dictionary<string, object> { { "id", key } }), method.ReturnType, ps, args, values);
                case "Using":
                    int count = 0;
                    string user;
                    users.TryGetValue(entity, out user);
                    foreach (string other in Tables().Where(t => t != table))
                        foreach (string c in Columns(other).Where(c => c.EndsWith("_" + entity + "ID", StringComparison.OrdinalIgnoreCase) || c == user))
                            count += Convert.ToInt32(Command("SELECT COUNT(*) FROM " + other + " WHERE " + c + "=@id", new Dictionary<string, object> { { "id", key } }).ExecuteScalar());
                    return count;
            }
            // GetAll, GetList, Exist and the like: the rows whose columns match the arguments that name one; an ID of 0
            // (a branch, a department) matches all, but not the employee an X_GetWithEmployee or X_GetByEmployee… is asked for
            List<string> where = new List<string>();
            foreach (ParameterInfo p in ps.Where(p => !p.IsOut && !Regex.IsMatch(p.Name, "page", RegexOptions.IgnoreCase)))
            {
                object v = values[p.Name];
                if (v == null || (v is string && (string)v == "") || (v is int && (int)v == 0 && p.Name.EndsWith("ID", StringComparison.OrdinalIgnoreCase) && !verb.StartsWith("GetWithEmployee") && !verb.StartsWith("GetByEmployee"))) continue;
                string column = Column(columns, entity, p.Name.TrimStart('_'));
                if (column != null)
                    where.Add(column + (v is string ? " LIKE '%' || @" + p.Name + " || '%'" : "=@" + p.Name));
                else if (p.Name.Equals("keyword", StringComparison.OrdinalIgnoreCase))
                    where.Add("(" + string.Join(" OR ", columns.Where(c => c.EndsWith("_Name") || c.EndsWith("_Code")).Select(c => c + " LIKE '%' || @" + p.Name + " || '%'").DefaultIfEmpty("1")) + ")");
            }
            DataTable rows = Table("SELECT * FROM " + table + (where.Count > 0 ? " WHERE " + string.Join(" AND ", where) : "") + (columns.Contains(id) ? " ORDER BY " + id : ""), values);
            return Result(rows, method.ReturnType, ps, args, values);
        }

        /// <summary>The client's own SQL is SQL Server's: its "SELECT TOP n …", "DBO." and N'…' read as SQLite's "… LIMIT n", nothing and '…'.</summary>
        public static string SqlServerToSqlite(string sql)
        {
            sql = Regex.Replace(sql, @"\bDBO\.", "", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"'(?:[^']|'')*'|\bN'(?:[^']|'')*'", m => m.Value.TrimStart('N'));
            Match top = Regex.Match(sql, @"^\s*SELECT\s+TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);
            return top.Success ? "SELECT " + sql.Substring(top.Length) + " LIMIT " + top.Groups[1].Value : sql;
        }

        /// <summary>Turns rows into what the operation returns; out int arguments get the row count, other out arguments
        /// the first row's column of their name; a page and a
        /// page size among the arguments cut the rows to that page (pages count from 0, as the forms' pagers do).</summary>
        static object Result(DataTable rows, Type type, ParameterInfo[] ps, object[] args, Dictionary<string, object> values)
        {
            for (int i = 0; i < ps.Length; i++)
                if (ps[i].IsOut) args[i] = ps[i].ParameterType.GetElementType() == typeof(int) ? (object)rows.Rows.Count
                    : rows.Rows.Count > 0 && rows.Columns.Contains(ps[i].Name) && rows.Rows[0][ps[i].Name] != DBNull.Value ? Convert.ChangeType(rows.Rows[0][ps[i].Name], ps[i].ParameterType.GetElementType())
                    : Activator.CreateInstance(ps[i].ParameterType.GetElementType());
            string size = values.Keys.FirstOrDefault(k => Regex.IsMatch(k, "page.*size", RegexOptions.IgnoreCase));
            string page = values.Keys.FirstOrDefault(k => Regex.IsMatch(k, "page", RegexOptions.IgnoreCase) && k != size);
            if (size != null && page != null && Convert.ToInt32(values[size]) > 0)
            {
                int n = Convert.ToInt32(values[size]), skip = Math.Max(0, Convert.ToInt32(values[page])) * n;
                for (int r = rows.Rows.Count - 1; r >= 0; r--)
                    if (r < skip || r >= skip + n) rows.Rows.RemoveAt(r);
            }
            object first = rows.Rows.Count > 0 && rows.Columns.Count > 0 ? rows.Rows[0][0] : null;
            if (type == typeof(void)) return null;
            if (type == typeof(DataSet)) { DataSet ds = new DataSet(); ds.Tables.Add(rows); return ds; }
            if (type == typeof(DataTable)) return rows;
            if (type == typeof(bool)) return first != null && first != DBNull.Value && Convert.ToDouble(first) != 0;
            if (type == typeof(string[])) return rows.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToArray();
            if (type.IsDefined(typeof(DataContractAttribute), false)) return rows.Rows.Count == 0 ? null : Info(rows.Rows[0], type);
            if (first == null || first == DBNull.Value) return type.IsValueType ? Activator.CreateInstance(type) : null;
            return Convert.ChangeType(first, type);
        }

        static object Info(DataRow row, Type type)
        {
            object info = Activator.CreateInstance(type);
            string entity = type.Name.Substring(type.Name.StartsWith("HRM_") ? 4 : 0, type.Name.Length - 4 - (type.Name.StartsWith("HRM_") ? 4 : 0));
            List<string> columns = row.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
            foreach (PropertyInfo p in Members(type))
            {
                string column = Column(columns, entity, p.Name);
                if (column == null || row[column] == DBNull.Value) continue;
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                p.SetValue(info, Convert.ChangeType(row[column], t), null);
            }
            return info;
        }

        static IEnumerable<PropertyInfo> Members(Type type)
        {
            return type.GetProperties().Where(p => p.IsDefined(typeof(DataMemberAttribute), false));
        }

        /// <summary>The column that holds a member or argument: Name itself or Entity_Name, ignoring case (UserName of User: User_UserName).</summary>
        static string Column(List<string> columns, string entity, string name)
        {
            string prefix, alias;
            if (aliases.TryGetValue(entity + "_" + name, out alias)) name = alias.Substring(entity.Length + 1);
            if (prefixes.TryGetValue(entity, out prefix)) entity = prefix;
            string whole = name;
            if (name.StartsWith(entity, StringComparison.OrdinalIgnoreCase) && name.Length > entity.Length && name[entity.Length] != '_')
                name = name.Substring(entity.Length);
            return columns.FirstOrDefault(c => c.Equals(entity + "_" + name, StringComparison.OrdinalIgnoreCase))
                ?? columns.FirstOrDefault(c => c.Equals(name, StringComparison.OrdinalIgnoreCase))
                ?? columns.FirstOrDefault(c => c.Replace("_", "").Equals(entity + name.Replace("_", ""), StringComparison.OrdinalIgnoreCase))
                ?? columns.FirstOrDefault(c => c.Equals(entity + "_" + whole, StringComparison.OrdinalIgnoreCase));
        }

        static List<string> Tables()
        {
            return Table("SELECT name FROM sqlite_master WHERE type IN ('table','view')", new Dictionary<string, object>()).Rows.Cast<DataRow>().Select(r => (string)r[0]).ToList();
        }

        static List<string> Columns(string table)
        {
            return Table("PRAGMA table_info(" + table + ")", new Dictionary<string, object>()).Rows.Cast<DataRow>().Select(r => (string)r["name"]).ToList();
        }

        static SqliteCommand Command(string sql, Dictionary<string, object> values)
        {
            SqliteCommand cmd = new SqliteCommand(sql, db);
            foreach (KeyValuePair<string, object> v in values)
                cmd.Parameters.AddWithValue("@" + v.Key, v.Value ?? DBNull.Value);
            return cmd;
        }

        /// <summary>Runs a query; whole-number columns come back as Int32, as the client reads its IDs and counts. A column
        /// that the statement computes (no declared type) takes its type from all its values: whole numbers Int32, other
        /// numbers Decimal, ISO dates DateTime, none String.</summary>
        public static DataTable Table(string sql, Dictionary<string, object> values)
        {
            DataTable table = new DataTable("Table");
            using (SqliteDataReader reader = Command(sql, values).ExecuteReader())
            {
                Type[] types = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetDataTypeName(i) == "" ? null : reader.GetFieldType(i)).ToArray();
                List<object[]> rows = new List<object[]>();
                while (reader.Read())
                {
                    object[] row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    rows.Add(row);
                }
                for (int i = 0; i < types.Length; i++)
                {
                    List<object> vs = rows.Select(r => r[i]).Where(v => v != DBNull.Value).ToList();
                    Type type = types[i] ?? (vs.Count == 0 ? typeof(string) : vs.All(v => v is long) ? typeof(long) : vs.All(v => v is long || v is double) ? typeof(decimal)
                        : vs.All(v => v is string && Regex.IsMatch((string)v, @"^\d{4}-\d{2}-\d{2}([ T][\d:.]+)?$")) ? typeof(DateTime) : vs.All(v => v.GetType() == vs[0].GetType()) ? vs[0].GetType() : typeof(string));
                    string name = reader.GetName(i);
                    for (int n = 1; table.Columns.Contains(name); n++) name = reader.GetName(i) + n; // a join repeats the key columns of its tables
                    table.Columns.Add(name, type == typeof(long) ? typeof(int) : type);
                }
                foreach (object[] r in rows)
                    table.Rows.Add(r.Select((v, i) => v == DBNull.Value ? v : Convert.ChangeType(v, table.Columns[i].DataType, CultureInfo.InvariantCulture)).ToArray());
            }
            return table;
        }

        /// <summary>Runs a statement that changes data (MainService.ExecuteQuery).</summary>
        public static int Execute(string sql)
        {
            return Command(sql, new Dictionary<string, object>()).ExecuteNonQuery();
        }
    }
}
