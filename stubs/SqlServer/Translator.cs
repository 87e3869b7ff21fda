// Stand-in for SQL Server: rewrites the T-SQL that this project sends into SQLite, token by token
// (no T-SQL grammar). What the project's code sends (003-007) and what becomes of it:
//   Create Database X / Use X / master..sysdatabases, SysDatabases (name)   -> a file X.db; session switch; temp table of the files
//   Create Table T (NumRegisto numeric (18,0) identity (1,1) [not null][, Constraint PK Primary Key (NumRegisto)]) -> "NumRegisto" INTEGER PRIMARY KEY AUTOINCREMENT (read back as numeric(18,0))
//   Create Table ##Lock... inside a transaction (E_MailKit lock)             -> TEMP table + a server-wide name lock, freed on rollback/drop/close
//   Select substring(name,..) from sysobjects Where Substring(name,1,6)='#WELIC' (licence count, tempdb) -> all sessions' #tables
//   Alter Table T Add C <type> null                                          -> ALTER TABLE T ADD COLUMN (char types COLLATE NOCASE, as SQL Server's CI collation)
//   Alter Table T Alter Column C <type>                                      -> checks the column exists (SQLite keeps any type)
//   Alter Table T With NoCheck add Constraint PK Primary Key [Non]Clustered (cols) -> CREATE UNIQUE INDEX PK /*PK*/
//   Create [Unique] [Clustered] Index IX on T (cols)                         -> CREATE [UNIQUE] INDEX IX ON T (cols)
//   Alter Table T [No]Check Constraint All / Truncate Table T                -> no-op (table checked) / DELETE FROM T
//   If <condition> <statement> -> the statement, run when SELECT CASE WHEN <condition> THEN 1 ELSE 0 END gives 1
//   object_id('T'[, 'U']) -> (SELECT id FROM sysobjects WHERE name = 'T'); col_length('T', 'C') -> 1 or null; sys.indexes -> sysindexes;  sysobjects, syscolumns, systypes, sysindexes, INFORMATION_SCHEMA.TABLES/COLUMNS -> TEMP views over sqlite_master (Session.cs)
//   Select Top n ... [order by]  (also in subqueries)                        -> ... LIMIT n
//   With (NoLock), dbo., [brackets], N'..', getdate(), IsNull, substring, Convert(type, x[, 23]),
//   DateAdd(d, n, x), DateDiff(minute|d, a, b), @@identity, SYSTEM_USER, IS_SRVROLEMEMBER,
//   'a'+x string concatenation, T.a+T.b (joins text, adds numbers), "alias = expr" select items, Insert Into T (cols) (Select ...)
//   Begin/Commit/Rollback Tran and Set ... statements are handled by the session.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    public class Tok
    {
        /// <summary>w word, i [identifier], s string, n number, v @variable, p punctuation, ' ' space.</summary>
        public char K;
        public string S;
        public Tok(char k, string s) { K = k; S = s; }
        public bool Is(string word) { return K == 'w' && string.Equals(S, word, StringComparison.OrdinalIgnoreCase); }
        public bool P(string p) { return K == 'p' && S == p; }
    }

    public class Stmt
    {
        public string Kind = "sql";   // sql, use, createdb, begin, commit, rollback, noop, altercol, checktable
        public string Name, Name2;    // database / table / column the kind works on
        public string Temp;           // #name or ##name this statement creates
        public string DropTemp;       // #name or ##name this statement drops
        public string Cond;           // If <condition>: SQL giving 1 when the statement is to run
        public byte CurCmd;           // TDS command code for DONE (select/insert/delete/update)
        public List<string> Sql = new List<string>();
    }

    public static class Translator
    {
        public static List<Tok> Tokenize(string sql)
        {
            var r = new List<Tok>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                if (char.IsWhiteSpace(c)) { while (i < n && char.IsWhiteSpace(sql[i])) i++; Space(r); }
                else if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; Space(r); }
                else if (c == '/' && i + 1 < n && sql[i + 1] == '*') { int e = sql.IndexOf("*/", i + 2); i = e < 0 ? n : e + 2; Space(r); }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\''))
                {
                    if (c != '\'') i++;
                    var sb = new StringBuilder();
                    i++;
                    while (i < n) { if (sql[i] == '\'') { if (i + 1 < n && sql[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } break; } sb.Append(sql[i++]); }
                    i++;
                    r.Add(new Tok('s', sb.ToString()));
                }
                else if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    var sb = new StringBuilder();
                    i++;
                    while (i < n) { if (sql[i] == close) { if (i + 1 < n && sql[i + 1] == close) { sb.Append(close); i += 2; continue; } break; } sb.Append(sql[i++]); }
                    i++;
                    r.Add(new Tok('i', sb.ToString()));
                }
                else if (c == '@') { int s = i++; while (i < n && (char.IsLetterOrDigit(sql[i]) || "_@#$".IndexOf(sql[i]) >= 0)) i++; r.Add(new Tok('v', sql.Substring(s, i - s))); }
                else if (char.IsLetter(c) || c == '_' || c == '#') { int s = i++; while (i < n && (char.IsLetterOrDigit(sql[i]) || "_#$".IndexOf(sql[i]) >= 0)) i++; r.Add(new Tok('w', sql.Substring(s, i - s))); }
                else if (char.IsDigit(c)) { int s = i++; while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++; r.Add(new Tok('n', sql.Substring(s, i - s))); }
                else { r.Add(new Tok('p', c.ToString())); i++; }
            }
            return r;
        }

        private static void Space(List<Tok> r) { if (r.Count == 0 || r[r.Count - 1].K != ' ') r.Add(new Tok(' ', " ")); }

        public static string Quote(string name) { return "\"" + name.Replace("\"", "\"\"") + "\""; }

        public static string Emit(IEnumerable<Tok> toks, string sep = "")
        {
            var sb = new StringBuilder();
            foreach (var t in toks)
            {
                if (sb.Length > 0) sb.Append(sep);
                sb.Append(t.K == 'i' || (t.K == 'w' && t.S.StartsWith("#")) ? Quote(t.S) : t.K == 's' ? "'" + t.S.Replace("'", "''") + "'" : t.S);
            }
            return sb.ToString();
        }

        /// <summary>Statements of a batch, split on ';'.</summary>
        public static List<List<Tok>> Split(string sql)
        {
            var all = new List<List<Tok>> { new List<Tok>() };
            foreach (var t in Tokenize(sql))
            {
                if (t.P(";")) all.Add(new List<Tok>());
                else all[all.Count - 1].Add(t);
            }
            return all.Where(s => s.Any(t => t.K != ' ')).ToList();
        }

        public static Stmt Translate(List<Tok> toks, string login)
        {
            var t = Clean(toks, login);
            var w = t.Where(x => x.K != ' ').ToList();
            Func<int, string> W = i => i < w.Count && w[i].K == 'w' ? w[i].S.ToUpperInvariant() : "";
            var st = new Stmt();
            string h0 = W(0), h1 = W(1);
            if (h0 == "IF")
            {
                // If <condition> <statement>: the statement runs when the condition holds
                int depth = 0, s = t.IndexOf(w[0]) + 1;
                for (; s < t.Count; s++)
                {
                    if (t[s].P("(")) depth++;
                    else if (t[s].P(")")) depth--;
                    else if (depth == 0 && t[s].K == 'w' && new[] { "CREATE", "ALTER", "INSERT", "UPDATE", "DELETE", "DROP" }.Contains(t[s].S.ToUpperInvariant())) break;
                }
                st = Translate(t.Skip(s).ToList(), login);
                st.Cond = "SELECT CASE WHEN " + Emit(t.Skip(t.IndexOf(w[0]) + 1).Take(s - t.IndexOf(w[0]) - 1)) + " THEN 1 ELSE 0 END";
                return st;
            }
            if (h0 == "USE") { st.Kind = "use"; st.Name = w[1].S; }
            else if (h0 == "CREATE" && h1 == "DATABASE") { st.Kind = "createdb"; st.Name = w[2].S; }
            else if (h0 == "BEGIN" && (h1 == "TRAN" || h1 == "TRANSACTION")) st.Kind = "begin";
            else if (h0 == "COMMIT") st.Kind = "commit";
            else if (h0 == "ROLLBACK") st.Kind = "rollback";
            else if (h0 == "SET" || (h0 == "SAVE" && h1.StartsWith("TRAN"))) st.Kind = "noop";
            else if (h0 == "TRUNCATE" && h1 == "TABLE") st.Sql.Add("DELETE FROM " + Emit(w.Skip(2), " "));
            else if (h0 == "ALTER" && h1 == "TABLE") AlterTable(w, st);
            else if (h0 == "DROP" && h1 == "TABLE" && w.Count > 2 && w[2].S.StartsWith("#")) { st.DropTemp = w[2].S; st.Sql.Add(Emit(w, " ")); }
            else if (h0 == "CREATE" && h1 == "TABLE") CreateTable(w, st);
            else if (h0 == "CREATE" && w.Any(x => x.Is("INDEX")))
            {
                var idx = w.Where(x => !x.Is("CLUSTERED") && !x.Is("NONCLUSTERED")).ToList();
                int close = idx.FindIndex(x => x.P(")"));
                st.Sql.Add(Emit(close < 0 ? idx : idx.Take(close + 1), " "));
            }
            else
            {
                t = SelectItems(t);
                t = InsertSelect(t);
                st.Sql.Add(Emit(t));
                st.CurCmd = h0 == "SELECT" ? (byte)0xC1 : h0 == "INSERT" ? (byte)0xC3 : h0 == "DELETE" ? (byte)0xC4 : h0 == "UPDATE" ? (byte)0xC5 : (byte)0;
            }
            return st;
        }

        /// <summary>Rewrites that hold in every statement: hints, schema prefixes, functions, concatenation.</summary>
        private static List<Tok> Clean(List<Tok> t, string login)
        {
            var r = new List<Tok>();
            for (int i = 0; i < t.Count; i++)
            {
                Tok x = t[i];
                int a = Next(t, i), b = Next(t, a), c = Next(t, b);
                // With (NoLock) / (NoLock)
                if (x.Is("WITH") && At(t, a).P("(") && At(t, b).Is("NOLOCK") && At(t, c).P(")")) { i = c; continue; }
                if (x.P("(") && At(t, a).Is("NOLOCK") && At(t, b).P(")")) { i = b; continue; }
                // db..name, db.dbo.name, dbo.name
                if ((x.K == 'w' || x.K == 'i') && a == i + 1 && At(t, a).P(".") && b == a + 1 && At(t, b).P(".")) { i = b; continue; }
                if ((x.K == 'w' || x.K == 'i') && a == i + 1 && At(t, a).P(".") && Dbo(At(t, b)) && At(t, c).P(".")) { i = c; continue; }
                if (Dbo(x) && a == i + 1 && At(t, a).P(".")) { i = a; continue; }
                if (x.K == 's' && x.S.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) x = new Tok('s', x.S.Substring(4));
                if (x.Is("sys") && At(t, a).P(".") && At(t, b).Is("indexes")) { r.Add(new Tok('w', "(SELECT name, id AS object_id FROM sysindexes)")); i = b; continue; }
                if (x.Is("INFORMATION_SCHEMA") && At(t, a).P(".")) { r.Add(new Tok('i', "INFORMATION_SCHEMA_" + At(t, b).S.ToUpperInvariant())); i = b; continue; }
                if (x.K == 'w' && At(t, a).P("("))
                {
                    string f = x.S.ToUpperInvariant();
                    if (f == "ISNULL") { r.Add(new Tok('w', "IFNULL")); continue; }
                    if (f == "OBJECT_ID" || f == "COL_LENGTH")
                    {
                        // Object_ID(name[, type]) -> the object's id; Col_Length(table, column) -> 1 when the column exists, else null
                        int depth = 0, comma = -1, e = a + 1;
                        for (; e < t.Count && !(depth == 0 && t[e].P(")")); e++)
                        {
                            if (t[e].P("(")) depth++;
                            else if (t[e].P(")")) depth--;
                            else if (t[e].P(",") && depth == 0 && comma < 0) comma = e;
                        }
                        int end = comma < 0 ? e : comma;
                        if (f == "COL_LENGTH") { r.Add(new Tok('p', "(")); r.Add(new Tok('w', "SELECT 1 FROM syscolumns WHERE id =")); }
                        r.Add(new Tok('p', "(")); r.Add(new Tok('w', "SELECT id FROM sysobjects WHERE name ="));
                        r.AddRange(Clean(t.GetRange(a + 1, end - a - 1), login));
                        if (f == "COL_LENGTH") { r.Add(new Tok('p', ")")); r.Add(new Tok('w', "AND name =")); r.AddRange(Clean(t.GetRange(comma + 1, e - comma - 1), login)); }
                        r.Add(new Tok('p', ")"));
                        i = e; continue;
                    }
                    if (f == "SUBSTRING") { r.Add(new Tok('w', "SUBSTR")); continue; }
                    if (f == "SCOPE_IDENTITY" || f == "SUSER_SNAME")
                    {
                        int e = Next(t, a);
                        r.Add(f == "SUSER_SNAME" ? new Tok('s', login) : new Tok('w', "last_insert_rowid()"));
                        i = e; continue;
                    }
                    if (f == "DATEDIFF" || f == "DATEADD" || f == "DATEPART" || f == "CONVERT")
                    {
                        // the first argument (a date part or a type) becomes a string for the function
                        int depth = 0, e = a + 1;
                        for (; e < t.Count; e++)
                        {
                            if (t[e].P("(")) depth++;
                            else if (t[e].P(")")) depth--;
                            else if (t[e].P(",") && depth == 0) break;
                        }
                        r.Add(x); r.Add(new Tok('p', "("));
                        r.Add(new Tok('s', Emit(t.Skip(a + 1).Take(e - a - 1)).Trim().Replace("\"", "")));
                        i = e - 1; continue;
                    }
                }
                if (x.K == 'v' && x.S.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase)) { r.Add(new Tok('w', "last_insert_rowid()")); continue; }
                if (x.Is("SYSTEM_USER")) { r.Add(new Tok('s', login)); continue; }
                if (x.P("+") && (Prev(r).K == 's' || At(t, a).K == 's')) { r.Add(new Tok('p', "||")); continue; }
                if (x.P("+") && Name(At(t, a)))
                {
                    // column + column: text joins, numbers add (SQLite's + only adds)
                    int le = r.Count - 1;
                    while (le >= 0 && r[le].K == ' ') le--;
                    int ls = le, re = a;
                    while (ls >= 2 && r[ls - 1].P(".") && Name(r[ls - 2])) ls -= 2;
                    while (At(t, re + 1).P(".") && Name(At(t, re + 2))) re += 2;
                    if (le >= 0 && Name(r[le]) && !At(t, re + 1).P("("))
                    {
                        var left = r.GetRange(ls, le - ls + 1);
                        r.RemoveRange(ls, r.Count - ls);
                        r.Add(new Tok('w', "tsql_add")); r.Add(new Tok('p', "("));
                        r.AddRange(left); r.Add(new Tok('p', ",")); r.AddRange(t.GetRange(a, re - a + 1)); r.Add(new Tok('p', ")"));
                        i = re; continue;
                    }
                }
                r.Add(x);
            }
            return r;
        }

        private static readonly string[] keywords = { "CASE", "END", "SELECT", "NULL", "AND", "OR", "NOT", "THEN", "ELSE", "WHEN", "FROM", "WHERE", "SET" };
        private static bool Name(Tok x) { return x.K == 'i' || (x.K == 'w' && !keywords.Contains(x.S.ToUpperInvariant())); }

        private static bool Dbo(Tok x) { return (x.K == 'w' || x.K == 'i') && x.S.Equals("dbo", StringComparison.OrdinalIgnoreCase); }

        private static int Next(List<Tok> t, int i) { i++; while (i < t.Count && t[i].K == ' ') i++; return i; }
        private static Tok At(List<Tok> t, int i) { return i < t.Count ? t[i] : new Tok(' ', ""); }
        private static Tok Prev(List<Tok> r) { for (int i = r.Count - 1; i >= 0; i--) if (r[i].K != ' ') return r[i]; return new Tok(' ', ""); }

        private class Frame { public string Limit; public bool InList; public string Alias; }

        /// <summary>Select Top n -> LIMIT n at the end of that select (statement or parenthesis);
        /// "alias = expr" items -> "expr AS alias".</summary>
        private static List<Tok> SelectItems(List<Tok> t)
        {
            var r = new List<Tok>();
            var stack = new Stack<Frame>();
            var cur = new Frame();
            Action<Frame> endItem = f => { if (f.Alias != null) { r.Add(new Tok(' ', " ")); r.Add(new Tok('w', "AS")); r.Add(new Tok(' ', " ")); r.Add(new Tok('i', f.Alias)); f.Alias = null; } };
            Func<int, int> itemStart = i =>
            {
                int a = Next(t, i), b = Next(t, a);
                if ((At(t, a).K == 'w' || At(t, a).K == 'i') && At(t, b).P("=") && !At(t, Next(t, b)).P("=")) { cur.Alias = t[a].S; return b; }
                return i;
            };
            for (int i = 0; i < t.Count; i++)
            {
                Tok x = t[i];
                if (x.P("(")) { r.Add(x); stack.Push(cur); cur = new Frame(); continue; }
                if (x.P(")") && stack.Count > 0)
                {
                    endItem(cur);
                    if (cur.Limit != null) r.Add(new Tok('w', " LIMIT " + cur.Limit));
                    cur = stack.Pop(); r.Add(x); continue;
                }
                if (x.Is("SELECT"))
                {
                    r.Add(x); cur.InList = true;
                    int a = Next(t, i);
                    if (At(t, a).Is("DISTINCT")) { r.Add(new Tok(' ', " ")); r.Add(t[a]); i = a; a = Next(t, i); }
                    if (At(t, a).Is("TOP"))
                    {
                        int b = Next(t, a);
                        if (At(t, b).P("(")) { cur.Limit = At(t, Next(t, b)).S; i = Next(t, Next(t, b)); }
                        else { cur.Limit = At(t, b).S; i = b; }
                        r.Add(new Tok(' ', " "));
                    }
                    i = itemStart(i);
                    continue;
                }
                if (cur.InList && x.P(",")) { endItem(cur); r.Add(x); i = itemStart(i); continue; }
                if (cur.InList && (x.Is("FROM") || x.Is("INTO"))) { endItem(cur); cur.InList = false; }
                r.Add(x);
            }
            endItem(cur);
            if (cur.Limit != null) r.Add(new Tok('w', " LIMIT " + cur.Limit));
            return r;
        }

        /// <summary>Insert Into T (cols) (Select ...) -> Insert Into T (cols) Select ...</summary>
        private static List<Tok> InsertSelect(List<Tok> t)
        {
            int first = t.FindIndex(x => x.K != ' ');
            if (first < 0 || !t[first].Is("INSERT")) return t;
            int open = t.FindIndex(x => x.P("("));
            if (open < 0) return t;
            int depth = 0, close = open;
            for (; close < t.Count; close++) { if (t[close].P("(")) depth++; else if (t[close].P(")") && --depth == 0) break; }
            int p = Next(t, close);
            if (!At(t, p).P("(") || !At(t, Next(t, p)).Is("SELECT")) return t;
            int last = t.FindLastIndex(x => x.P(")"));
            var r = new List<Tok>(t);
            r.RemoveAt(last);
            r.RemoveAt(p);
            return r;
        }

        private static void CreateTable(List<Tok> w, Stmt st)
        {
            string name = w[2].S;
            var defs = Items(w, 3);
            // the identity column is already SQLite's primary key: a Primary Key constraint on it goes
            if (defs.Any(d => d.Any(x => x.Is("IDENTITY")))) defs = defs.Where(d => !(d[0].Is("CONSTRAINT") && d.Any(x => x.Is("PRIMARY")))).ToList();
            var cols = defs.Select(ColumnDef).ToList();
            bool temp = name.StartsWith("#");
            if (temp) st.Temp = name;
            st.Sql.Add(string.Format("CREATE {0}TABLE {1} ({2})", temp ? "TEMP " : "", Quote(name), string.Join(", ", cols)));
        }

        private static void AlterTable(List<Tok> w, Stmt st)
        {
            string table = w[2].S;
            var rest = w.Skip(3).ToList();
            if (rest.Count > 1 && rest[0].Is("WITH")) rest = rest.Skip(2).ToList();
            if (rest.Count > 1 && rest[0].Is("ALTER") && rest[1].Is("COLUMN")) { st.Kind = "altercol"; st.Name = table; st.Name2 = rest[2].S; return; }
            if (rest.Count > 2 && (rest[0].Is("CHECK") || rest[0].Is("NOCHECK")) && rest[1].Is("CONSTRAINT")) { st.Kind = "checktable"; st.Name = table; return; }
            if (rest.Count > 4 && rest[0].Is("ADD") && rest[1].Is("CONSTRAINT"))
            {
                int open = rest.FindIndex(x => x.P("(")), close = rest.FindIndex(x => x.P(")"));
                string cols = Emit(rest.Skip(open + 1).Take(close - open - 1), " ");
                string marker = rest[3].Is("PRIMARY") ? " /*PK*/" : "";
                st.Sql.Add(string.Format("CREATE UNIQUE INDEX {0}{1} ON {2} ({3})", Quote(rest[2].S), marker, Quote(table), cols));
                return;
            }
            if (rest.Count > 1 && rest[0].Is("ADD"))
            {
                foreach (var def in Items(rest, 1, false))
                    st.Sql.Add(string.Format("ALTER TABLE {0} ADD COLUMN {1}", Quote(table), ColumnDef(def)));
                return;
            }
            st.Sql.Add(Emit(w, " "));
        }

        /// <summary>Comma-separated items from index start, inside the parenthesis there (paren) or to the end.</summary>
        private static List<List<Tok>> Items(List<Tok> w, int start, bool paren = true)
        {
            var items = new List<List<Tok>> { new List<Tok>() };
            int depth = 0;
            for (int i = start; i < w.Count; i++)
            {
                Tok x = w[i];
                if (x.P("(")) { depth++; if (paren && depth == 1) continue; }
                if (x.P(")")) { depth--; if (paren && depth == 0) break; }
                if (x.P(",") && depth == (paren ? 1 : 0)) { items.Add(new List<Tok>()); continue; }
                items[items.Count - 1].Add(x);
            }
            return items.Where(i => i.Count > 0).ToList();
        }

        private static readonly string[] charTypes = { "CHAR", "VARCHAR", "NCHAR", "NVARCHAR", "TEXT", "NTEXT", "XML" };

        private static string ColumnDef(List<Tok> d)
        {
            if (d.Any(x => x.Is("IDENTITY"))) return Quote(d[0].S) + " INTEGER PRIMARY KEY AUTOINCREMENT";
            var r = new List<Tok>();
            for (int i = 0; i < d.Count; i++)
            {
                if (d[i].Is("CLUSTERED") || d[i].Is("NONCLUSTERED")) continue;
                if (d[i].Is("MAX")) { r.Add(new Tok('n', "-1")); continue; }
                if (d[i].Is("DEFAULT") && i + 2 < d.Count && d[i + 2].P("("))
                {
                    // SQLite takes an expression default only in parentheses: Default getdate() -> DEFAULT (getdate())
                    r.Add(d[i]); r.Add(new Tok('p', "(")); r.Add(d[i + 1]); r.Add(d[i + 2]); r.Add(d[i + 3]); r.Add(new Tok('p', ")"));
                    i += 3; continue;
                }
                r.Add(d[i]);
            }
            string s = Emit(r, " ");
            if (d.Count > 1 && charTypes.Contains(d[1].S.ToUpperInvariant()) && !d.Any(x => x.Is("COLLATE"))) s += " COLLATE NOCASE";
            return s;
        }
    }
}
