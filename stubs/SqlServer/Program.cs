// Stand-in for SQL Server, which can't be had here: not SQL Server, but enough of its TDS protocol (7.4, without
// encryption) for Mono's System.Data.SqlClient as WcfRestSql and the client's DataConnect/SqlHelper use it: login
// with one SQL login, SQL batches, RPC calls of sp_executesql, of the parameter query behind
// SqlCommandBuilder.DeriveParameters and of the stored procedures in procedures.sql, and transaction requests
// (acknowledged, not kept). The SQL runs on the SQLite database of the HRM server stand-in (stubs/HRMService),
// translated from T-SQL by its Store.SqlServerToSqlite.
// Usage: mono SqlServer.exe [127.0.0.1:14330] [database file, default hrm.db] [login, default sa] [password, default hrm]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServer
{
    public static class Program
    {
        static SqliteConnection db;
        static string login, password;
        static long transactions;
        /// <summary>The procedures of procedures.sql by name (ignoring case): their parameters and their SQL.</summary>
        static readonly Dictionary<string, KeyValuePair<List<Col>, string>> procedures = new Dictionary<string, KeyValuePair<List<Col>, string>>(StringComparer.OrdinalIgnoreCase);

        public static void Main(string[] args)
        {
            string[] address = (args.Length > 0 ? args[0] : "127.0.0.1:14330").Split(':', ',');
            string file = args.Length > 1 ? args[1] : "hrm.db";
            login = args.Length > 2 ? args[2] : "sa";
            password = args.Length > 3 ? args[3] : "hrm";
            string folder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            foreach (Match m in Regex.Matches(File.ReadAllText(Path.Combine(folder, "procedures.sql")), @"^-- (\w+)((?:[ \t]+@[^\n]*)?)[ \t]*\n(.*?)(?=^-- \w+(?:[ \t]+@[^\n]*)?[ \t]*\n|\z)", RegexOptions.Multiline | RegexOptions.Singleline))
                procedures[m.Groups[1].Value] = new KeyValuePair<List<Col>, string>(Regex.Matches(m.Groups[2].Value, @"(@\w+)\s+(\w+(?:\([^)]*\))?)(\s+OUT(?:PUT)?)?", RegexOptions.IgnoreCase)
                    .Cast<Match>().Select(p => { Col c = Col.Of(p.Groups[1].Value, p.Groups[2].Value); c.Output = p.Groups[3].Success; return c; }).ToList(), m.Groups[3].Value.Trim());
            // The HRM server stand-in makes the database on its first start
            while (!File.Exists(file)) Thread.Sleep(200);
            db = new SqliteConnection("Data Source=" + file);
            db.Open();
            new SqliteCommand("PRAGMA busy_timeout = 10000", db).ExecuteNonQuery();
            TcpListener listener = new TcpListener(IPAddress.Parse(address[0]), int.Parse(address[1]));
            listener.Start();
            Console.WriteLine("SqlServer: {0} procedures on {1}:{2}, database {3}", procedures.Count, address[0], address[1], file);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Session(client)) { IsBackground = true }.Start();
            }
        }

        static void Session(TcpClient client)
        {
            try
            {
                using (client)
                {
                    NetworkStream s = client.GetStream();
                    int type;
                    byte[] msg = Read(s, out type);
                    if (type == 0x12) // pre-login: version 11.0, encryption not supported, no instance, no MARS
                    {
                        Send(s, new byte[] { 0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF, 11, 0, 0, 0, 0, 0, 2, 0, 0 });
                        msg = Read(s, out type);
                    }
                    if (type != 0x10 || !Login(s, msg)) return;
                    while (true)
                    {
                        msg = Read(s, out type);
                        if (msg == null) return;
                        TdsWriter w = new TdsWriter();
                        if (type == 0x06) w.Done(0xFD, TdsWriter.Attention, 0, 0);
                        else
                            lock (db)
                            {
                                int start = type == 0x01 || type == 0x03 || type == 0x0E ? BitConverter.ToInt32(msg, 0) : 0; // ALL_HEADERS
                                if (type == 0x01) Batch(w, Encoding.Unicode.GetString(msg, start, msg.Length - start));
                                else if (type == 0x03) Rpc(w, new TdsReader(msg, start));
                                else if (type == 0x0E) Transaction(w, BitConverter.ToUInt16(msg, start), msg.Skip(10).Take(8).ToArray());
                                else { w.ErrorToken(40000, 16, "This stand-in takes SQL batches, RPC calls and transaction requests only.", ""); w.Done(0xFD, TdsWriter.Error, 0, 0); }
                            }
                        Send(s, w.Stream.ToArray());
                    }
                }
            }
            catch (IOException) { }
            catch (Exception ex) { Console.WriteLine("SqlServer: {0}", ex); }
        }

        /// <summary>LOGIN7: the user and password at their offsets (the password's bytes are nibble-swapped and XORed
        /// with 0xA5); answered with the database, language, packet size and collation, LOGINACK and DONE.</summary>
        static bool Login(NetworkStream s, byte[] msg)
        {
            Func<int, string> field = at => Encoding.Unicode.GetString(msg, BitConverter.ToUInt16(msg, at), BitConverter.ToUInt16(msg, at + 2) * 2);
            byte[] pw = new byte[BitConverter.ToUInt16(msg, 46) * 2];
            Array.Copy(msg, BitConverter.ToUInt16(msg, 44), pw, 0, pw.Length);
            for (int i = 0; i < pw.Length; i++) { int b = pw[i] ^ 0xA5; pw[i] = (byte)(((b << 4) & 0xF0) | (b >> 4)); }
            string user = field(40), database = field(68);
            TdsWriter w = new TdsWriter();
            if (user != login || Encoding.Unicode.GetString(pw) != password)
            {
                w.ErrorToken(18456, 14, "Login failed for user '" + user + "'.", "");
                w.Done(0xFD, TdsWriter.Error, 0, 0);
                Send(s, w.Stream.ToArray());
                return false;
            }
            w.EnvChange(1, database == "" ? "HRM" : database, "master");
            w.EnvChange(2, "us_english", "");
            w.EnvChange(4, "4096", "4096");
            w.CollationChange();
            w.Token(0xAD, t => { t.Byte(1); t.Bytes(new byte[] { 0x74, 0, 0, 4 }); t.BVarChar("SqlServer stand-in"); t.Bytes(new byte[] { 11, 0, 0, 0 }); });
            w.Done(0xFD, 0, 0, 0);
            Send(s, w.Stream.ToArray());
            return true;
        }

        /// <summary>A transaction manager request (SqlConnection.BeginTransaction, or an ambient System.Transactions
        /// transaction the connection enlists in: Mono's WCF leaves one, never completed, on each thread that opened a
        /// WSHttpBinding client): begin, commit and rollback are acknowledged with the transaction's descriptor, but
        /// not kept: every statement commits on its own (one SQLite database for all sessions).</summary>
        static void Transaction(TdsWriter w, int request, byte[] descriptor)
        {
            if (request == 5)
                w.Token(0xE3, t => { t.Byte(8); t.Byte(8); t.Bytes(BitConverter.GetBytes(Interlocked.Increment(ref transactions))); t.Byte(0); });
            else if (request == 7 || request == 8)
                w.Token(0xE3, t => { t.Byte(request == 7 ? 9 : 10); t.Byte(0); t.Byte(8); t.Bytes(descriptor); });
            else
            {
                w.ErrorToken(40000, 16, "This stand-in begins, commits and rolls back transactions only.", "");
                w.Done(0xFD, TdsWriter.Error, 0, 0);
                return;
            }
            w.Done(0xFD, 0, 0, 0);
        }

        static void Batch(TdsWriter w, string sql)
        {
            try
            {
                long count = Run(w, sql, new Dictionary<string, object>(), 0xFD, null);
                w.Done(0xFD, TdsWriter.Count, 0, count);
            }
            catch (Exception ex)
            {
                w.ErrorToken(50000, 16, ex.Message, "");
                w.Done(0xFD, TdsWriter.Error, 0, 0);
            }
        }

        /// <summary>An RPC call: the procedure's name (or id 10, sp_executesql), option flags, then each parameter's
        /// name, status (1 = output) and typed value.</summary>
        static void Rpc(TdsWriter w, TdsReader r)
        {
            int length = r.UShort();
            string name = length == 0xFFFF ? (r.UShort() == 10 ? "sp_executesql" : "") : r.Chars(length);
            r.UShort();
            List<KeyValuePair<string, object>> args = new List<KeyValuePair<string, object>>();
            List<string> outputs = new List<string>();
            while (r.More)
            {
                string arg = r.Chars(r.Byte());
                if ((r.Byte() & 1) != 0) outputs.Add(arg);
                args.Add(new KeyValuePair<string, object>(arg, r.Value()));
            }
            name = name.Split('.').Last().Trim('[', ']');
            try
            {
                if (name == "sp_executesql")
                {
                    long count = Run(w, (string)args[0].Value, args.Skip(2).ToDictionary(a => a.Key, a => a.Value), 0xFF, null);
                    w.Byte(0x79); w.Int(0);
                    w.Done(0xFE, TdsWriter.Count, 0, count);
                }
                else if (name.StartsWith("sp_procedure_params_", StringComparison.OrdinalIgnoreCase))
                    Parameters(w, (string)args.First(a => a.Key == "@procedure_name").Value);
                else
                    Procedure(w, name, args, outputs);
            }
            catch (Exception ex)
            {
                w.ErrorToken(ex is KeyNotFoundException ? 2812 : 50000, 16, ex.Message, name);
                w.Done(0xFE, TdsWriter.Error, 0, 0);
            }
        }

        static KeyValuePair<List<Col>, string> Find(string name)
        {
            KeyValuePair<List<Col>, string> p;
            if (!procedures.TryGetValue(name, out p)) throw new KeyNotFoundException("Could not find stored procedure '" + name + "'.");
            return p;
        }

        /// <summary>What SqlCommandBuilder.DeriveParameters reads (sp_procedure_params_100_managed): the return value,
        /// then each parameter of the procedure with its direction, type, size, precision and scale.</summary>
        static void Parameters(TdsWriter w, string procedure)
        {
            List<Col> ps = Find(procedure).Key;
            List<Col> cols = new[] { "PARAMETER_NAME nvarchar(128)", "PARAMETER_TYPE smallint", "MANAGED_DATA_TYPE smallint", "CHARACTER_MAXIMUM_LENGTH int", "NUMERIC_PRECISION smallint", "NUMERIC_SCALE smallint", "TYPE_NAME nvarchar(128)" }
                .Select(c => Col.Of(c.Split(' ')[0], c.Split(' ')[1])).ToList();
            w.Columns(cols);
            w.Row(cols, new object[] { "@RETURN_VALUE", 4, 8, null, 10, 0, "int" });
            foreach (Col p in ps)
                w.Row(cols, new object[] { p.Name, p.Output ? 2 : 1, p.SqlDbType, p.Kind == Kind.NVarChar || p.Kind == Kind.VarBinary ? (object)Math.Max(0, p.Size) : null,
                    p.Kind == Kind.Decimal ? 38 : p.Kind == Kind.Int ? 10 : 0, p.Scale, p.Kind.ToString().ToLowerInvariant() });
            w.Done(0xFF, TdsWriter.Count | TdsWriter.More, 0xC1, ps.Count + 1);
            w.Byte(0x79); w.Int(0);
            w.Done(0xFE, TdsWriter.Count, 0, ps.Count + 1);
        }

        /// <summary>A procedure of procedures.sql: its parameters bound by name (or in order when unnamed), its result
        /// sets sent; a result set whose columns all name output parameters (or @RETURN_VALUE) sets them instead.</summary>
        static void Procedure(TdsWriter w, string name, List<KeyValuePair<string, object>> args, List<string> outputs)
        {
            KeyValuePair<List<Col>, string> p = Find(name);
            Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < p.Key.Count; i++)
            {
                KeyValuePair<string, object> a = args.FirstOrDefault(x => p.Key[i].Name.Equals(x.Key, StringComparison.OrdinalIgnoreCase));
                values[p.Key[i].Name] = a.Key != null ? a.Value : i < args.Count && args[i].Key == "" ? args[i].Value : null;
            }
            Dictionary<string, object> set = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            long count = Run(w, p.Value, values, 0xFF, set);
            object status;
            w.Byte(0x79); w.Int(set.TryGetValue("@RETURN_VALUE", out status) && status != null && status != DBNull.Value ? Convert.ToInt32(status) : 0);
            for (int i = 0; i < args.Count; i++)
                if (outputs.Contains(args[i].Key))
                {
                    Col c = p.Key.FirstOrDefault(x => x.Name.Equals(args[i].Key, StringComparison.OrdinalIgnoreCase)) ?? new Col { Name = args[i].Key, Kind = Kind.NVarChar, Size = -1 };
                    object v;
                    w.ReturnValue(i, c, set.TryGetValue(c.Name, out v) ? v : values.TryGetValue(c.Name, out v) ? v : null);
                }
            w.Done(0xFE, TdsWriter.Count, 0, count);
        }

        /// <summary>Runs T-SQL on SQLite: each result set as COLMETADATA, ROWs and a DONE token (DONEINPROC in a
        /// procedure); returns the rows the statements changed.</summary>
        static long Run(TdsWriter w, string sql, Dictionary<string, object> values, int done, Dictionary<string, object> set)
        {
            using (SqliteCommand cmd = new SqliteCommand(HRMService.Store.SqlServerToSqlite(sql), db))
            {
                foreach (KeyValuePair<string, object> v in values)
                    cmd.Parameters.AddWithValue(v.Key, v.Value ?? DBNull.Value);
                using (SqliteDataReader reader = cmd.ExecuteReader())
                {
                    do
                    {
                        if (reader.FieldCount == 0) continue;
                        List<object[]> rows = new List<object[]>();
                        while (reader.Read())
                        {
                            object[] row = new object[reader.FieldCount];
                            reader.GetValues(row);
                            rows.Add(row);
                        }
                        List<Col> cols = Enumerable.Range(0, reader.FieldCount).Select(i => Col.Of(reader.GetName(i), reader.GetDataTypeName(i), reader.GetFieldType(i), rows.Select(x => x[i]).ToList())).ToList();
                        if (set != null && cols.All(c => c.Name.StartsWith("@")))
                        {
                            for (int i = 0; i < cols.Count; i++) set[cols[i].Name] = rows.Count > 0 ? rows[0][i] : null;
                            continue;
                        }
                        w.Columns(cols);
                        foreach (object[] row in rows) w.Row(cols, row);
                        w.Done(done, TdsWriter.Count | TdsWriter.More, 0xC1, rows.Count);
                    } while (reader.NextResult());
                    return Math.Max(0, reader.RecordsAffected);
                }
            }
        }

        /// <summary>One message of packets (8-byte header: type, status with 1 = last packet, big-endian length).</summary>
        static byte[] Read(NetworkStream s, out int type)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            while (true)
            {
                if (!Fill(s, header)) return null;
                type = header[0];
                byte[] body = new byte[((header[2] << 8) | header[3]) - 8];
                if (!Fill(s, body)) return null;
                message.Write(body, 0, body.Length);
                if ((header[1] & 1) != 0) return message.ToArray();
            }
        }

        static bool Fill(NetworkStream s, byte[] buffer)
        {
            for (int at = 0, n; at < buffer.Length; at += n)
                if ((n = s.Read(buffer, at, buffer.Length - at)) == 0) return false;
            return true;
        }

        /// <summary>A reply (packet type 4) in packets of 4096 bytes.</summary>
        static void Send(NetworkStream s, byte[] data)
        {
            int id = 1;
            for (int at = 0; at < data.Length || at == 0; at += 4088, id++)
            {
                int n = Math.Min(4088, data.Length - at);
                byte[] packet = new byte[n + 8];
                packet[0] = 4;
                packet[1] = (byte)(at + n >= data.Length ? 1 : 0);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                packet[6] = (byte)id;
                Array.Copy(data, at, packet, 8, n);
                s.Write(packet, 0, packet.Length);
                if (at + n >= data.Length) break;
            }
        }
    }
}
