// Stand-in for SQL Server: one client connection speaking TDS 7.4 as System.Data.SqlClient does:
// PRELOGIN (no encryption), LOGIN7 (any login; the database named in it must exist), SQL batches,
// RPC sp_executesql with parameters, transaction-manager requests (BeginTransaction, Commit,
// Rollback), attention. Statements run on the session's SQLite file after Translator has rewritten them.
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    public class TdsSession
    {
        private readonly TcpClient client;
        private readonly Stream net;
        private readonly Server server;
        public readonly int Spid;
        private int packetSize = 4096;
        private byte packetId;
        private string login = "sa", database = "master", loginDatabase = "master";
        private SQLiteConnection db;
        private bool inTran;
        private long tranDesc, lastDesc;
        private readonly List<string> tranTemps = new List<string>();
        private MemoryStream buf = new MemoryStream();
        private BinaryWriter o;

        public TdsSession(TcpClient client, Server server)
        {
            this.client = client;
            this.server = server;
            net = client.GetStream();
            Spid = server.NewSpid();
            o = new BinaryWriter(buf, Encoding.Unicode);
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte type, status;
                    byte[] msg = Read(out type, out status);
                    if (msg == null) break;
                    if ((status & 0x08) != 0) Reset();
                    switch (type)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: if (!Login(msg)) return; break;
                        case 0x01: Batch(msg); break;
                        case 0x03: Rpc(msg); break;
                        case 0x0E: TransactionManager(msg); break;
                        case 0x06: Done(0xFD, 0x20, 0, 0); Flush(); break;
                    }
                }
            }
            catch (IOException) { }
            catch (Exception ex) { Console.Error.WriteLine(ex); }
            finally
            {
                try { if (inTran) Exec("ROLLBACK"); } catch { }
                server.ReleaseTemps(this, null);
                if (db != null) db.Dispose();
                client.Close();
            }
        }

        // ---- packets ----

        private byte[] Read(out byte type, out byte status)
        {
            var msg = new MemoryStream();
            type = status = 0;
            byte[] head = new byte[8];
            do
            {
                if (!ReadFull(head, 8)) return null;
                type = head[0];
                status |= head[1];
                int len = (head[2] << 8) | head[3];
                byte[] body = new byte[len - 8];
                if (!ReadFull(body, body.Length)) return null;
                msg.Write(body, 0, body.Length);
            } while ((head[1] & 0x01) == 0);
            return msg.ToArray();
        }

        private bool ReadFull(byte[] b, int n)
        {
            for (int got = 0; got < n;)
            {
                int r = net.Read(b, got, n - got);
                if (r <= 0) return false;
                got += r;
            }
            return true;
        }

        private void Flush()
        {
            o.Flush();
            byte[] data = buf.ToArray();
            int max = packetSize - 8, pos = 0;
            do
            {
                int n = Math.Min(max, data.Length - pos);
                bool last = pos + n >= data.Length;
                byte[] head = { 0x04, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), (byte)(Spid >> 8), (byte)Spid, ++packetId, 0 };
                net.Write(head, 0, 8);
                net.Write(data, pos, n);
                pos += n;
            } while (pos < data.Length);
            net.Flush();
            buf.SetLength(0);
        }

        // ---- tokens ----

        private void BVarChar(string s) { o.Write((byte)s.Length); o.Write(Encoding.Unicode.GetBytes(s)); }
        private void UsVarChar(string s) { o.Write((ushort)s.Length); o.Write(Encoding.Unicode.GetBytes(s)); }

        private void Done(byte token, ushort status, ushort curCmd, long count)
        {
            o.Write(token); o.Write(status); o.Write(curCmd); o.Write(count);
        }

        private void EnvChange(byte type, byte[] newValue, byte[] oldValue, bool text)
        {
            o.Write((byte)0xE3);
            o.Write((ushort)(3 + newValue.Length + oldValue.Length));
            o.Write(type);
            o.Write((byte)(text ? newValue.Length / 2 : newValue.Length)); o.Write(newValue);
            o.Write((byte)(text ? oldValue.Length / 2 : oldValue.Length)); o.Write(oldValue);
        }

        private void EnvChange(byte type, string newValue, string oldValue)
        {
            EnvChange(type, Encoding.Unicode.GetBytes(newValue), Encoding.Unicode.GetBytes(oldValue), true);
        }

        private void Message(byte token, int number, byte cls, string text)
        {
            o.Write(token);
            const string serverName = "STANDIN";
            o.Write((ushort)(4 + 1 + 1 + 2 + text.Length * 2 + 1 + serverName.Length * 2 + 1 + 4));
            o.Write(number); o.Write((byte)1); o.Write(cls);
            UsVarChar(text); BVarChar(serverName); BVarChar(""); o.Write(1);
        }

        // ---- login ----

        private void PreLogin()
        {
            // VERSION 15.0.2000, ENCRYPTION not supported, INSTOPT, THREADID, MARS off
            byte[][] opts = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, BitConverter.GetBytes(Spid), new byte[] { 0 } };
            int offset = opts.Length * 5 + 1;
            for (int i = 0; i < opts.Length; i++)
            {
                o.Write((byte)i); o.Write((byte)(offset >> 8)); o.Write((byte)offset); o.Write((byte)0); o.Write((byte)opts[i].Length);
                offset += opts[i].Length;
            }
            o.Write((byte)0xFF);
            foreach (var b in opts) o.Write(b);
            Flush();
        }

        private bool Login(byte[] m)
        {
            int requested = BitConverter.ToInt32(m, 8);
            Func<int, string> str = at => Encoding.Unicode.GetString(m, BitConverter.ToUInt16(m, at), BitConverter.ToUInt16(m, at + 2) * 2);
            string user = str(40), dbName = str(68);
            login = user.Length > 0 ? user : Environment.UserName;
            if (dbName.Length == 0) dbName = "master";
            if (!server.Exists(dbName))
            {
                Message(0xAA, 4060, 11, string.Format("Cannot open database \"{0}\" requested by the login. The login failed.", dbName));
                Message(0xAA, 18456, 14, string.Format("Login failed for user '{0}'.", login));
                Done(0xFD, 0x02, 0, 0);
                Flush();
                return false;
            }
            Open(dbName);
            loginDatabase = dbName;
            EnvChange(1, dbName, "master");
            EnvChange(7, Col.Collation, new byte[0], false);
            string prog = "Microsoft SQL Server";
            o.Write((byte)0xAD); o.Write((ushort)(1 + 4 + 1 + prog.Length * 2 + 4));
            o.Write((byte)1); o.Write(new byte[] { 0x74, 0, 0, 0x04 });
            BVarChar(prog); o.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            int size = requested >= 512 && requested <= 32767 ? requested : 4096;
            EnvChange(4, size.ToString(), "4096");
            Done(0xFD, 0, 0, 0);
            Flush();
            packetSize = size;
            return true;
        }

        private void Open(string name)
        {
            if (db != null) db.Dispose();
            db = new SQLiteConnection("Data Source=" + server.DbPath(name) + ";Pooling=False;Journal Mode=Wal");
            db.Open();
            db.BusyTimeout = 10000;
            TsqlFunction.BindAll(db);
            database = name;
            Exec(Catalog.Views);
        }

        private void Reset()
        {
            if (inTran) { Exec("ROLLBACK"); inTran = false; }
            server.ReleaseTemps(this, tranTemps);
            tranTemps.Clear();
            if (!string.Equals(database, loginDatabase, StringComparison.OrdinalIgnoreCase)) Open(loginDatabase);
        }

        private void Exec(string sql)
        {
            using (var c = new SQLiteCommand(sql, db)) c.ExecuteNonQuery();
        }

        // ---- requests ----

        private static int SkipHeaders(byte[] m) { return BitConverter.ToInt32(m, 0); }

        private void Batch(byte[] m)
        {
            int p = SkipHeaders(m);
            string sql = Encoding.Unicode.GetString(m, p, m.Length - p);
            Run(sql, new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase), false);
            Flush();
        }

        private void Rpc(byte[] m)
        {
            var r = new BinaryReader(new MemoryStream(m), Encoding.Unicode);
            r.BaseStream.Position = SkipHeaders(m);
            while (r.BaseStream.Position < m.Length)
            {
                ushort nameLen = r.ReadUInt16();
                string proc = nameLen == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "#proc") : Encoding.Unicode.GetString(r.ReadBytes(nameLen * 2));
                r.ReadUInt16();
                var args = new List<KeyValuePair<string, object>>();
                while (r.BaseStream.Position < m.Length && m[r.BaseStream.Position] != 0x80 && m[r.BaseStream.Position] != 0xFF)
                {
                    string name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
                    r.ReadByte();
                    args.Add(new KeyValuePair<string, object>(name, Params.Read(r)));
                }
                bool more = r.BaseStream.Position < m.Length;
                if (more) r.ReadByte();
                if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && args.Count > 0)
                {
                    var pars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    foreach (var a in args.Skip(2)) pars[a.Key] = a.Value;
                    Run(args[0].Value as string ?? "", pars, true);
                }
                else
                {
                    Message(0xAA, 2812, 16, string.Format("Could not find stored procedure '{0}'.", proc));
                    Done(0xFE, 0x02, 0, 0);
                }
            }
            Flush();
        }

        private void TransactionManager(byte[] m)
        {
            int p = SkipHeaders(m);
            int type = BitConverter.ToUInt16(m, p);
            try
            {
                if (type == 5) Begin();
                else if (type == 7 || type == 8)
                {
                    int nameLen = m[p + 2];
                    if (type == 7) Commit(); else Rollback();
                    int flags = p + 3 + nameLen * 2 < m.Length ? m[p + 3 + nameLen * 2] : 0;
                    if ((flags & 1) != 0) Begin();
                }
                else if (type != 9) throw new SqlError(50000, "Transaction manager request " + type + " is not supported.");
                Done(0xFD, 0, 0, 0);
            }
            catch (SqlError e)
            {
                Message(0xAA, e.Number, 16, e.Message);
                Done(0xFD, 0x02, 0, 0);
            }
            Flush();
        }

        private void Begin()
        {
            if (inTran) return;
            Exec("BEGIN");
            inTran = true;
            tranDesc = ++lastDesc;
            EnvChange(8, BitConverter.GetBytes(tranDesc), new byte[0], false);
        }

        private void Commit()
        {
            if (!inTran) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            Exec("COMMIT");
            inTran = false;
            tranTemps.Clear();
            EnvChange(9, new byte[0], BitConverter.GetBytes(tranDesc), false);
        }

        private void Rollback()
        {
            if (!inTran) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            Exec("ROLLBACK");
            inTran = false;
            server.ReleaseTemps(this, tranTemps);
            tranTemps.Clear();
            EnvChange(10, new byte[0], BitConverter.GetBytes(tranDesc), false);
        }

        /// <summary>Runs a batch (or the statement of sp_executesql) statement by statement;
        /// the first error ends it.</summary>
        private void Run(string sql, Dictionary<string, object> pars, bool rpc)
        {
            var stmts = Translator.Split(sql);
            byte done = rpc ? (byte)0xFF : (byte)0xFD;
            try
            {
                foreach (var toks in stmts)
                {
                    foreach (var v in toks.Where(t => t.K == 'v' && !t.S.StartsWith("@@")))
                    {
                        if (!pars.ContainsKey(v.S)) throw new SqlError(137, string.Format("Must declare the scalar variable \"{0}\".", v.S));
                        v.S = pars.Keys.First(k => k.Equals(v.S, StringComparison.OrdinalIgnoreCase));
                    }
                    Statement(Translator.Translate(toks, login), pars, done);
                }
                if (rpc) { o.Write((byte)0x79); o.Write(0); Done(0xFE, 0, 0, 0); }
                else Done(0xFD, 0, 0, 0);
            }
            catch (Exception ex)
            {
                var e = ex as SqlError ?? Catalog.ErrorOf(ex);
                Message(0xAA, e.Number, 16, e.Message);
                Done(rpc ? (byte)0xFE : (byte)0xFD, 0x02, 0, 0);
            }
        }

        private void Statement(Stmt st, Dictionary<string, object> pars, byte done)
        {
            if (st.Cond != null && !CondHolds(st.Cond, pars)) { Done(done, 0x01, 0, 0); return; }
            switch (st.Kind)
            {
                case "use":
                    if (!server.Exists(st.Name)) throw new SqlError(911, string.Format("Database '{0}' does not exist. Make sure that the name is entered correctly.", st.Name));
                    string old = database;
                    Open(st.Name);
                    EnvChange(1, st.Name, old);
                    Message(0xAB, 5701, 0, string.Format("Changed database context to '{0}'.", st.Name));
                    break;
                case "createdb":
                    if (server.Exists(st.Name)) throw new SqlError(1801, string.Format("Database '{0}' already exists. Choose a different database name.", st.Name));
                    if (st.Name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || st.Name.StartsWith(".")) throw new SqlError(102, string.Format("Incorrect syntax near '{0}'.", st.Name));
                    using (var c = new SQLiteConnection("Data Source=" + server.DbPath(st.Name) + ";Pooling=False")) { c.Open(); }
                    break;
                case "begin": Begin(); break;
                case "commit": Commit(); break;
                case "rollback": Rollback(); break;
                case "altercol":
                case "checktable":
                    if (Scalar("SELECT count(*) FROM sqlite_master WHERE type='table' AND name=@t COLLATE NOCASE", st.Name) == 0)
                        throw new SqlError(4902, string.Format("Cannot find the object \"{0}\" because it does not exist or you do not have permissions.", st.Name));
                    if (st.Kind == "altercol" && Scalar("SELECT count(*) FROM pragma_table_info(@t) WHERE name=@c COLLATE NOCASE", st.Name, st.Name2) == 0)
                        throw new SqlError(4924, string.Format("ALTER TABLE ALTER COLUMN failed because column '{0}' does not exist in table '{1}'.", st.Name2, st.Name));
                    break;
                case "sql":
                    bool added = st.Temp != null && server.AddTemp(st.Temp, this, 4000);
                    try { foreach (string sql in st.Sql) Query(sql, pars, st.CurCmd, done); }
                    catch { if (added) server.ReleaseTemps(this, new[] { st.Temp }); throw; }
                    if (added && inTran) tranTemps.Add(st.Temp);
                    if (st.DropTemp != null) server.ReleaseTemps(this, new[] { st.DropTemp });
                    return;
            }
            Done(done, 0x01, 0, 0);
        }

        private bool CondHolds(string sql, Dictionary<string, object> pars)
        {
            using (var cmd = new SQLiteCommand(sql, db))
            {
                foreach (var p in pars) if (sql.IndexOf(p.Key, StringComparison.OrdinalIgnoreCase) >= 0) cmd.Parameters.AddWithValue(p.Key, p.Value ?? DBNull.Value);
                return Convert.ToInt64(cmd.ExecuteScalar()) == 1;
            }
        }

        private long Scalar(string sql, string t, string c = null)
        {
            using (var cmd = new SQLiteCommand(sql, db))
            {
                cmd.Parameters.AddWithValue("@t", t);
                if (c != null) cmd.Parameters.AddWithValue("@c", c);
                return (long)cmd.ExecuteScalar();
            }
        }

        private void Query(string sql, Dictionary<string, object> pars, byte curCmd, byte done)
        {
            if (sql.IndexOf("sysdatabases", StringComparison.OrdinalIgnoreCase) >= 0) Catalog.Fill(db, "sysdatabases", server.Databases());
            if (sql.IndexOf("sysobjects", StringComparison.OrdinalIgnoreCase) >= 0 && database.Equals("tempdb", StringComparison.OrdinalIgnoreCase)) Catalog.Fill(db, "sessiontemps", server.TempNames());
            using (var cmd = new SQLiteCommand(sql, db))
            {
                foreach (var p in pars) if (sql.IndexOf(p.Key, StringComparison.OrdinalIgnoreCase) >= 0) cmd.Parameters.AddWithValue(p.Key, p.Value ?? DBNull.Value);
                using (var rd = cmd.ExecuteReader())
                {
                    if (rd.FieldCount == 0)
                    {
                        int n = rd.RecordsAffected;
                        Done(done, (ushort)(curCmd != 0 ? 0x11 : 0x01), curCmd, Math.Max(n, 0));
                        return;
                    }
                    var rows = new List<object[]>();
                    while (rd.Read())
                    {
                        var row = new object[rd.FieldCount];
                        for (int i = 0; i < row.Length; i++)
                        {
                            switch (rd.GetFieldAffinity(i))
                            {
                                case TypeAffinity.Int64: row[i] = rd.GetInt64(i); break;
                                case TypeAffinity.Double: row[i] = rd.GetDouble(i); break;
                                case TypeAffinity.Text: row[i] = rd.GetString(i); break;
                                case TypeAffinity.Blob: row[i] = (byte[])rd.GetValue(i); break;
                                default: row[i] = null; break;
                            }
                        }
                        rows.Add(row);
                    }
                    var cols = new Col[rd.FieldCount];
                    for (int i = 0; i < cols.Length; i++)
                    {
                        cols[i] = Col.FromDecl(rd.GetDataTypeName(i)) ?? Col.FromValues(rows.Select(r => r[i]));
                        // an expression without alias has no name in SQL Server (SQLite names it by its text)
                        string name = rd.GetName(i);
                        cols[i].Name = name.IndexOfAny(new[] { '(', '\'' }) >= 0 ? "" : name;
                    }
                    o.Write((byte)0x81); o.Write((ushort)cols.Length);
                    foreach (var c in cols) { o.Write(0); o.Write((ushort)0x09); c.WriteTypeInfo(o); BVarChar(c.Name); }
                    foreach (var row in rows)
                    {
                        o.Write((byte)0xD1);
                        for (int i = 0; i < cols.Length; i++) cols[i].WriteValue(o, row[i]);
                    }
                    Done(done, 0x11, 0xC1, rows.Count);
                }
            }
        }
    }
}
