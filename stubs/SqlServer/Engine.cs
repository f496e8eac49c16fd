// Part of the SQL Server stand-in (not SQL Server): one session per TDS connection, running translated statements on SQLite.
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace ValvoFen.SqlServer;

class Param { public string Name; public SqlType Type; public object Value; }

/// <summary>Server settings and the database files: one SQLite file DIR/NAME.db per database.</summary>
static class Server
{
    public static string DataDir = "data", User = "sa", Password = "ValvoFen@2026";
    public static readonly bool Debug = Environment.GetEnvironmentVariable("VALVOFEN_SQL_DEBUG") == "1";
    static readonly Dictionary<string, Catalog> catalogs = new();

    public static void Log(string s) { if (Debug) lock (catalogs) Console.Error.WriteLine(s); }

    /// <summary>The database file of that name (case-insensitive), or null.</summary>
    public static string FindDb(string name)
    {
        if (!Directory.Exists(DataDir) || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) return null;
        return Directory.GetFiles(DataDir, "*.db").FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase));
    }

    public static List<string> DbNames() => Directory.Exists(DataDir)
        ? Directory.GetFiles(DataDir, "*.db").Select(f => Path.GetFileNameWithoutExtension(f)).OrderBy(n => n, StringComparer.OrdinalIgnoreCase).ToList() : new();

    public static SqliteConnection Open(string path)
    {
        // Without a path (the master database) the connection is an empty in-memory SQLite
        // database private to this session, unlike SQL Server's master, which is shared and holds
        // system tables.
        var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path ?? ":memory:", Pooling = false, DefaultTimeout = 30 }.ToString());
        c.Open();
        // no "double-quoted string literals": an unknown "column" must fail as in SQL Server
        SQLitePCL.raw.sqlite3_db_config(c.Handle, 1013, 0, out _);
        SQLitePCL.raw.sqlite3_db_config(c.Handle, 1014, 0, out _);
        using (var cmd = c.CreateCommand())
        {
            cmd.CommandText = "PRAGMA busy_timeout = 15000; PRAGMA foreign_keys = ON;" + (path != null ? " PRAGMA journal_mode = WAL;" : "");
            cmd.ExecuteNonQuery();
        }
        return c;
    }

    public static Catalog CatalogOf(string path, SqliteConnection c)
    {
        var key = path == null ? "" : Path.GetFullPath(path);
        lock (catalogs)
        {
            if (catalogs.TryGetValue(key, out var catalog) && key != "") return catalog;
            catalog = new Catalog(); catalog.Load(c);
            if (key != "") catalogs[key] = catalog;
            return catalog;
        }
    }
}

/// <summary>What a session writes back: result sets, DONE counts, messages (the TDS token writer implements it).</summary>
interface IResultWriter
{
    void Result(List<Col> cols, List<object[]> rows, bool browse);
    void Done(ushort cmd, long count, bool hasCount);
    void Message(int number, string msg, byte cls);
    void EnvChange(byte type, string newValue, string oldValue);
}

sealed class Session : IDisposable
{
    public string DbName; string dbPath; SqliteConnection conn; Catalog catalog;
    readonly string initialDb;
    bool fmtOnly, browse, nocount, xactAbort;
    public string LastStatement;
    public Func<bool> Cancelled = () => false;

    public Session(string dbName) { initialDb = dbName; UseDb(dbName); }

    void UseDb(string name)
    {
        string path = null;
        if (!string.Equals(name, "master", StringComparison.OrdinalIgnoreCase))
            path = Server.FindDb(name) ?? throw new TsqlError(911, $"Database '{name}' does not exist. Make sure that the name is entered correctly.");
        conn?.Dispose();
        conn = Server.Open(path); dbPath = path;
        DbName = path == null ? "master" : Path.GetFileNameWithoutExtension(path);
        catalog = Server.CatalogOf(path, conn);
        Functions.Register(conn, this);
    }

    public Catalog Catalog => catalog;
    public void Interrupt() => SQLitePCL.raw.sqlite3_interrupt(conn.Handle);
    public void Dispose() => conn?.Dispose();

    /// <summary>Connection reset by the client's pool: options back to their defaults.</summary>
    public void Reset()
    {
        fmtOnly = browse = nocount = xactAbort = false;
        if (!conn.AutoCommit()) Exec("ROLLBACK");
        if (!string.Equals(DbName, initialDb, StringComparison.OrdinalIgnoreCase)) UseDb(initialDb);
    }

    /// <summary>A statement failed: under SET XACT_ABORT ON the open transaction is rolled back.</summary>
    void Failed() { if (xactAbort && !conn.AutoCommit()) Exec("ROLLBACK"); }

    void Exec(string sql) { using var c = conn.CreateCommand(); c.CommandText = sql; c.ExecuteNonQuery(); }

    public void RunBatch(string sql, List<Param> pars, IResultWriter o)
    {
        Server.Log("BATCH: " + sql.Replace("\n", " ") + (pars is { Count: > 0 } ? "  PARAMS: " + string.Join(", ", pars.Select(x => $"{x.Name} {x.Type}={x.Value}")) : ""));
        var toks = Translator.Lex(sql);
        Run(sql, toks, 0, toks.Count - 1, pars ?? new List<Param>(), o);
    }

    void Run(string sql, List<Token> toks, int from, int to, List<Param> pars, IResultWriter o)
    {
        var types = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
        foreach (var p in pars) types[p.Name] = p.Type;
        var tr = new Translator(toks, from, to, catalog, types, DbName);
        while (true)
        {
            if (Cancelled()) return;
            tr.Browse = browse;
            int start = tr.Pos;
            while (start < to && toks[start].Kind == TokenKind.Op && toks[start].Text == ";") start++;
            LastStatement = start < toks.Count ? sql[toks[start].Pos..] : "";
            var s = tr.Next();
            if (s == null) return;
            LastStatement = sql[toks[start].Pos..toks[Math.Min(tr.Pos, toks.Count - 1)].Pos].Trim();
            Server.Log("  -> " + s.Kind + ": " + s.Sql);
            try { Execute(s, sql, toks, pars, o); }
            catch { Failed(); throw; }
            if (s.Kind == StatementKind.Use) tr = new Translator(toks, tr.Pos, to, catalog, types, DbName);
        }
    }

    SqliteCommand Command(string sql, List<Param> pars)
    {
        var c = conn.CreateCommand(); c.CommandText = sql;
        foreach (var p in pars) c.Parameters.AddWithValue(p.Name, Bind(p));
        return c;
    }

    /// <summary>
    /// A decimal value is bound as a double, so digits beyond double precision are lost, whereas
    /// SQL Server keeps decimal parameters exact.
    /// </summary>
    static object Bind(Param p) => p.Value switch
    {
        null or DBNull => DBNull.Value,
        bool b => b ? 1L : 0L,
        decimal d => (double)d,
        DateTime d => (p.Type.Name == "date" ? d.Date : d).ToString(Dates.Iso, CultureInfo.InvariantCulture),
        DateTimeOffset d => d.DateTime.ToString(Dates.Iso, CultureInfo.InvariantCulture),
        TimeSpan ts => ts.ToString(),
        Guid g => g.ToString().ToUpperInvariant(),
        var v => v,
    };

    void Execute(Stmt s, string sql, List<Token> toks, List<Param> pars, IResultWriter o)
    {
        switch (s.Kind)
        {
            case StatementKind.Query:
            {
                if (s.SysDb) FillSysDb();
                using var c = Command(s.Sql, pars);
                if (fmtOnly) { c.Prepare(); o.Result(s.Cols, null, browse); o.Done(0xC1, 0, false); return; }
                var rows = new List<object[]>();
                using (var r = c.ExecuteReader())
                    while (r.Read())
                    {
                        var row = new object[r.FieldCount]; r.GetValues(row); rows.Add(row);
                        if ((rows.Count & 1023) == 0 && Cancelled()) return;
                    }
                o.Result(s.Cols, rows, browse);
                o.Done(0xC1, rows.Count, !nocount);
                return;
            }
            case StatementKind.Dml:
            {
                if (fmtOnly) return;
                using var c = Command(s.Sql, pars);
                int n = c.ExecuteNonQuery();
                o.Done((ushort)s.Cmd, n, !nocount);
                return;
            }
            case StatementKind.Ddl:
                if (fmtOnly) return;
                if (s.Opt == "DATABASE") { CreateDatabase(s.Name); o.Done(0, 0, false); return; }
                using (var tx = conn.AutoCommit() ? conn.BeginTransaction() : null)   // inside BEGIN TRAN: part of it
                {
                    using (var c = Command(s.Sql, new List<Param>())) c.ExecuteNonQuery();
                    foreach (var d in s.Dropped) catalog.Drop(conn, d);
                    if (s.NewRel != null) catalog.Save(conn, s.NewRel);
                    tx?.Commit();
                }
                o.Done(0, 0, false);
                return;
            case StatementKind.Set:
                if (s.Opt == "FMTONLY") fmtOnly = s.On;
                else if (s.Opt == "NO_BROWSETABLE") browse = s.On;
                else if (s.Opt == "NOCOUNT") nocount = s.On;
                else if (s.Opt == "XACT_ABORT") xactAbort = s.On;
                return;
            case StatementKind.If:
            {
                long v;
                using (var c = Command(s.Sql, pars)) v = Convert.ToInt64(c.ExecuteScalar(), CultureInfo.InvariantCulture);
                if (v == 1) Run(sql, toks, s.ThenFrom, s.ThenTo, pars, o);
                else if (s.ElseFrom >= 0) Run(sql, toks, s.ElseFrom, s.ElseTo, pars, o);
                return;
            }
            case StatementKind.Exec:
                ExecProc(s.Name, s.Args.Select(a => (a.Name, ArgValue(a.Val, pars))).ToList(), o);
                return;
            case StatementKind.Backup: Backup(s.Name, s.Sql, o); return;
            case StatementKind.Tran:
                if (fmtOnly) return;
                // A BEGIN inside an open transaction is ignored here, so the first COMMIT ends
                // everything; SQL Server nests it by raising @@TRANCOUNT, and only the outermost
                // COMMIT commits.
                if (s.Sql == "BEGIN" && !conn.AutoCommit()) { o.Done(0, 0, false); return; }
                if (s.Sql != "BEGIN" && conn.AutoCommit())
                    throw new TsqlError(s.Sql == "COMMIT" ? 3902 : 3903, $"The {s.Sql} TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                Exec(s.Sql);
                o.Done(0, 0, false);
                return;
            case StatementKind.Use:
                if (Server.FindDb(s.Name) == null && !string.Equals(s.Name, "master", StringComparison.OrdinalIgnoreCase))
                    throw new TsqlError(911, $"Database '{s.Name}' does not exist. Make sure that the name is entered correctly.");
                var old = DbName; UseDb(s.Name);
                o.EnvChange(1, DbName, old); o.Message(5701, $"Changed database context to '{DbName}'.", 0);
                return;
        }
    }

    static Param ArgValue(Token v, List<Param> pars)
    {
        switch (v.Kind)
        {
            case TokenKind.Str: return new Param { Type = SqlType.NVarChar(Math.Max(1, v.Text.Length)), Value = v.Text };
            case TokenKind.Num:
                // A literal with a point is typed with precision 38 and the scale of its fraction,
                // e.g. 12.50 gives decimal(38,2), whereas SQL Server types it numeric(4,2).
                return v.Text.Contains('.') ? new Param { Type = SqlType.Decimal(38, v.Text.Length - v.Text.IndexOf('.') - 1), Value = decimal.Parse(v.Text, CultureInfo.InvariantCulture) }
                                        : new Param { Type = SqlType.BigInt, Value = long.Parse(v.Text, CultureInfo.InvariantCulture) };
            case TokenKind.Var:
                return pars.Find(x => string.Equals(x.Name, v.Text, StringComparison.OrdinalIgnoreCase))
                    ?? throw new TsqlError(137, $"Must declare the scalar variable \"{v.Text}\".", 15);
            default: return new Param { Type = SqlType.Unknown };
        }
    }

    /// <summary>Stored procedures: sp_executesql (named or positional arguments) and EXEC('...').</summary>
    public void ExecProc(string name, List<(string Name, Param Val)> args, IResultWriter o)
    {
        if (name == null) { RunBatch((string)args[0].Val.Value, null, o); return; }
        // sp_executesql is the only named procedure here; every other name, SQL Server's system
        // procedures included, gives error 2812.
        if (!string.Equals(name, "sp_executesql", StringComparison.OrdinalIgnoreCase))
            throw new TsqlError(2812, $"Could not find stored procedure '{name}'.");
        if (args.Count == 0 || args[0].Val.Value is not string stmt)
            throw new TsqlError(214, "Procedure expects parameter '@statement' of type 'ntext/nchar/nvarchar'.");
        var decl = args.Count > 1 && args[1].Val.Value is string ds ? ParseDecl(ds) : new List<DeclParam>();
        var given = args.Skip(2).ToList();
        for (int i = 0; i < given.Count; i++)
        {
            var a = given[i];
            var d = a.Name == null ? (i < decl.Count ? decl[i] : null) : decl.Find(x => string.Equals(x.Name, a.Name, StringComparison.OrdinalIgnoreCase));
            if (d == null) throw new TsqlError(8145, $"{a.Name ?? "@" + (i + 1)} is not a parameter for procedure sp_executesql.");
            d.Value = a.Val.Value; if (d.Type.IsUnknown) d.Type = a.Val.Type;
            d.Given = true;
        }
        var miss = decl.Find(x => !x.Given);
        if (miss != null)
            throw new TsqlError(8178, $"The parameterized query '({(string)args[1].Val.Value}){stmt}' expects the parameter '{miss.Name}', which was not supplied.");
        var set = (fmtOnly, browse, nocount, xactAbort);   // SET options run inside sp_executesql revert when it returns, as in SQL Server
        try { RunBatch(stmt, decl.Select(x => new Param { Name = x.Name, Type = x.Type, Value = x.Value }).ToList(), o); }
        finally { (fmtOnly, browse, nocount, xactAbort) = set; }
    }

    sealed class DeclParam : Param { public bool Given; }

    static List<DeclParam> ParseDecl(string s)
    {
        var r = new List<DeclParam>();
        var t = Translator.Lex(s); int i = 0;
        while (t[i].Kind == TokenKind.Var)
        {
            var p = new DeclParam { Name = t[i++].Text };
            if (t[i].Kind == TokenKind.Id && t[i].Text.Equals("AS", StringComparison.OrdinalIgnoreCase)) i++;
            string name = t[i++].Text, a = null, b = null;
            if (t[i].Text == "(") { a = t[i + 1].Text; i += 2; if (t[i].Text == ",") { b = t[i + 1].Text; i += 2; } i++; }
            p.Type = SqlType.Parse(name, a, b);
            while (t[i].Kind == TokenKind.Id && (t[i].Text.Equals("OUTPUT", StringComparison.OrdinalIgnoreCase) || t[i].Text.Equals("OUT", StringComparison.OrdinalIgnoreCase) || t[i].Text.Equals("READONLY", StringComparison.OrdinalIgnoreCase))) i++;
            if (t[i].Text == "=") { i++; p.Given = true; var v = t[i++]; p.Value = v.Kind == TokenKind.Str ? v.Text : v.Kind == TokenKind.Num ? decimal.Parse(v.Text, CultureInfo.InvariantCulture) : null; }
            r.Add(p);
            if (t[i].Text == ",") i++; else break;
        }
        if (t[i].Kind != TokenKind.End) throw new TsqlError(102, $"Incorrect syntax near '{t[i].Text}'.");
        return r;
    }

    void FillSysDb()
    {
        Exec("CREATE TEMP TABLE IF NOT EXISTS _sysdb (name TEXT COLLATE NOCASE, dbid INTEGER, database_id INTEGER, crdate TEXT, create_date TEXT); DELETE FROM temp._sysdb");
        // Only master and the database files are listed; tempdb, model and msdb are absent, though
        // other databases are still numbered from 5 as in SQL Server.
        var names = new List<string> { "master" }; names.AddRange(Server.DbNames());
        for (int i = 0; i < names.Count; i++)
        {
            var path = Server.FindDb(names[i]);
            var created = (path != null ? File.GetCreationTime(path) : new DateTime(2003, 4, 8, 9, 13, 36)).ToString(Dates.Iso, CultureInfo.InvariantCulture);
            using var c = conn.CreateCommand();
            c.CommandText = "INSERT INTO temp._sysdb VALUES ($n, $i, $i, $d, $d)";
            c.Parameters.AddWithValue("$n", names[i]); c.Parameters.AddWithValue("$i", i == 0 ? 1 : i + 4); c.Parameters.AddWithValue("$d", created);
            c.ExecuteNonQuery();
        }
    }

    void CreateDatabase(string name)
    {
        if (Server.FindDb(name) != null || string.Equals(name, "master", StringComparison.OrdinalIgnoreCase))
            throw new TsqlError(1801, $"Database '{name}' already exists. Choose a different database name.");
        Directory.CreateDirectory(Server.DataDir);
        using var c = Server.Open(Path.Combine(Server.DataDir, name + ".db"));
        using var cmd = c.CreateCommand(); cmd.CommandText = Catalog.Ddl; cmd.ExecuteNonQuery();
    }

    /// <summary>BACKUP DATABASE: a real copy of that database file, written with SQLite's backup API.</summary>
    void Backup(string name, string path, IResultWriter o)
    {
        var src = Server.FindDb(name);
        if (src == null) throw new TsqlError(911, $"Database '{name}' does not exist. Make sure that the name is entered correctly.");
        var dir = Path.GetDirectoryName(Path.GetFullPath(path));
        if (string.IsNullOrEmpty(path) || !Directory.Exists(dir))
        {
            o.Message(3201, $"Cannot open backup device '{path}'. Operating system error 3(The system cannot find the path specified.).", 16);
            throw new TsqlError(3013, "BACKUP DATABASE is terminating abnormally.");
        }
        // An existing backup file is replaced, whereas SQL Server's default NOINIT appends a new
        // backup set to it.
        if (File.Exists(path)) File.Delete(path);
        // The backup is a SQLite database file, not SQL Server backup media, so SQL Server's
        // RESTORE cannot read it.
        using (var from = Path.GetFullPath(src) == Path.GetFullPath(dbPath ?? "") ? null : Server.Open(src))
        using (var to = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false }.ToString()))
        {
            to.Open();
            (from ?? conn).BackupDatabase(to);
        }
        // Pages are counted as file length over 4096, whereas SQL Server pages are 8 KB; the
        // elapsed time two lines below is fixed text.
        long pages = new FileInfo(path).Length / 4096;
        o.Message(4035, $"Processed {pages} pages for database '{name}', file '{name}' on file 1.", 0);
        o.Message(3014, $"BACKUP DATABASE successfully processed {pages} pages in 0.010 seconds.", 0);
        o.Done(0, 0, false);
    }

    /// <summary>Maps a SQLite error to the number and text SQL Server gives for it.</summary>
    public static TsqlError ToTsqlError(Exception ex)
    {
        if (ex is TsqlError te) return te;
        var m = ex is SqliteException se ? se.Message : ex.Message;
        int i = m.IndexOf("#ts#", StringComparison.Ordinal);
        if (i >= 0) { var rest = m[(i + 4)..]; int j = rest.IndexOf('#'); return new TsqlError(int.Parse(rest[..j], CultureInfo.InvariantCulture), rest[(j + 1)..]); }
        m = m.Replace("SQLite Error 1: ", "").Replace("SQLite Error 19: ", "").Trim('\'', ' ', '.');
        string after(string k) => m[(m.IndexOf(k, StringComparison.Ordinal) + k.Length)..].Trim();
        if (m.Contains("no such table:")) return new TsqlError(208, $"Invalid object name '{after("no such table:").Replace("main.", "")}'.");
        if (m.Contains("no such column:"))
        {
            var c = after("no such column:").Split(" - ")[0].Trim('"');
            return c.Contains('.') ? new TsqlError(4104, $"The multi-part identifier \"{c}\" could not be bound.") : new TsqlError(207, $"Invalid column name '{c}'.");
        }
        if (m.Contains("no such function:")) return new TsqlError(195, $"'{after("no such function:")}' is not a recognized built-in function name.", 15);
        if (m.Contains("UNIQUE constraint failed:"))
        {
            var tc = after("UNIQUE constraint failed:").Split(',')[0].Trim(); var tb = tc.Split('.')[0];
            // Every UNIQUE failure is reported as primary key violation 2627 named PK_ plus the
            // table, also for unique indexes, where SQL Server gives 2601 with the index name.
            return new TsqlError(2627, $"Violation of PRIMARY KEY constraint 'PK_{tb}'. Cannot insert duplicate key in object 'dbo.{tb}'.", 14);
        }
        if (m.Contains("NOT NULL constraint failed:"))
        {
            var tc = after("NOT NULL constraint failed:").Split('.');
            return new TsqlError(515, $"Cannot insert the value NULL into column '{tc[^1]}', table '{tc[0]}'; column does not allow nulls. INSERT fails.");
        }
        if (m.Contains("syntax error")) { var near = m.Contains("near \"") ? m.Split('"')[1] : ""; return new TsqlError(102, $"Incorrect syntax near '{near}'.", 15); }
        if (m.Contains("database is locked")) return new TsqlError(1222, "Lock request time out period exceeded.");
        return new TsqlError(50000, m);
    }
}

static class SqliteConnectionExtensions
{
    public static bool AutoCommit(this SqliteConnection c) => SQLitePCL.raw.sqlite3_get_autocommit(c.Handle) != 0;
}
