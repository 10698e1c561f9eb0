// Part of the stand-in for SQL Server (see Program.cs): the TDS 7.4 tokens it writes and the parameter values it
// reads, with the column types it answers in (int, bigint, smallint, bit, float, decimal, nvarchar, datetime,
// datetime2, varbinary).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer
{
    public enum Kind { Int, BigInt, SmallInt, Bit, Float, Decimal, NVarChar, DateTime, DateTime2, VarBinary }

    /// <summary>A column of a result set, or a parameter as a procedure declares it.</summary>
    public class Col
    {
        public string Name;
        public Kind Kind;
        public byte Scale;
        public int Size;          // nvarchar/varbinary: characters/bytes, -1 = max
        public bool Output;

        static readonly DateTime SqlMin = new DateTime(1753, 1, 1);

        /// <summary>A declared type: int, bigint, smallint, bit, float, decimal(p,s), nvarchar(n|max), datetime, varbinary(n|max).</summary>
        public static Col Of(string name, string type)
        {
            Match m = Regex.Match(type.ToLowerInvariant(), @"^(\w+)(?:\((\w+)(?:,\s*(\d+))?\))?$");
            string t = m.Groups[1].Value, a = m.Groups[2].Value;
            // A type with no length gets a size of 4000 here. SQL Server gives an nvarchar or
            // varbinary declared without a length in a declaration a length of 1.
            Col c = new Col { Name = name, Size = a == "max" ? -1 : a == "" ? 4000 : int.Parse(a) };
            c.Kind = t == "int" ? Kind.Int : t == "bigint" ? Kind.BigInt : t == "smallint" ? Kind.SmallInt : t == "bit" ? Kind.Bit
                : t == "float" ? Kind.Float : t == "decimal" || t == "numeric" || t == "money" ? Kind.Decimal
                : t == "datetime" || t == "date" ? Kind.DateTime : t == "varbinary" ? Kind.VarBinary : Kind.NVarChar;
            if (c.Kind == Kind.Decimal) c.Scale = (byte)(m.Groups[3].Success ? int.Parse(m.Groups[3].Value) : t == "money" ? 4 : 0);
            return c;
        }

        /// <summary>The column a SQLite result column is sent as: its declared type, else the type of its values;
        /// whole numbers as int unless one needs bigint, the scale of a decimal the largest among its values.</summary>
        public static Col Of(string name, string declared, Type field, List<object> values)
        {
            Col c = new Col { Name = name };
            string d = (declared ?? "").ToLowerInvariant();
            object first = values.FirstOrDefault(v => v != null && v != DBNull.Value);
            Type t = first != null ? first.GetType() : field;
            if (d.Contains("int") || (d == "" && (t == typeof(long) || t == typeof(int) || t == typeof(short))))
                c.Kind = values.All(v => v == null || v == DBNull.Value || (Convert.ToInt64(v) >= int.MinValue && Convert.ToInt64(v) <= int.MaxValue)) ? Kind.Int : Kind.BigInt;
            else if (d.Contains("bit") || d.Contains("bool") || t == typeof(bool)) c.Kind = Kind.Bit;
            else if (d.Contains("dec") || d.Contains("num") || d.Contains("money") || t == typeof(decimal)) c.Kind = Kind.Decimal;
            else if (d.Contains("real") || d.Contains("floa") || d.Contains("doub") || t == typeof(double) || t == typeof(float)) c.Kind = Kind.Float;
            else if (d.Contains("date") || d.Contains("time") || t == typeof(DateTime))
                c.Kind = values.All(v => v == null || v == DBNull.Value || Convert.ToDateTime(v) >= SqlMin) ? Kind.DateTime : Kind.DateTime2;
            else if (d.Contains("blob") || d.Contains("binary") || t == typeof(byte[])) c.Kind = Kind.VarBinary;
            else c.Kind = Kind.NVarChar;
            foreach (object v in values.Where(v => v != null && v != DBNull.Value))
            {
                if (c.Kind == Kind.Decimal) c.Scale = Math.Max(c.Scale, (byte)Math.Min(10, (decimal.GetBits(Convert.ToDecimal(v))[3] >> 16) & 0xFF));
                if (c.Kind == Kind.NVarChar && Convert.ToString(v).Length > 4000) c.Size = -1;
                if (c.Kind == Kind.VarBinary && ((byte[])v).Length > 8000) c.Size = -1;
            }
            return c;
        }

        /// <summary>The SqlDbType that DeriveParameters reads for this type (MANAGED_DATA_TYPE).</summary>
        public short SqlDbType
        {
            get { return new short[] { 8, 0, 16, 2, 6, 5, 12, 4, 33, 21 }[(int)Kind]; }
        }
    }

    /// <summary>Writes the tokens of a TDS message.</summary>
    public class TdsWriter
    {
        public readonly MemoryStream Stream = new MemoryStream();
        readonly BinaryWriter w;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
        public const ushort More = 0x1, Error = 0x2, Count = 0x10, Attention = 0x20;

        public TdsWriter() { w = new BinaryWriter(Stream, Encoding.Unicode); }

        public void Byte(int b) { w.Write((byte)b); }
        public void UShort(int v) { w.Write((ushort)v); }
        public void Int(int v) { w.Write(v); }
        public void Bytes(byte[] b) { w.Write(b); }
        public void BVarChar(string s) { s = s ?? ""; w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
        public void USVarChar(string s) { s = s ?? ""; w.Write((ushort)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

        /// <summary>A token with a 2-byte length before its body.</summary>
        public void Token(int token, Action<TdsWriter> body)
        {
            TdsWriter b = new TdsWriter();
            body(b);
            Byte(token);
            UShort((int)b.Stream.Length);
            Bytes(b.Stream.ToArray());
        }

        public void EnvChange(int type, string now, string before)
        {
            Token(0xE3, t => { t.Byte(type); t.BVarChar(now); t.BVarChar(before); });
        }

        public void CollationChange()
        {
            Token(0xE3, t => { t.Byte(7); t.Byte(5); t.Bytes(Collation); t.Byte(0); });
        }

        public void Done(int token, int status, int command, long count)
        {
            Byte(token);
            UShort(status);
            UShort(command);
            w.Write(count);
        }

        public void ErrorToken(int number, int severity, string message, string procedure)
        {
            // State 1, the server name "SqlServer" and line number 1 are always written here. SQL
            // Server sends the real error state, its own server name and the line that raised the
            // error.
            Token(0xAA, t => { t.Int(number); t.Byte(1); t.Byte(severity); t.USVarChar(message); t.BVarChar("SqlServer"); t.BVarChar(procedure); t.Int(1); });
        }

        public void Columns(List<Col> cols)
        {
            Byte(0x81);
            UShort(cols.Count);
            foreach (Col c in cols)
            {
                Int(0);
                UShort(0x0009); // nullable, read/write
                TypeInfo(c);
                BVarChar(c.Name);
            }
        }

        public void Row(List<Col> cols, object[] values)
        {
            Byte(0xD1);
            for (int i = 0; i < cols.Count; i++) Value(cols[i], values[i]);
        }

        public void ReturnValue(int ordinal, Col c, object value)
        {
            Byte(0xAC);
            UShort(ordinal);
            BVarChar(c.Name);
            Byte(1);
            Int(0);
            UShort(0x0009);
            TypeInfo(c);
            Value(c, value);
        }

        public void TypeInfo(Col c)
        {
            switch (c.Kind)
            {
                case Kind.Int: Byte(0x26); Byte(4); break;
                case Kind.BigInt: Byte(0x26); Byte(8); break;
                case Kind.SmallInt: Byte(0x26); Byte(2); break;
                case Kind.Bit: Byte(0x68); Byte(1); break;
                case Kind.Float: Byte(0x6D); Byte(8); break;
                // Every decimal is announced as precision 38 with 17-byte values. SQL Server sends
                // the declared precision and the shorter value length that fits it, for example 9
                // bytes for decimal(18,2).
                case Kind.Decimal: Byte(0x6A); Byte(17); Byte(38); Byte(c.Scale); break;
                case Kind.DateTime: Byte(0x6F); Byte(8); break;
                case Kind.DateTime2: Byte(0x2A); Byte(7); break;
                case Kind.NVarChar: Byte(0xE7); UShort(c.Size < 0 || c.Size > 4000 ? 0xFFFF : Math.Max(2, c.Size * 2)); Bytes(Collation); break;
                case Kind.VarBinary: Byte(0xA5); UShort(c.Size < 0 || c.Size > 8000 ? 0xFFFF : Math.Max(1, c.Size)); break;
            }
        }

        public void Value(Col c, object v)
        {
            bool max = (c.Kind == Kind.NVarChar && (c.Size < 0 || c.Size > 4000)) || (c.Kind == Kind.VarBinary && (c.Size < 0 || c.Size > 8000));
            if (v == null || v == DBNull.Value)
            {
                if (max) w.Write(ulong.MaxValue);
                else if (c.Kind == Kind.NVarChar || c.Kind == Kind.VarBinary) UShort(0xFFFF);
                else Byte(0);
                return;
            }
            switch (c.Kind)
            {
                case Kind.Int: Byte(4); w.Write(Convert.ToInt32(v)); break;
                case Kind.BigInt: Byte(8); w.Write(Convert.ToInt64(v)); break;
                case Kind.SmallInt: Byte(2); w.Write(Convert.ToInt16(v)); break;
                case Kind.Bit: Byte(1); Byte(Convert.ToBoolean(v) ? 1 : 0); break;
                case Kind.Float: Byte(8); w.Write(Convert.ToDouble(v)); break;
                case Kind.Decimal:
                    decimal d = Math.Round(Convert.ToDecimal(v), c.Scale);
                    int[] bits = decimal.GetBits(decimal.Truncate(Math.Abs(d) * (decimal)Math.Pow(10, c.Scale)));
                    Byte(17); Byte(d >= 0 ? 1 : 0); Int(bits[0]); Int(bits[1]); Int(bits[2]); Int(0);
                    break;
                case Kind.DateTime:
                    DateTime t = Convert.ToDateTime(v);
                    Byte(8); Int((t.Date - new DateTime(1900, 1, 1)).Days); w.Write((uint)Math.Min(25919999, Math.Round(t.TimeOfDay.TotalMilliseconds * 0.3)));
                    break;
                case Kind.DateTime2:
                    DateTime t2 = Convert.ToDateTime(v);
                    Byte(8); Bytes(BitConverter.GetBytes(t2.TimeOfDay.Ticks).Take(5).ToArray()); Bytes(BitConverter.GetBytes((t2.Date - DateTime.MinValue).Days).Take(3).ToArray());
                    break;
                default:
                    byte[] data = c.Kind == Kind.NVarChar ? Encoding.Unicode.GetBytes(Convert.ToString(v)) : (byte[])v;
                    if (!max) { UShort(data.Length); Bytes(data); break; }
                    w.Write((ulong)data.Length);
                    if (data.Length > 0) { Int(data.Length); Bytes(data); }
                    Int(0);
                    break;
            }
        }
    }

    /// <summary>Reads the parts of a client message: the name, flags, type and value of an RPC parameter.</summary>
    public class TdsReader
    {
        readonly BinaryReader r;
        public TdsReader(byte[] data, int start) { r = new BinaryReader(new MemoryStream(data)); r.BaseStream.Position = start; }
        public bool More { get { return r.BaseStream.Position < r.BaseStream.Length; } }
        public int Byte() { return r.ReadByte(); }
        public int UShort() { return r.ReadUInt16(); }
        public string Chars(int n) { return Encoding.Unicode.GetString(r.ReadBytes(n * 2)); }

        /// <summary>A value after its TYPE_INFO; null for NULL.</summary>
        public object Value()
        {
            int type = Byte();
            int len = 0, scale = 0;
            switch (type)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: len = Byte(); break;
                case 0x6A: case 0x6C: Byte(); Byte(); scale = Byte(); break;
                case 0x2A: case 0x29: case 0x2B: scale = Byte(); break;
                case 0x28: break;
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: len = UShort(); r.ReadBytes(5); break;
                case 0xA5: case 0xAD: len = UShort(); break;
                // Types that are not listed, such as the legacy text, ntext and image types, are
                // refused here with NotSupportedException. SQL Server accepts them.
                default: throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
            }
            if (type == 0xE7 || type == 0xEF || type == 0xA7 || type == 0xAF || type == 0xA5 || type == 0xAD)
            {
                byte[] data;
                if (len == 0xFFFF)
                {
                    ulong total = r.ReadUInt64();
                    if (total == ulong.MaxValue) return null;
                    MemoryStream ms = new MemoryStream();
                    for (int chunk = r.ReadInt32(); chunk > 0; chunk = r.ReadInt32()) ms.Write(r.ReadBytes(chunk), 0, chunk);
                    data = ms.ToArray();
                }
                else
                {
                    int n = UShort();
                    if (n == 0xFFFF) return null;
                    data = r.ReadBytes(n);
                }
                if (type == 0xA5 || type == 0xAD) return data;
                return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(data) : Encoding.GetEncoding(1252).GetString(data);
            }
            int size = Byte();
            if (size == 0) return null;
            byte[] b = r.ReadBytes(size);
            switch (type)
            {
                case 0x26: return size == 1 ? (object)b[0] : size == 2 ? (object)BitConverter.ToInt16(b, 0) : size == 4 ? (object)BitConverter.ToInt32(b, 0) : BitConverter.ToInt64(b, 0);
                case 0x68: return b[0] != 0;
                case 0x6D: return size == 4 ? (object)BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                case 0x6E: return size == 4 ? BitConverter.ToInt32(b, 0) / 10000m : (((long)BitConverter.ToInt32(b, 0) << 32) + BitConverter.ToUInt32(b, 4)) / 10000m;
                case 0x6F: return size == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2))
                        : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) / 0.3));
                case 0x24: return new Guid(b);
                case 0x6A: case 0x6C:
                    byte[] m = new byte[16];
                    Array.Copy(b, 1, m, 0, size - 1);
                    return new decimal(BitConverter.ToInt32(m, 0), BitConverter.ToInt32(m, 4), BitConverter.ToInt32(m, 8), b[0] == 0, (byte)scale);
                default: // date, time, datetime2, datetimeoffset: time in 10^-scale seconds, then days since 0001-01-01
                    int timeLength = type == 0x28 ? 0 : scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                    byte[] time = new byte[8], date = new byte[4];
                    Array.Copy(b, 0, time, 0, timeLength);
                    Array.Copy(b, timeLength, date, 0, 3);
                    return DateTime.MinValue.AddDays(BitConverter.ToInt32(date, 0)).AddTicks(BitConverter.ToInt64(time, 0) * (long)Math.Pow(10, 7 - scale));
            }
        }
    }
}
