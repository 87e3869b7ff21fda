// Stand-in for SQL Server: SQL Server column types as TDS sends them, values read from SQLite
// turned into them, and the T-SQL functions the translated statements call (bound into SQLite).
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    public class Col
    {
        public string Name;
        /// <summary>i int, b bit, f float, d decimal, m money, t datetime, n nvarchar, c varchar, x varbinary.</summary>
        public char Kind;
        public int Len;            // bytes for i/f; characters for n/c and bytes for x, -1 = max
        public byte Prec = 18, Scale;
        public string TypeName;    // SQL Server's name for it (systypes, INFORMATION_SCHEMA)

        public static readonly Encoding Ansi = Encoding.GetEncoding(1252);
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

        /// <summary>The SQL Server type of an SQLite declared type; null when there is none.</summary>
        public static Col FromDecl(string decl)
        {
            if (string.IsNullOrEmpty(decl)) return null;
            string d = decl.ToLowerInvariant().Replace(" ", "");
            int p = d.IndexOf('(');
            string name = p < 0 ? d : d.Substring(0, p);
            int[] args = p < 0 ? new int[0] : d.Substring(p + 1).TrimEnd(')').Split(',').Select(a => { int v; return int.TryParse(a, out v) ? v : -1; }).ToArray();
            int n = args.Length > 0 ? args[0] : 1;
            switch (name)
            {
                case "integer": return new Col { Kind = 'd', Prec = 18, TypeName = "numeric" };   // identity columns
                case "int": return new Col { Kind = 'i', Len = 4, TypeName = name };
                case "bigint": return new Col { Kind = 'i', Len = 8, TypeName = name };
                case "smallint": return new Col { Kind = 'i', Len = 2, TypeName = name };
                case "tinyint": return new Col { Kind = 'i', Len = 1, TypeName = name };
                case "bit": return new Col { Kind = 'b', Len = 1, TypeName = name };
                case "float": case "double": return new Col { Kind = 'f', Len = 8, TypeName = "float" };
                case "real": return new Col { Kind = 'f', Len = 4, TypeName = name };
                case "decimal": case "numeric":
                    return new Col { Kind = 'd', Prec = (byte)(args.Length > 0 ? args[0] : 18), Scale = (byte)(args.Length > 1 ? args[1] : 0), TypeName = name };
                case "money": case "smallmoney": return new Col { Kind = 'm', Len = 8, TypeName = name };
                case "datetime": case "smalldatetime": case "date": case "datetime2": return new Col { Kind = 't', Len = 8, TypeName = name };
                case "char": case "varchar": return new Col { Kind = 'c', Len = n, TypeName = name };
                case "text": return new Col { Kind = 'c', Len = -1, TypeName = name };
                case "nchar": case "nvarchar": return new Col { Kind = 'n', Len = n, TypeName = name };
                case "ntext": case "xml": return new Col { Kind = 'n', Len = -1, TypeName = name };
                case "uniqueidentifier": return new Col { Kind = 'n', Len = 36, TypeName = name };
                case "binary": case "varbinary": return new Col { Kind = 'x', Len = n, TypeName = name };
                case "image": case "timestamp": case "rowversion": return new Col { Kind = 'x', Len = -1, TypeName = name };
            }
            return null;
        }

        /// <summary>Type of a column without declared type (an expression), from its values.</summary>
        public static Col FromValues(IEnumerable<object> values)
        {
            var v = values.Where(x => x != null && !(x is DBNull)).ToList();
            if (v.Count == 0 || v.All(x => x is long)) return new Col { Kind = 'i', Len = v.All(x => x == null || (long)x == (int)(long)x) ? 4 : 8, TypeName = "int" };
            if (v.All(x => x is long || x is double)) return new Col { Kind = 'f', Len = 8, TypeName = "float" };
            if (v.All(x => x is byte[])) return new Col { Kind = 'x', Len = -1, TypeName = "varbinary" };
            return new Col { Kind = 'n', Len = -1, TypeName = "nvarchar" };
        }

        // SQL Server's type numbers (systypes.xtype) and lengths, for syscolumns and INFORMATION_SCHEMA.
        public static readonly Dictionary<string, int> XTypes = new Dictionary<string, int>
        {
            { "image", 34 }, { "text", 35 }, { "uniqueidentifier", 36 }, { "date", 40 }, { "tinyint", 48 }, { "smallint", 52 }, { "int", 56 },
            { "smalldatetime", 58 }, { "real", 59 }, { "money", 60 }, { "datetime", 61 }, { "float", 62 }, { "ntext", 99 }, { "bit", 104 },
            { "decimal", 106 }, { "numeric", 108 }, { "smallmoney", 122 }, { "bigint", 127 }, { "varbinary", 165 }, { "varchar", 167 },
            { "binary", 173 }, { "char", 175 }, { "timestamp", 189 }, { "nvarchar", 231 }, { "nchar", 239 }, { "xml", 241 }, { "datetime2", 42 },
        };

        public int StorageLength()
        {
            switch (Kind)
            {
                case 'i': case 'f': return Len;
                case 'b': return 1;
                case 'm': case 't': return 8;
                case 'd': return Prec <= 9 ? 5 : Prec <= 19 ? 9 : Prec <= 28 ? 13 : 17;
                case 'n': return Len < 0 ? (TypeName == "ntext" ? 16 : -1) : Len * 2;
                default: return Len < 0 ? (TypeName == "text" || TypeName == "image" ? 16 : -1) : Len;
            }
        }

        public void WriteTypeInfo(BinaryWriter o)
        {
            switch (Kind)
            {
                case 'i': o.Write((byte)0x26); o.Write((byte)Len); break;
                case 'b': o.Write((byte)0x68); o.Write((byte)1); break;
                case 'f': o.Write((byte)0x6D); o.Write((byte)Len); break;
                case 'd': o.Write((byte)0x6A); o.Write((byte)17); o.Write(Prec); o.Write(Scale); break;
                case 'm': o.Write((byte)0x6E); o.Write((byte)8); break;
                case 't': o.Write((byte)0x6F); o.Write((byte)8); break;
                case 'n': o.Write((byte)0xE7); o.Write((ushort)(Len < 0 || Len > 4000 ? 0xFFFF : Len * 2)); o.Write(Collation); break;
                case 'c': o.Write((byte)0xA7); o.Write((ushort)(Len < 0 || Len > 8000 ? 0xFFFF : Len)); o.Write(Collation); break;
                default: o.Write((byte)0xA5); o.Write((ushort)(Len < 0 || Len > 8000 ? 0xFFFF : Len)); break;
            }
        }

        /// <summary>SQL_Latin1_General_CP1_CI_AS (code page 1252).</summary>
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        private bool Plp { get { return Kind == 'n' ? Len < 0 || Len > 4000 : (Kind == 'c' || Kind == 'x') && (Len < 0 || Len > 8000); } }

        public void WriteValue(BinaryWriter o, object v)
        {
            if (v is DBNull) v = null;
            try
            {
                switch (Kind)
                {
                    case 'i':
                        if (v == null) { o.Write((byte)0); return; }
                        long l = ToLong(v);
                        o.Write((byte)Len);
                        o.Write(BitConverter.GetBytes(l), 0, Len);
                        return;
                    case 'b':
                        if (v == null) { o.Write((byte)0); return; }
                        o.Write((byte)1); o.Write((byte)(ToLong(v) != 0 ? 1 : 0));
                        return;
                    case 'f':
                        if (v == null) { o.Write((byte)0); return; }
                        double f = ToDouble(v);
                        o.Write((byte)Len);
                        if (Len == 4) o.Write((float)f); else o.Write(f);
                        return;
                    case 'd':
                        {
                            if (v == null) { o.Write((byte)0); return; }
                            decimal m = Math.Round(ToDecimal(v), Scale);
                            for (int s = 0; s < Scale; s++) m *= 10;
                            int[] bits = decimal.GetBits(Math.Truncate(m));
                            o.Write((byte)17); o.Write((byte)(m < 0 ? 0 : 1));
                            o.Write(bits[0]); o.Write(bits[1]); o.Write(bits[2]); o.Write(0);
                            return;
                        }
                    case 'm':
                        {
                            if (v == null) { o.Write((byte)0); return; }
                            long units = (long)Math.Round(ToDecimal(v) * 10000m);
                            o.Write((byte)8); o.Write((int)(units >> 32)); o.Write((uint)units);
                            return;
                        }
                    case 't':
                        {
                            DateTime? dt = v == null ? null : ToDate(v);
                            if (dt == null) { o.Write((byte)0); return; }
                            DateTime d = dt.Value;
                            int days = (int)(d.Date - new DateTime(1900, 1, 1)).TotalDays;
                            long ticks = (long)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3);
                            if (ticks >= 25920000) { days++; ticks = 0; }
                            o.Write((byte)8); o.Write(days); o.Write((uint)ticks);
                            return;
                        }
                }
            }
            catch (Exception) when (v != null)
            {
                WriteValue(o, null);
                return;
            }
            byte[] data = null;
            if (v != null && Kind == 'x') data = v as byte[] ?? Encoding.UTF8.GetBytes(ToText(v));
            else if (v != null)
            {
                string s = v is byte[] ? Encoding.UTF8.GetString((byte[])v) : ToText(v);
                data = Kind == 'n' ? Encoding.Unicode.GetBytes(s) : Ansi.GetBytes(s);
            }
            if (!Plp)
            {
                if (data == null) o.Write((ushort)0xFFFF);
                else { o.Write((ushort)data.Length); o.Write(data); }
                return;
            }
            if (data == null) { o.Write(ulong.MaxValue); return; }
            o.Write((ulong)data.Length);
            if (data.Length > 0) { o.Write(data.Length); o.Write(data); }
            o.Write(0);
        }

        public static long ToLong(object v)
        {
            if (v is long) return (long)v;
            if (v is double) return (long)(double)v;
            return (long)decimal.Parse(v.ToString().Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        public static double ToDouble(object v)
        {
            if (v is long) return (long)v;
            if (v is double) return (double)v;
            return double.Parse(v.ToString().Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        public static decimal ToDecimal(object v)
        {
            if (v is long) return (long)v;
            if (v is double) return (decimal)(double)v;
            return decimal.Parse(v.ToString().Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        public static string ToText(object v)
        {
            if (v is double) return ((double)v).ToString("R", CultureInfo.InvariantCulture);
            if (v is IFormattable) return ((IFormattable)v).ToString(null, CultureInfo.InvariantCulture);
            return v.ToString();
        }

        private static readonly string[] dateFormats = { DateFormat, "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyyMMdd", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fff", "yyyyMMdd HH:mm:ss", "yyyy-MM-ddTHH:mm" };

        /// <summary>Dates are kept as text "yyyy-MM-dd HH:mm:ss.fff"; '' reads as 1900-01-01, as SQL Server converts it.</summary>
        public static DateTime? ToDate(object v)
        {
            if (v == null || v is DBNull) return null;
            if (v is DateTime) return (DateTime)v;
            string s = v.ToString().Trim();
            if (s.Length == 0) return new DateTime(1900, 1, 1);
            DateTime d;
            if (DateTime.TryParseExact(s, dateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            if (v is double || v is long) return new DateTime(1900, 1, 1).AddDays(ToDouble(v));
            return null;
        }

        public static string DateText(DateTime d) { return d.ToString(DateFormat, CultureInfo.InvariantCulture); }
    }

    /// <summary>A T-SQL function bound into an SQLite connection.</summary>
    public class TsqlFunction : SQLiteFunction
    {
        private readonly Func<object[], object> body;
        public TsqlFunction(Func<object[], object> body) { this.body = body; }
        public override object Invoke(object[] args)
        {
            for (int i = 0; i < args.Length; i++) if (args[i] is DBNull) args[i] = null;
            return body(args) ?? DBNull.Value;
        }

        public static void BindAll(SQLiteConnection c)
        {
            Bind(c, "GETDATE", 0, a => Col.DateText(DateTime.Now));
            Bind(c, "LEN", 1, a => a[0] == null ? null : (object)(long)Col.ToText(a[0]).TrimEnd().Length);
            Bind(c, "IS_SRVROLEMEMBER", 1, a => 1L);
            Bind(c, "tsql_add", 2, a => a[0] == null || a[1] == null ? null : a[0] is string && a[1] is string ? a[0].ToString() + a[1]
                : a[0] is long && a[1] is long ? (object)((long)a[0] + (long)a[1]) : Col.ToDouble(a[0]) + Col.ToDouble(a[1]));
            Bind(c, "DATEADD", 3, a => DateAdd(a[0].ToString(), a[1], a[2]));
            Bind(c, "DATEDIFF", 3, a => DateDiff(a[0].ToString(), a[1], a[2]));
            Bind(c, "DATEPART", 2, a => DatePart(a[0].ToString(), a[1]));
            Bind(c, "CONVERT", 2, a => Convert(a[0].ToString(), a[1], null));
            Bind(c, "CONVERT", 3, a => Convert(a[0].ToString(), a[1], a[2]));
            Func<object, Col> col = a => Col.FromDecl(a as string) ?? new Col { TypeName = "sql_variant", Kind = 'x', Len = 8016 };
            Bind(c, "tds_typename", 1, a => col(a[0]).TypeName);
            Bind(c, "tds_xtype", 1, a => { int x; return Col.XTypes.TryGetValue(col(a[0]).TypeName, out x) ? (object)(long)x : null; });
            Bind(c, "tds_length", 1, a => (long)col(a[0]).StorageLength());
            Bind(c, "tds_charlen", 1, a => { Col k = col(a[0]); return k.Kind == 'n' || k.Kind == 'c' || k.Kind == 'x' ? (object)(long)(k.Len < 0 ? (k.TypeName == "image" || k.TypeName == "text" ? int.MaxValue : k.TypeName == "ntext" ? 1073741823 : -1) : k.Len) : null; });
            Bind(c, "tds_prec", 1, a => { Col k = col(a[0]); return (long)(k.Kind == 'd' ? k.Prec : k.Kind == 'i' ? new[] { 0, 3, 5, 0, 10, 0, 0, 0, 19 }[k.Len] : k.Kind == 'f' ? 53 : k.Kind == 'm' ? 19 : k.Kind == 't' ? 23 : k.Kind == 'b' ? 1 : k.Len); });
            Bind(c, "tds_scale", 1, a => { Col k = col(a[0]); return k.Kind == 'd' ? (object)(long)k.Scale : k.Kind == 'm' ? 4L : k.Kind == 't' ? 3L : null; });
        }

        private static void Bind(SQLiteConnection c, string name, int argc, Func<object[], object> f)
        {
            c.BindFunction(new SQLiteFunctionAttribute(name, argc, FunctionType.Scalar), new TsqlFunction(f));
        }

        private static string Unit(string u)
        {
            switch (u.Trim().ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return "y";
                case "month": case "mm": case "m": return "M";
                case "day": case "dd": case "d": case "dayofyear": case "dy": case "y": return "d";
                case "hour": case "hh": return "h";
                case "minute": case "mi": case "n": return "n";
                case "second": case "ss": case "s": return "s";
                default: return "ms";
            }
        }

        private static object DateAdd(string unit, object n, object date)
        {
            DateTime? d = Col.ToDate(date);
            if (d == null || n == null) return null;
            int k = (int)Col.ToLong(n);
            switch (Unit(unit))
            {
                case "y": return Col.DateText(d.Value.AddYears(k));
                case "M": return Col.DateText(d.Value.AddMonths(k));
                case "d": return Col.DateText(d.Value.AddDays(k));
                case "h": return Col.DateText(d.Value.AddHours(k));
                case "n": return Col.DateText(d.Value.AddMinutes(k));
                case "s": return Col.DateText(d.Value.AddSeconds(k));
                default: return Col.DateText(d.Value.AddMilliseconds(k));
            }
        }

        /// <summary>Counts the unit boundaries crossed from a to b, as SQL Server does.</summary>
        private static object DateDiff(string unit, object a, object b)
        {
            DateTime? x = Col.ToDate(a), y = Col.ToDate(b);
            if (x == null || y == null) return null;
            DateTime p = x.Value, q = y.Value;
            switch (Unit(unit))
            {
                case "y": return (long)(q.Year - p.Year);
                case "M": return (long)((q.Year - p.Year) * 12 + q.Month - p.Month);
                case "d": return (long)(q.Date - p.Date).TotalDays;
                case "h": return (long)(Trunc(q, TimeSpan.TicksPerHour) - Trunc(p, TimeSpan.TicksPerHour));
                case "n": return (long)(Trunc(q, TimeSpan.TicksPerMinute) - Trunc(p, TimeSpan.TicksPerMinute));
                case "s": return (long)(Trunc(q, TimeSpan.TicksPerSecond) - Trunc(p, TimeSpan.TicksPerSecond));
                default: return (long)(q - p).TotalMilliseconds;
            }
        }

        private static long Trunc(DateTime d, long unit) { return d.Ticks / unit; }

        private static object DatePart(string unit, object date)
        {
            DateTime? d = Col.ToDate(date);
            if (d == null) return null;
            switch (Unit(unit))
            {
                case "y": return (long)d.Value.Year;
                case "M": return (long)d.Value.Month;
                case "d": return (long)d.Value.Day;
                case "h": return (long)d.Value.Hour;
                case "n": return (long)d.Value.Minute;
                case "s": return (long)d.Value.Second;
                default: return (long)d.Value.Millisecond;
            }
        }

        /// <summary>Convert(type, value[, style]) for the types and date styles the project uses (23, 103, 108, 112, 120, 126).</summary>
        private static object Convert(string type, object v, object style)
        {
            if (v == null) return null;
            Col t = Col.FromDecl(type) ?? new Col { Kind = 'n', Len = -1 };
            switch (t.Kind)
            {
                case 't': { DateTime? d = Col.ToDate(v); return d == null ? null : Col.DateText(d.Value); }
                case 'i': case 'b': return Col.ToLong(v);
                case 'f': case 'd': case 'm': return Col.ToDouble(v);
                case 'x': return v;
            }
            string s = Col.ToText(v);
            DateTime? dt = v is string && s.Length >= 10 && s[4] == '-' ? Col.ToDate(v) : null;
            if (dt != null)
            {
                int st = style == null ? 0 : (int)Col.ToLong(style);
                string f = st == 23 ? "yyyy-MM-dd" : st == 103 ? "dd/MM/yyyy" : st == 108 ? "HH:mm:ss" : st == 112 ? "yyyyMMdd" : st == 120 ? "yyyy-MM-dd HH:mm:ss" : st == 126 ? "yyyy-MM-ddTHH:mm:ss.fff" : null;
                if (f != null) s = dt.Value.ToString(f, CultureInfo.InvariantCulture);
            }
            return t.Len > 0 && s.Length > t.Len ? s.Substring(0, t.Len) : s;
        }
    }
}
