// Stand-in for SQL Server: its system catalog as SQLite TEMP views over sqlite_master (sysobjects,
// in tempdb with every session's temporary tables,
// syscolumns, systypes with sysname as nvarchar's user type 256, sysindexes, sysdatabases, INFORMATION_SCHEMA), SQLite errors turned into
// SQL Server's numbers and messages, and RPC parameter values as SqlClient sends them.
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public static class Catalog
    {
        private const string Tables = "FROM sqlite_master m WHERE m.type IN ('table','view') AND m.name NOT LIKE 'sqlite%'";
        private const string Columns = "FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type IN ('table','view') AND m.name NOT LIKE 'sqlite%'";

        public static readonly string Views = string.Join(";\n", new[]
        {
            "CREATE TEMP TABLE sessiontemps (name TEXT COLLATE NOCASE, id INTEGER)",
            "CREATE TEMP VIEW sysobjects AS SELECT m.name COLLATE NOCASE AS name, m.rowid AS id, "
                + "CASE WHEN m.type = 'table' THEN 'U' WHEN m.type = 'view' THEN 'V' ELSE 'PK' END COLLATE NOCASE AS xtype, "
                + "CASE WHEN m.type = 'table' THEN 'U' WHEN m.type = 'view' THEN 'V' ELSE 'K' END COLLATE NOCASE AS type, 1 AS uid, "
                + "CASE WHEN m.type = 'index' THEN (SELECT t.rowid FROM sqlite_master t WHERE t.type = 'table' AND t.name = m.tbl_name) ELSE 0 END AS parent_obj "
                + "FROM sqlite_master m WHERE m.name NOT LIKE 'sqlite%' AND (m.type IN ('table','view') OR m.sql LIKE '%/*PK*/%') "
                + "UNION ALL SELECT name, -id, 'U', 'U', 1, 0 FROM temp.sessiontemps",
            "CREATE TEMP VIEW syscolumns AS SELECT p.name COLLATE NOCASE AS name, m.rowid AS id, p.cid + 1 AS colid, p.cid + 1 AS colorder, "
                + "tds_xtype(p.type) AS xtype, tds_xtype(p.type) AS xusertype, tds_length(p.type) AS length, tds_prec(p.type) AS prec, tds_scale(p.type) AS scale, "
                + "CASE WHEN p.[notnull] = 1 OR p.pk = 1 THEN 0 ELSE 1 END AS isnullable " + Columns,
            "CREATE TEMP TABLE systypes (name TEXT COLLATE NOCASE, xtype INTEGER, xusertype INTEGER)",
            "INSERT INTO systypes " + string.Join(" UNION ALL ", Col.XTypes.Select(t => string.Format("SELECT '{0}', {1}, {1}", t.Key, t.Value))) + " UNION ALL SELECT 'sysname', 231, 256",
            "CREATE TEMP VIEW sysindexes AS SELECT m.name COLLATE NOCASE AS name, t.rowid AS id, m.rowid AS indid FROM sqlite_master m "
                + "JOIN sqlite_master t ON t.type = 'table' AND t.name = m.tbl_name WHERE m.type = 'index' AND m.name NOT LIKE 'sqlite%'",
            "CREATE TEMP VIEW INFORMATION_SCHEMA_TABLES AS SELECT 'dbo' AS TABLE_SCHEMA, m.name COLLATE NOCASE AS TABLE_NAME, "
                + "CASE m.type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE " + Tables,
            "CREATE TEMP VIEW INFORMATION_SCHEMA_COLUMNS AS SELECT 'dbo' AS TABLE_SCHEMA, m.name COLLATE NOCASE AS TABLE_NAME, p.name COLLATE NOCASE AS COLUMN_NAME, "
                + "p.cid + 1 AS ORDINAL_POSITION, tds_typename(p.type) AS DATA_TYPE, CASE WHEN p.[notnull] = 1 OR p.pk = 1 THEN 'NO' ELSE 'YES' END AS IS_NULLABLE, "
                + "tds_charlen(p.type) AS CHARACTER_MAXIMUM_LENGTH, p.dflt_value AS COLUMN_DEFAULT " + Columns,
            "CREATE TEMP TABLE sysdatabases (name TEXT COLLATE NOCASE, dbid INTEGER)",
        });

        /// <summary>Refills temp.sysdatabases (the database files) or temp.sessiontemps (all sessions' temporary tables).</summary>
        public static void Fill(SQLiteConnection db, string table, List<string> names)
        {
            using (var cmd = new SQLiteCommand("DELETE FROM temp." + table, db)) cmd.ExecuteNonQuery();
            for (int i = 0; i < names.Count; i++)
                using (var cmd = new SQLiteCommand("INSERT INTO temp." + table + " VALUES (@n, @i)", db))
                {
                    cmd.Parameters.AddWithValue("@n", names[i]);
                    cmd.Parameters.AddWithValue("@i", i + 1);
                    cmd.ExecuteNonQuery();
                }
        }

        private static readonly (string pattern, int number, string message)[] errors =
        {
            (@"no such table: (?:\w+\.)?(.+)", 208, "Invalid object name '{0}'."),
            (@"no such column: (.+)", 207, "Invalid column name '{0}'."),
            (@"(?:table|view) ""?([^""]+)""? already exists", 2714, "There is already an object named '{0}' in the database."),
            (@"index (.+) already exists", 1913, "The operation failed because an index or statistics with name '{0}' already exists."),
            (@"duplicate column name: (.+)", 2705, "Column names in each table must be unique. Column name '{0}' is specified more than once."),
            (@"UNIQUE constraint failed: (.+)", 2601, "Cannot insert duplicate key row in object with unique index on '{0}'."),
            (@"NOT NULL constraint failed: (.+)", 515, "Cannot insert the value NULL into column '{0}'; column does not allow nulls."),
            (@"database is locked", 1222, "Lock request time out period exceeded."),
            (@"near ""?([^"":]+)""?: syntax error", 102, "Incorrect syntax near '{0}'."),
        };

        public static SqlError ErrorOf(Exception ex)
        {
            string text = ex.Message.Split('\n').Last().Trim();
            foreach (var e in errors)
            {
                var m = Regex.Match(text, e.pattern);
                if (m.Success) return Make(e.number, string.Format(e.message, m.Groups.Count > 1 ? m.Groups[1].Value : ""));
            }
            return Make(50000, text);
        }

        private static SqlError Make(int number, string message) { return new SqlError(number, message); }
    }

    /// <summary>An error sent to the client as an ERROR token (a SqlException there).</summary>
    public class SqlError : Exception
    {
        public readonly int Number;
        public SqlError(int number, string message) : base(message) { Number = number; }
    }

    /// <summary>Values of RPC parameters (TYPE_INFO and data), as SQLite values: long, double, text
    /// (dates as "yyyy-MM-dd HH:mm:ss.fff"), byte[] or null.</summary>
    public static class Params
    {
        public static object Read(BinaryReader r)
        {
            byte type = r.ReadByte();
            switch (type)
            {
                case 0x1F: return null;
                case 0x30: return (long)r.ReadByte();
                case 0x34: return (long)r.ReadInt16();
                case 0x38: return (long)r.ReadInt32();
                case 0x7F: return r.ReadInt64();
                case 0x32: return (long)r.ReadByte();
                case 0x3B: return (double)r.ReadSingle();
                case 0x3E: return r.ReadDouble();
                case 0x3C: return Money(r, 8);
                case 0x7A: return Money(r, 4);
                case 0x3D: return ReadDateTime(r, 8);
                case 0x3A: return ReadDateTime(r, 4);
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    {
                        r.ReadByte();
                        int len = r.ReadByte();
                        if (len == 0) return null;
                        switch (type)
                        {
                            case 0x26: case 0x68: { byte[] b = r.ReadBytes(len); long v = 0; for (int i = len - 1; i >= 0; i--) v = (v << 8) | b[i]; return len == 1 ? v : len == 2 ? (long)(short)v : len == 4 ? (long)(int)v : v; }
                            case 0x6D: return len == 4 ? (double)r.ReadSingle() : r.ReadDouble();
                            case 0x6E: return Money(r, len);
                            case 0x6F: return ReadDateTime(r, len);
                            default: return new Guid(r.ReadBytes(16)).ToString().ToUpperInvariant();
                        }
                    }
                case 0x6A: case 0x6C:
                    {
                        r.ReadByte(); r.ReadByte(); byte scale = r.ReadByte();
                        int len = r.ReadByte();
                        if (len == 0) return null;
                        bool positive = r.ReadByte() == 1;
                        byte[] b = r.ReadBytes(len - 1);
                        var ints = new int[4];
                        for (int i = 0; i < b.Length; i++) ints[i / 4] |= b[i] << (8 * (i % 4));
                        return (double)new decimal(ints[0], ints[1], ints[2], !positive, scale);
                    }
                case 0x28: { int len = r.ReadByte(); return len == 0 ? null : Col.DateText(new DateTime(1, 1, 1).AddDays(Int(r.ReadBytes(3)))); }
                case 0x29: case 0x2A: case 0x2B:
                    {
                        byte scale = r.ReadByte();
                        int len = r.ReadByte();
                        if (len == 0) return null;
                        int timeLen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                        long t = Int(r.ReadBytes(timeLen));
                        for (int i = scale; i < 7; i++) t *= 10;
                        var d = type == 0x29 ? new DateTime(1900, 1, 1) : new DateTime(1, 1, 1).AddDays(Int(r.ReadBytes(3)));
                        if (type == 0x2B) r.ReadInt16();
                        return Col.DateText(d.AddTicks(t));
                    }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
                    {
                        ushort max = r.ReadUInt16();
                        bool text = type != 0xA5 && type != 0xAD;
                        if (text) r.ReadBytes(5);
                        byte[] data;
                        if (max == 0xFFFF) data = Plp(r);
                        else { ushort len = r.ReadUInt16(); data = len == 0xFFFF ? null : r.ReadBytes(len); }
                        return Decode(data, type);
                    }
                case 0x23: case 0x63: case 0x22:
                    {
                        r.ReadInt32();
                        if (type != 0x22) r.ReadBytes(5);
                        int len = r.ReadInt32();
                        return Decode(len < 0 ? null : r.ReadBytes(len), type);
                    }
                case 0xF1:
                    r.ReadByte();
                    return Decode(Plp(r), 0xE7);
            }
            throw new NotSupportedException("Parameter type 0x" + type.ToString("X2") + " is not supported by the stand-in.");
        }

        private static object Decode(byte[] data, byte type)
        {
            if (data == null) return null;
            if (type == 0xE7 || type == 0xEF || type == 0x63) return Encoding.Unicode.GetString(data);
            if (type == 0xA7 || type == 0xAF || type == 0x23) return Col.Ansi.GetString(data);
            return data;
        }

        private static byte[] Plp(BinaryReader r)
        {
            ulong total = r.ReadUInt64();
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            for (int n = r.ReadInt32(); n > 0; n = r.ReadInt32()) ms.Write(r.ReadBytes(n), 0, n);
            return ms.ToArray();
        }

        private static long Int(byte[] b) { long v = 0; for (int i = b.Length - 1; i >= 0; i--) v = (v << 8) | b[i]; return v; }

        private static double Money(BinaryReader r, int len)
        {
            long units = len == 4 ? r.ReadInt32() : ((long)r.ReadInt32() << 32) | r.ReadUInt32();
            return (double)(units / 10000m);
        }

        private static string ReadDateTime(BinaryReader r, int len)
        {
            var d = new DateTime(1900, 1, 1);
            if (len == 4) return Col.DateText(d.AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16()));
            int days = r.ReadInt32();
            uint ticks = r.ReadUInt32();
            return Col.DateText(d.AddDays(days).AddMilliseconds(Math.Round(ticks / 0.3)));
        }
    }
}
