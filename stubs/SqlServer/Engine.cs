// Stand-in for Microsoft SQL Server: runs a session's batches, procedures (db/procs/<Name>.sql) and
// transactions on its own SQLite connection, turning the T-SQL the code sends into SQLite's, and
// registers raiserror() and the scalar functions of db/functions/<Name>.sql.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

class Engine : IDisposable
{
    /// <summary>
    /// Dates are bound as text to the whole second, so any fraction of a second is lost; SQL
    /// Server's datetime keeps it to about three milliseconds.
    /// </summary>
    const string Iso = "yyyy-MM-dd HH:mm:ss";
    readonly SqliteConnection c; readonly sqlite3 h; readonly string dir; readonly Tds o;
    SqliteTransaction tx; long txId; string raised;

    public Engine(SqliteConnection conn, string d, Tds output)
    {
        c = conn; h = c.Handle; dir = d; o = output;
        // Each statement waits at most 10 seconds for a lock held by another connection before
        // failing, while SQL Server by default (LOCK_TIMEOUT -1) waits without a limit.
        raw.sqlite3_busy_timeout(h, 10000);
        Fn("raiserror", (x, _, a) => raw.sqlite3_result_error(x, raised = Convert.ToString(Val(a[0]), CultureInfo.InvariantCulture)));
        string fd = Path.Combine(dir, "functions");
        if (Directory.Exists(fd))
            foreach (var f in Directory.GetFiles(fd, "*.sql")) { string n = Path.GetFileNameWithoutExtension(f); Fn(n, (x, _, a) => Call(x, n, a)); }
    }

    public void Dispose() => c.Dispose();

    void Fn(string name, delegate_function_scalar f) => raw.sqlite3_create_function(h, name, -1, 1 /* UTF8 */, null, f);

    // A scalar function: the file's one SELECT over ?1..?n, run on this connection (inside its transaction).
    void Call(sqlite3_context x, string name, sqlite3_value[] a)
    {
        try
        {
            var args = a.Select(Val).ToArray();
            var r = Run(File.ReadAllText(Path.Combine(dir, "functions", name + ".sql")),
                n => int.TryParse(n.TrimStart('?'), out int i) && i >= 1 && i <= args.Length ? args[i - 1] : null).FirstOrDefault();
            object v = r?.Rows.Count > 0 ? r.Rows[0][0] : null;
            if (v == null) raw.sqlite3_result_null(x);
            else if (v is long l) raw.sqlite3_result_int64(x, l);
            else raw.sqlite3_result_double(x, (double)v);
        }
        catch (Exception e) { raw.sqlite3_result_error(x, e.Message); }
    }

    static object Val(sqlite3_value v) => raw.sqlite3_value_type(v) switch
    {
        raw.SQLITE_INTEGER => raw.sqlite3_value_int64(v),
        raw.SQLITE_TEXT => raw.sqlite3_value_text(v).utf8_to_string(),
        _ => null
    };

    // Runs every statement of sql; bind gives the value of a parameter by its name (@x or ?n).
    List<Res> Run(string sql, Func<string, object> bind)
    {
        var list = new List<Res>();
        while (!string.IsNullOrWhiteSpace(sql))
        {
            raised = null;
            if (raw.sqlite3_prepare_v2(h, sql, out sqlite3_stmt st, out string tail) != 0) throw Fail();
            sql = tail;
            using (st)
            {
                if (st.IsInvalid) continue;
                for (int i = 1; i <= raw.sqlite3_bind_parameter_count(st); i++)
                {
                    object v = bind(raw.sqlite3_bind_parameter_name(st, i).utf8_to_string());
                    if (v == null) raw.sqlite3_bind_null(st, i);
                    else if (v is string s) raw.sqlite3_bind_text(st, i, s);
                    else if (v is DateTime d) raw.sqlite3_bind_text(st, i, d.ToString(Iso, CultureInfo.InvariantCulture));
                    else if (v is double || v is float || v is decimal) raw.sqlite3_bind_double(st, i, Convert.ToDouble(v));
                    else raw.sqlite3_bind_int64(st, i, Convert.ToInt64(v));
                }
                int n = raw.sqlite3_column_count(st), rc;
                var r = new Res();
                if (n > 0)
                {
                    r.Names = Enumerable.Range(0, n).Select(i => raw.sqlite3_column_name(st, i).utf8_to_string()).ToArray();
                    r.Decl = Enumerable.Range(0, n).Select(i => raw.sqlite3_column_decltype(st, i).utf8_to_string()).ToArray();
                }
                while ((rc = raw.sqlite3_step(st)) == raw.SQLITE_ROW)
                    r.Rows.Add(Enumerable.Range(0, n).Select(i => raw.sqlite3_column_type(st, i) switch
                    {
                        raw.SQLITE_INTEGER => raw.sqlite3_column_int64(st, i),
                        raw.SQLITE_FLOAT => raw.sqlite3_column_double(st, i),
                        raw.SQLITE_TEXT => (object)raw.sqlite3_column_text(st, i).utf8_to_string(),
                        _ => null
                    }).ToArray());
                if (rc != raw.SQLITE_DONE) throw Fail();
                string w = Regex.Match(raw.sqlite3_sql(st).utf8_to_string(), @"^\s*(\w+)").Groups[1].Value.ToLowerInvariant();
                r.Cmd = (ushort)(w == "insert" ? 0xC3 : w == "update" ? 0xC5 : w == "delete" ? 0xC4 : 0);
                r.Changes = raw.sqlite3_changes(h);
                list.Add(r);
            }
        }
        return list;
    }

    /// <summary>
    /// Every failure, whether from raiserror or from SQLite, comes out as error 50000; SQL Server
    /// gives 50000 only to raiserror with a message text and uses its own numbers for other errors,
    /// such as 2627 for a duplicate key.
    /// </summary>
    SqlErr Fail() => new SqlErr(50000, raised ?? raw.sqlite3_errmsg(h).utf8_to_string());

    // Transaction manager request: 5 begin, 7 commit, 8 rollback; answered with ENVCHANGE 8/9/10.
    public void Tran(int type)
    {
        var id = Tds.Var(BitConverter.GetBytes(txId));
        // Only begin, commit and rollback requests are handled; other requests that SQL Server
        // accepts, such as saving a transaction point, raise an error here.
        if (type == 5)
        {
            if (tx != null) throw new SqlErr(50000, "A transaction is already open on this connection.");
            tx = c.BeginTransaction();
            o.Env(8, Tds.Var(BitConverter.GetBytes(++txId)), new byte[1]);
        }
        else if (type == 7 || type == 8)
        {
            if (tx == null) throw new SqlErr(3902, "The transaction request has no corresponding BEGIN TRANSACTION.");
            var t = tx; tx = null;
            if (type == 7) t.Commit(); else t.Rollback();
            o.Env((byte)(type == 7 ? 9 : 10), new byte[1], id);
        }
        else throw new SqlErr(50000, "transaction request " + type + " is not supported");
        o.Done(0xFD, 0, 0, 0);
    }

    // A procedure file: statements parted by ';', each SELECT a result set, except raiserror checks.
    public void Proc(string name, Dictionary<string, object> p)
    {
        // Any schema or database prefix is dropped, so dbo.X and other.X run the same file,
        // whereas SQL Server looks the name up in the given schema.
        name = name.Split('.').Last().Trim('[', ']');
        string pd = Path.Combine(dir, "procs");
        string f = Regex.IsMatch(name, @"^\w+$") && Directory.Exists(pd)
            ? Directory.GetFiles(pd, "*.sql").FirstOrDefault(x => Path.GetFileNameWithoutExtension(x).Equals(name, StringComparison.OrdinalIgnoreCase)) : null;
        if (f == null) throw new SqlErr(2812, "Could not find stored procedure '" + name + "'.");
        foreach (var st in Split(Lex(File.ReadAllText(f)), false))
        {
            var sig = st.Where(t => !Ws(t)).Select(t => t.ToLowerInvariant()).ToList();
            int s = sig.IndexOf("select");
            bool check = s >= 0 && s + 2 < sig.Count && sig[s + 1] == "raiserror" && sig[s + 2] == "(";
            foreach (var r in Run(string.Concat(st), n => p.TryGetValue(n, out var v) ? v : null))
                if (!check) o.Result(r, 0xFF);
        }
        // The return status is always 0, whereas SQL Server sends the value of the procedure's
        // RETURN statement.
        o.ReturnStatus(0);
        o.Done(0xFE, 0, 0, 0);
    }

    // A T-SQL batch (or sp_executesql text with its parameters).
    public void Batch(string sql, Dictionary<string, object> p, byte tok = 0xFD)
    {
        p ??= new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        Func<string, object> bind = n => p.TryGetValue(n, out var v) ? v : throw new SqlErr(137, "Must declare the scalar variable \"" + n + "\".");
        var m = Regex.Match(sql, @"^\s*([\w\[\]\.]+)\s*;?\s*$");
        if (m.Success) { Proc(m.Groups[1].Value, new Dictionary<string, object>()); return; } // runs without the batch's parameters
        foreach (var st in Split(Lex(sql), true))
        {
            var sig = st.Where(t => !Ws(t)).ToList();
            if (sig[0].ToLowerInvariant() is "exec" or "execute") Exec(sig);
            else foreach (var r in Run(Translate(st), bind)) o.Result(r, tok);
        }
    }

    // exec [dbo.]Name @a = v, @b = N'x', ... (whole numbers or strings).
    void Exec(List<string> t)
    {
        int i = 2;
        string name = t[1];
        while (i + 1 < t.Count && t[i] == ".") { name += "." + t[i + 1]; i += 2; }
        var p = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        while (i < t.Count)
        {
            if (t[i] == ",") { i++; continue; }
            string pn = t[i]; i += 2;
            string v = t[i++];
            if (v == "-" && i < t.Count) v += t[i++];
            object val;
            if (Str(v)) val = v.Substring(v.IndexOf('\'') + 1, v.Length - v.IndexOf('\'') - 2).Replace("''", "'");
            else val = long.Parse(v, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);
            p[pn] = val;
        }
        Proc(name, p);
    }

    static bool Ws(string t) => char.IsWhiteSpace(t[0]);
    static bool Str(string t) => t != null && (t.StartsWith("'") || t.StartsWith("N'") || t.StartsWith("n'"));

    static readonly string[] Ops = { "<=", ">=", "<>", "||" };

    // Tokens: white space, 'strings' (with N), [names], words/@params, numbers, operators.
    static List<string> Lex(string s)
    {
        var t = new List<string>();
        for (int i = 0, j; i < s.Length; i = j)
        {
            char ch = s[i], nx = i + 1 < s.Length ? s[i + 1] : '\0';
            j = i + 1;
            if (char.IsWhiteSpace(ch)) while (j < s.Length && char.IsWhiteSpace(s[j])) j++;
            else if (ch == '\'' || (ch == 'N' || ch == 'n') && nx == '\'')
            {
                j = s.IndexOf('\'', i) + 1;
                for (; j < s.Length; j++) if (s[j] == '\'') { if (j + 1 < s.Length && s[j + 1] == '\'') j++; else { j++; break; } }
                j = Math.Min(j, s.Length);
            }
            else if (ch == '[') { j = s.IndexOf(']', i + 1); j = j < 0 ? s.Length : j + 1; }
            else if (char.IsLetterOrDigit(ch) || ch is '_' or '@')
                while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] is '_' or '@' || s[j] == '.' && char.IsDigit(ch))) j++;
            else if (Ops.Contains("" + ch + nx)) j = i + 2;
            t.Add(s.Substring(i, j - i));
        }
        return t;
    }

    // Statements: parted by ';' and, in T-SQL, before the select that follows insert ... values (...).
    static List<List<string>> Split(List<string> t, bool tsql)
    {
        // Statements that follow each other without ';' stay one statement, apart from a select
        // after insert ... values, while SQL Server needs no ';' between statements.
        var res = new List<List<string>>(); var cur = new List<string>();
        int depth = 0; string first = null; bool values = false;
        void Cut() { if (first != null) res.Add(cur); cur = new List<string>(); first = null; values = false; }
        foreach (var k in t)
        {
            if (Ws(k)) { cur.Add(k); continue; }
            string u = k.ToLowerInvariant();
            if (depth == 0 && u == ";") { Cut(); continue; }
            if (tsql && depth == 0 && u == "select" && first == "insert" && values)
                Cut();
            if (k == "(") depth++; else if (k == ")") depth--;
            first ??= u;
            if (depth == 0 && u == "values") values = true;
            cur.Add(k);
        }
        Cut();
        return res;
    }

    static readonly HashSet<string> ListEnd = new HashSet<string> { "from", "where", "group", "having", "order", "union", "except", "intersect", "limit", "into", "window" };

    // dbo. dropped, N'..' -> '..', scope_identity -> last_insert_rowid, "alias = expr" in a select list -> "expr AS alias".
    static string Translate(List<string> t)
    {
        var r = new List<string>();
        for (int i = 0; i < t.Count; i++)
        {
            string k = t[i], u = k.ToLowerInvariant();
            if ((u == "dbo" || u == "[dbo]") && i + 1 < t.Count && t[i + 1] == ".") { i++; continue; }
            if (u.StartsWith("n'")) k = k.Substring(1);
            else if (u == "scope_identity") k = "last_insert_rowid";
            r.Add(k);
        }
        for (int i = r.Count - 1; i >= 0; i--)
        {
            if (!r[i].Equals("select", StringComparison.OrdinalIgnoreCase)) continue;
            var items = new List<(int, int)>();
            int d = 0, j = i + 1, start = j;
            for (; j < r.Count; j++)
            {
                string u = r[j].ToLowerInvariant();
                if (u == "(") d++;
                else if (u == ")") { if (d-- == 0) break; }
                else if (d == 0 && u == ",") { items.Add((start, j)); start = j + 1; }
                else if (d == 0 && ListEnd.Contains(u)) break;
            }
            items.Add((start, j));
            for (int x = items.Count - 1; x >= 0; x--)
            {
                var sig = Enumerable.Range(items[x].Item1, items[x].Item2 - items[x].Item1).Where(y => !Ws(r[y])).ToList();
                if (sig.Count >= 3 && r[sig[1]] == "=" && Regex.IsMatch(r[sig[0]], @"^([A-Za-z_]\w*|\[.*\])$"))
                {
                    var expr = r.GetRange(sig[2], sig[^1] - sig[2] + 1);
                    expr.Add(" AS "); expr.Add(r[sig[0]]);
                    r.RemoveRange(sig[0], sig[^1] - sig[0] + 1); r.InsertRange(sig[0], expr);
                }
            }
        }
        return string.Concat(r);
    }
}
