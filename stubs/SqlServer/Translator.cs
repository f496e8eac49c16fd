// Part of the SQL Server stand-in (not SQL Server): turns T-SQL statements into SQLite statements, one at a time,
// knowing the declared T-SQL type of every column (Catalog) and inferring the type of every expression.
using System.Globalization;
using System.Text;

namespace ValvoFen.SqlServer;

enum TokenKind { Id, Str, Num, Var, Op, End }
sealed class Token { public TokenKind Kind; public string Text; public bool Quoted; public int Pos; public override string ToString() => Text; }

enum StatementKind { Query, Dml, Ddl, Set, If, Exec, Backup, Tran, Use, Nop }

/// <summary>One translated statement.</summary>
sealed class Stmt
{
    public StatementKind Kind; public string Sql; public List<Col> Cols; public int Cmd;
    public Rel NewRel; public List<string> Dropped = new(); public bool SysDb;
    public string Opt; public bool On;                           // SET
    public int ThenFrom, ThenTo, ElseFrom = -1, ElseTo;          // IF: token ranges of the branches
    public string Name; public List<(string Name, Token Val)> Args; // EXEC, BACKUP, USE
}

/// <summary>A translated expression: SQLite text, inferred T-SQL type, the column it is (if it is one), the string literal it is.</summary>
sealed class Expression
{
    public string Sql; public SqlType Type = SqlType.Unknown; public Col Column; public string Lit; public bool Null;
    public string Name;   // a column reference: the name as written (SQL Server names the result column so)
}

sealed class Src { public string Alias; public Rel Rel; }
sealed class Scope { public Scope Up; public List<Src> Srcs = new(); }

sealed class Translator
{
    readonly List<Token> tokens; int pos; readonly int end;
    readonly Catalog catalog; readonly Dictionary<string, SqlType> pars; readonly string dbName;
    public bool Browse; bool dry; Stmt statement;

    public Translator(List<Token> toks, int from, int to, Catalog catalog, Dictionary<string, SqlType> pars, string dbName)
    { tokens = toks; pos = from; end = to; this.catalog = catalog; this.pars = pars; this.dbName = dbName; }

    public int Pos => pos;
    public List<Token> Tokens => tokens;

    // ---------------------------------------------------------------- lexer
    public static List<Token> Lex(string s)
    {
        var r = new List<Token>(); int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*')
            {
                int d = 1; i += 2;
                while (i < n && d > 0)
                    if (s[i] == '/' && i + 1 < n && s[i + 1] == '*') { d++; i += 2; }
                    else if (s[i] == '*' && i + 1 < n && s[i + 1] == '/') { d--; i += 2; }
                    else i++;
                continue;
            }
            int st = i;
            if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
            if (c == '\'' || c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : c; var sb = new StringBuilder(); i++;
                while (true)
                {
                    if (i >= n)
                        throw c == '\'' ? new TsqlError(105, $"Unclosed quotation mark after the character string '{sb}'.")
                                        : new TsqlError(105, $"Unclosed quotation mark before the character string '{sb}'.");
                    if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                    sb.Append(s[i++]);
                }
                r.Add(new Token { Kind = c == '\'' ? TokenKind.Str : TokenKind.Id, Quoted = c != '\'', Text = sb.ToString(), Pos = st });
                continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X')) { i += 2; while (i < n && Uri.IsHexDigit(s[i])) i++; }
                else
                {
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '-' || s[i + 1] == '+') && i + 2 < n && char.IsDigit(s[i + 2]))))
                    { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                }
                r.Add(new Token { Kind = TokenKind.Num, Text = s[st..i], Pos = st });
                continue;
            }
            if (char.IsLetter(c) || c == '_' || c == '#' || c == '@')
            {
                i++;
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] is '_' or '#' or '@' or '$')) i++;
                var w = s[st..i];
                r.Add(new Token { Kind = w[0] == '@' ? TokenKind.Var : TokenKind.Id, Text = w, Pos = st });
                continue;
            }
            string two = i + 1 < n ? s.Substring(i, 2) : "";
            if (two is "<>" or "!=" or "<=" or ">=" or "!<" or "!>" or "+=" or "-=" or "*=" or "/=") { r.Add(new Token { Kind = TokenKind.Op, Text = two, Pos = st }); i += 2; continue; }
            r.Add(new Token { Kind = TokenKind.Op, Text = c.ToString(), Pos = st }); i++;
        }
        r.Add(new Token { Kind = TokenKind.End, Text = "", Pos = n });
        return r;
    }

    // ---------------------------------------------------------------- helpers
    Token Cur => pos < end ? tokens[pos] : tokens[^1];
    Token Peek(int k = 1) => pos + k < end ? tokens[pos + k] : tokens[^1];
    static bool Eq(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
    bool IsKw(Token k, string w) => k.Kind == TokenKind.Id && !k.Quoted && Eq(k.Text, w);
    bool Is(string w) => IsKw(Cur, w);
    bool IsOp(string o) => Cur.Kind == TokenKind.Op && Cur.Text == o;
    bool Accept(string w) { if (!Is(w)) return false; pos++; return true; }
    bool AcceptOp(string o) { if (!IsOp(o)) return false; pos++; return true; }
    void Expect(string w) { if (!Accept(w)) throw Syntax(); }
    void ExpectOp(string o) { if (!AcceptOp(o)) throw Syntax(); }
    bool AtEnd => Cur.Kind == TokenKind.End || pos >= end;
    TsqlError Syntax() => AtEnd ? new TsqlError(102, "Incorrect syntax near the end of the statement.")
        : new TsqlError(102, $"Incorrect syntax near '{Cur.Text}'.");
    static TsqlError NotSupported(string what) => new(50000, what + " is not supported by the ValvoFen SQL Server stand-in.");
    public static string QuoteName(string n) => "\"" + n.Replace("\"", "\"\"") + "\"";
    public static string Lit(string s) => "'" + s.Replace("'", "''") + "'";

    static readonly HashSet<string> StmtStart = new(StringComparer.OrdinalIgnoreCase)
    { "SELECT", "INSERT", "UPDATE", "DELETE", "SET", "IF", "ELSE", "EXEC", "EXECUTE", "CREATE", "DROP", "ALTER", "BEGIN", "COMMIT",
      "ROLLBACK", "DECLARE", "BACKUP", "USE", "PRINT", "RETURN", "TRUNCATE", "WITH", "END", "WHILE", "MERGE", "RAISERROR", "GO" };
    static readonly HashSet<string> Reserved = new(StmtStart, StringComparer.OrdinalIgnoreCase)
    { "FROM", "WHERE", "GROUP", "ORDER", "HAVING", "UNION", "EXCEPT", "INTERSECT", "JOIN", "INNER", "LEFT", "RIGHT", "FULL", "OUTER",
      "CROSS", "ON", "AND", "OR", "NOT", "AS", "INTO", "VALUES", "WHEN", "THEN", "CASE", "IS", "NULL", "LIKE", "IN", "BETWEEN", "OPTION",
      "FOR", "BY", "ASC", "DESC", "DISTINCT", "TOP", "APPLY", "ESCAPE", "COLLATE" };
    bool AtStmtEnd => AtEnd || IsOp(";") || (Cur.Kind == TokenKind.Id && !Cur.Quoted && StmtStart.Contains(Cur.Text));

    string Name()
    {
        if (Cur.Kind != TokenKind.Id) throw Syntax();
        return tokens[pos++].Text;
    }

    /// <summary>a, a.b, a.b.c, a..b: returns the last part (schema and database are dropped).</summary>
    string ObjName(out string schema)
    {
        var parts = new List<string> { Name() };
        while (IsOp("."))
        {
            pos++;
            if (IsOp(".")) { parts.Add(""); continue; }
            parts.Add(Name());
        }
        schema = parts.Count > 1 ? parts[^2] : null;
        return parts[^1];
    }
    string ObjName() => ObjName(out _);

    Rel NeedRel(string name)
    {
        var r = catalog.Find(name);
        if (r == null && !dry) throw new TsqlError(208, $"Invalid object name '{name}'.");
        return r ?? new Rel { Name = name };
    }

    // ---------------------------------------------------------------- statements
    /// <summary>Translates the next statement; null at the end of the batch.</summary>
    public Stmt Next()
    {
        while (IsOp(";")) pos++;
        if (AtEnd) return null;
        statement = new Stmt();
        if (IsOp("(") && IsKw(Peek(), "SELECT")) return QueryStmt();
        if (Cur.Kind != TokenKind.Id || Cur.Quoted) throw Syntax();
        switch (Cur.Text.ToUpperInvariant())
        {
            case "SELECT": return QueryStmt();
            case "INSERT": return Insert();
            case "UPDATE": return Update();
            case "DELETE": return Delete();
            case "CREATE": return Create();
            case "DROP": return Drop();
            case "ALTER": return Alter();
            case "SET": return Set();
            case "IF": return If();
            case "EXEC": case "EXECUTE": return Exec();
            case "BACKUP": return Backup();
            case "TRUNCATE":
            {
                pos++; Expect("TABLE"); var rel = NeedRel(ObjName());
                statement.Kind = StatementKind.Dml; statement.Cmd = 0xC4;
                statement.Sql = "DELETE FROM " + QuoteName(rel.Name) + (rel.Cols.Exists(c => c.Identity) ? "; DELETE FROM sqlite_sequence WHERE name = " + Lit(rel.Name) + " COLLATE NOCASE" : "");
                return statement;
            }
            case "BEGIN":
                pos++;
                if (Accept("TRAN") || Accept("TRANSACTION")) { if (Cur.Kind == TokenKind.Id && !AtStmtEnd) pos++; return Tran("BEGIN"); }
                statement.Kind = StatementKind.Nop; return statement;  // a BEGIN ... END block: its statements simply follow
            case "END": pos++; statement.Kind = StatementKind.Nop; return statement;
            case "COMMIT": case "ROLLBACK":
            {
                var w = Cur.Text.ToUpperInvariant(); pos++;
                if (Accept("TRAN") || Accept("TRANSACTION") || Accept("WORK")) { if (Cur.Kind == TokenKind.Id && !AtStmtEnd) pos++; }
                return Tran(w);
            }
            case "USE": pos++; statement.Kind = StatementKind.Use; statement.Name = Name(); return statement;
            // PRINT only parses its argument and nothing reaches the client, whereas SQL Server
            // sends the text as an informational message.
            case "PRINT": pos++; Expr(new Scope()); statement.Kind = StatementKind.Nop; return statement;
            case "GO": pos++; statement.Kind = StatementKind.Nop; return statement;
        }
        if (Is("DECLARE") || Is("WHILE") || Is("MERGE") || Is("WITH") || Is("RAISERROR") || Is("RETURN")) throw NotSupported(Cur.Text.ToUpperInvariant());
        throw Syntax();
    }

    Stmt Tran(string sql) { statement.Kind = StatementKind.Tran; statement.Sql = sql; return statement; }

    Stmt QueryStmt()
    {
        var (sql, cols) = Query(null, null, true);
        statement.Kind = StatementKind.Query; statement.Sql = sql; statement.Cols = cols; statement.Cmd = 0xC1;
        return statement;
    }

    Stmt Insert()
    {
        pos++; Accept("INTO");
        var rel = NeedRel(ObjName());
        List<Col> targets;
        if (IsOp("(") && !IsKw(Peek(), "SELECT"))
        {
            pos++; targets = new List<Col>();
            do
            {
                var n = ObjName(); var c = rel.Find(n);
                if (c == null && !dry) throw new TsqlError(207, $"Invalid column name '{n}'.");
                targets.Add(c ?? new Col { Name = n });
            } while (AcceptOp(","));
            ExpectOp(")");
        }
        else targets = rel.Cols.FindAll(c => !c.Identity && !c.Computed);
        string body;
        if (Accept("VALUES"))
        {
            var rows = new List<string>();
            do
            {
                ExpectOp("("); var vals = new List<string>();
                do vals.Add(Coerce(Expr(new Scope()), vals.Count < targets.Count ? targets[vals.Count] : null)); while (AcceptOp(","));
                ExpectOp(")");
                if (vals.Count > targets.Count && !dry) throw new TsqlError(110, "There are fewer columns in the INSERT statement than values specified in the VALUES clause. The number of values in the VALUES clause must match the number of columns specified in the INSERT statement.");
                if (vals.Count < targets.Count && !dry) throw new TsqlError(109, "There are more columns in the INSERT statement than values specified in the VALUES clause. The number of values in the VALUES clause must match the number of columns specified in the INSERT statement.");
                rows.Add("(" + string.Join(", ", vals) + ")");
            } while (AcceptOp(","));
            body = "VALUES " + string.Join(", ", rows);
        }
        else if (Accept("DEFAULT")) { Expect("VALUES"); body = "DEFAULT VALUES"; targets.Clear(); }
        else if (Is("SELECT") || IsOp("(")) body = Query(null, targets, false).Sql;
        else throw Syntax();
        statement.Kind = StatementKind.Dml; statement.Cmd = 0xC3;
        statement.Sql = "INSERT INTO " + QuoteName(rel.Name) + (targets.Count > 0 ? " (" + string.Join(", ", targets.ConvertAll(c => QuoteName(c.Name))) + ") " : " ") + body;
        return statement;
    }

    Stmt Update()
    {
        pos++;
        if (Accept("TOP")) throw NotSupported("UPDATE TOP");
        var name = ObjName(); var rel = NeedRel(name);
        var sc = new Scope(); sc.Srcs.Add(new Src { Alias = name, Rel = rel });
        Expect("SET");
        var sets = new List<string>();
        do
        {
            var n = ObjName(); var c = rel.Find(n);
            if (c == null && !dry) throw new TsqlError(207, $"Invalid column name '{n}'.");
            c ??= new Col { Name = n };
            string op = Cur.Text; if (Cur.Kind != TokenKind.Op || op is not ("=" or "+=" or "-=" or "*=" or "/=")) throw Syntax();
            pos++;
            var e = Expr(sc);
            if (op != "=") e = Arith(ColumnExpression(c, QuoteName(c.Name)), op[..1], e);
            sets.Add(QuoteName(c.Name) + " = " + Coerce(e, c));
        } while (AcceptOp(","));
        if (Is("FROM")) throw NotSupported("UPDATE ... FROM");
        statement.Kind = StatementKind.Dml; statement.Cmd = 0xC5;
        statement.Sql = "UPDATE " + QuoteName(rel.Name) + " SET " + string.Join(", ", sets) + (Accept("WHERE") ? " WHERE " + Cond(sc).Sql : "");
        return statement;
    }

    Stmt Delete()
    {
        pos++;
        if (Accept("TOP")) throw NotSupported("DELETE TOP");
        Accept("FROM");
        var name = ObjName(); var rel = NeedRel(name);
        var sc = new Scope(); sc.Srcs.Add(new Src { Alias = name, Rel = rel });
        if (Is("FROM")) throw NotSupported("DELETE ... FROM");
        statement.Kind = StatementKind.Dml; statement.Cmd = 0xC4;
        statement.Sql = "DELETE FROM " + QuoteName(rel.Name) + (Accept("WHERE") ? " WHERE " + Cond(sc).Sql : "");
        return statement;
    }

    Stmt Set()
    {
        pos++;
        if (Cur.Kind == TokenKind.Var) throw NotSupported("SET @variable");
        statement.Kind = StatementKind.Set; statement.Opt = Cur.Text.ToUpperInvariant();
        string last = null;
        while (!AtStmtEnd) last = tokens[pos++].Text;
        statement.On = Eq(last, "ON");
        return statement;
    }

    Stmt If()
    {
        pos++;
        var c = Cond(new Scope());
        statement.Kind = StatementKind.If; statement.Sql = "SELECT CASE WHEN " + c.Sql + " THEN 1 ELSE 0 END";
        var st = statement;
        (st.ThenFrom, st.ThenTo) = Branch();
        if (Accept("ELSE")) (st.ElseFrom, st.ElseTo) = Branch();
        statement = st;
        return st;
    }

    /// <summary>Skips one statement or BEGIN ... END block, returning its token range (translated only if that branch runs).</summary>
    (int, int) Branch()
    {
        while (IsOp(";")) pos++;
        int from = pos;
        if (Is("BEGIN") && !IsKw(Peek(), "TRAN") && !IsKw(Peek(), "TRANSACTION"))
        {
            int depth = 0;
            do
            {
                if (AtEnd) throw Syntax();
                if ((Is("BEGIN") && !IsKw(Peek(), "TRAN") && !IsKw(Peek(), "TRANSACTION")) || Is("CASE")) depth++;
                else if (Is("END")) depth--;
                pos++;
            } while (depth > 0);
            return (from + 1, pos - 1);
        }
        var save = statement; bool d = dry; dry = true;
        try { Next(); } finally { dry = d; statement = save; }
        return (from, pos);
    }

    Stmt Exec()
    {
        pos++;
        statement.Kind = StatementKind.Exec; statement.Args = new();
        if (IsOp("("))
        {
            pos++; var sb = new StringBuilder();
            do { if (Cur.Kind != TokenKind.Str) throw Syntax(); sb.Append(tokens[pos++].Text); } while (AcceptOp("+"));
            ExpectOp(")");
            statement.Args.Add((null, new Token { Kind = TokenKind.Str, Text = sb.ToString() }));
            return statement;
        }
        if (Cur.Kind == TokenKind.Var && Peek().Text == "=") pos += 2;
        statement.Name = ObjName();
        while (!AtStmtEnd)
        {
            string n = null;
            if (Cur.Kind == TokenKind.Var && Peek().Kind == TokenKind.Op && Peek().Text == "=") { n = Cur.Text; pos += 2; }
            bool neg = AcceptOp("-");
            var v = tokens[pos++];
            if (neg) v = new Token { Kind = TokenKind.Num, Text = "-" + v.Text };
            if (v.Kind == TokenKind.Id && !Eq(v.Text, "NULL") && !Eq(v.Text, "DEFAULT")) throw Syntax();
            statement.Args.Add((n, v));
            // OUTPUT and OUT are accepted and dropped, so the argument is handed on as a plain
            // input value.
            Accept("OUTPUT"); Accept("OUT");
            if (!AcceptOp(",")) break;
        }
        return statement;
    }

    Stmt Backup()
    {
        pos++;
        if (!Accept("DATABASE")) throw NotSupported("BACKUP " + Cur.Text);
        statement.Kind = StatementKind.Backup; statement.Name = Name();
        Expect("TO"); Expect("DISK"); ExpectOp("=");
        if (Cur.Kind != TokenKind.Str) throw Syntax();
        statement.Sql = tokens[pos++].Text;
        // Every BACKUP option after WITH is skipped unread, whereas SQL Server applies options
        // such as INIT or COMPRESSION.
        if (Accept("WITH")) while (!AtStmtEnd) pos++;
        return statement;
    }

    Stmt Create()
    {
        pos++;
        if (Accept("TABLE")) return CreateTable();
        if (Accept("VIEW")) return CreateView();
        bool unique = Accept("UNIQUE"); Accept("CLUSTERED"); Accept("NONCLUSTERED");
        if (Accept("INDEX"))
        {
            var ix = Name(); Expect("ON"); var rel = NeedRel(ObjName());
            ExpectOp("("); var cols = new List<string>();
            do { var c = Name(); cols.Add(QuoteName(c) + (Accept("DESC") ? " DESC" : Accept("ASC") ? "" : "")); } while (AcceptOp(","));
            ExpectOp(")");
            while (!AtStmtEnd) pos++;   // INCLUDE (...), WITH (...), ON [PRIMARY]
            statement.Kind = StatementKind.Ddl;
            // SQLite index names must be unique across the database, while SQL Server's need only
            // be unique per table, so the name is prefixed with the table name. DROP INDEX builds
            // the same combined name. CLUSTERED and NONCLUSTERED are accepted and have no effect.
            statement.Sql = $"CREATE {(unique ? "UNIQUE " : "")}INDEX {QuoteName(rel.Name + "_" + ix)} ON {QuoteName(rel.Name)} ({string.Join(", ", cols)})";
            return statement;
        }
        if (Accept("DATABASE")) { statement.Kind = StatementKind.Ddl; statement.Name = Name(); statement.Opt = "DATABASE"; while (!AtStmtEnd) pos++; return statement; }
        throw NotSupported("CREATE " + Cur.Text.ToUpperInvariant());
    }

    Stmt CreateTable()
    {
        var name = ObjName();
        if (catalog.Find(name) != null && !dry) throw new TsqlError(2714, $"There is already an object named '{name}' in the database.");
        ExpectOp("(");
        var rel = new Rel { Name = name };
        var defs = new Dictionary<Col, string>(); var computed = new Dictionary<Col, int>();
        var cons = new List<string>(); List<string> pk = null;
        do
        {
            if (Accept("CONSTRAINT")) Name();
            if (Is("PRIMARY") || Is("UNIQUE"))
            {
                bool isPk = Accept("PRIMARY"); if (isPk) Expect("KEY"); else pos++;
                Accept("CLUSTERED"); Accept("NONCLUSTERED");
                ExpectOp("("); var cols = new List<string>();
                do { cols.Add(Name()); Accept("ASC"); Accept("DESC"); } while (AcceptOp(","));
                ExpectOp(")"); SkipWithOn();
                if (isPk) pk = cols; else cons.Add("UNIQUE (" + string.Join(", ", cols.ConvertAll(QuoteName)) + ")");
                continue;
            }
            if (Accept("FOREIGN")) { Expect("KEY"); cons.Add("FOREIGN KEY (" + string.Join(", ", NameList().ConvertAll(QuoteName)) + ")" + References()); continue; }
            // Table-level CHECK constraints are skipped and never enforced, unlike in SQL Server.
            if (Accept("CHECK")) { SkipParens(); continue; }
            var c = new Col { Name = Name() };
            rel.Cols.Add(c);
            if (Accept("AS"))
            {
                c.Computed = true; computed[c] = pos;
                int depth = 0;
                while (!AtEnd && !(depth == 0 && (IsOp(",") || IsOp(")")))) { if (IsOp("(")) depth++; else if (IsOp(")")) depth--; pos++; }
                // PERSISTED / NOT NULL were skipped with the expression; the SQLite column is generated either way
                continue;
            }
            c.Type = TypeSpec();
            if ((c.Type.Name.EndsWith("char") || c.Type.Name.EndsWith("binary")) && c.Type.Len == 0) c.Type = new SqlType(c.Type.Name, 0, 0, 1);
            var sb = new StringBuilder();
            while (!IsOp(",") && !IsOp(")") && !AtEnd)
            {
                // The IDENTITY seed and increment are skipped, and the column becomes an SQLite
                // AUTOINCREMENT rowid that starts at 1 and steps by 1. SQL Server would honour,
                // say, IDENTITY(100, 10) and start at 100.
                if (Accept("IDENTITY")) { c.Identity = true; c.Nullable = false; if (IsOp("(")) SkipParens(); }
                else if (Accept("NOT")) { if (Accept("NULL")) c.Nullable = false; else if (Accept("FOR")) Expect("REPLICATION"); else throw Syntax(); }
                else if (Accept("NULL")) { }
                else if (Accept("CONSTRAINT")) Name();
                else if (Accept("PRIMARY")) { Expect("KEY"); Accept("CLUSTERED"); Accept("NONCLUSTERED"); Accept("ASC"); Accept("DESC"); c.Key = true; c.Nullable = false; SkipWithOn(); }
                else if (Accept("UNIQUE")) { Accept("CLUSTERED"); Accept("NONCLUSTERED"); sb.Append(" UNIQUE"); }
                else if (Accept("DEFAULT")) defs[c] = Coerce(Expr(new Scope()), c);
                else if (Accept("CHECK")) SkipParens();
                else if (Accept("COLLATE")) Name();
                else if (Is("REFERENCES")) cons.Add("FOREIGN KEY (" + QuoteName(c.Name) + ")" + References());
                else if (Accept("ROWGUIDCOL") || Accept("SPARSE")) { }
                else throw Syntax();
            }
            // COLLATE and column-level CHECK were read and ignored in the loop above. The column
            // neither sorts by that collation nor enforces the check, unlike in SQL Server.
            defs.TryAdd(c, null);
            if (sb.Length > 0) cons.Add("UNIQUE (" + QuoteName(c.Name) + ")");
        } while (AcceptOp(","));
        ExpectOp(")");
        // Storage options (WITH (...), ON filegroup, TEXTIMAGE_ON) are accepted and have no
        // effect.
        SkipWithOn(); if (Accept("TEXTIMAGE_ON")) Name();
        int after = pos;
        var sc = new Scope(); sc.Srcs.Add(new Src { Alias = name, Rel = rel });
        var gen = new Dictionary<Col, string>();
        foreach (var (c, at) in computed)
        {
            pos = at; var e = Expr(sc);
            c.Type = e.Type.IsUnknown ? SqlType.NVarChar(4000) : e.Type; gen[c] = e.Sql;
        }
        pos = after;
        if (pk != null)
            foreach (var k in pk)
            {
                var c = rel.Find(k) ?? throw new TsqlError(1911, $"Column name '{k}' does not exist in the target table or view.");
                c.Key = true; c.Nullable = false;
            }
        pk ??= rel.Cols.FindAll(c => c.Key).ConvertAll(c => c.Name);
        var ident = rel.Cols.Find(c => c.Identity);
        var defsSql = new List<string>();
        foreach (var c in rel.Cols)
        {
            c.BaseTable = name; c.BaseCol = c.Name;
            if (c.Computed) { defsSql.Add($"{QuoteName(c.Name)} {c.Type.Affinity} GENERATED ALWAYS AS ({gen[c]}) VIRTUAL"); continue; }
            if (c == ident) { defsSql.Add(QuoteName(c.Name) + " INTEGER PRIMARY KEY AUTOINCREMENT"); continue; }
            defsSql.Add(QuoteName(c.Name) + " " + c.Type.Affinity + (c.Nullable ? "" : " NOT NULL") + (defs[c] != null ? " DEFAULT (" + defs[c] + ")" : ""));
        }
        // An identity column has to be SQLite's INTEGER PRIMARY KEY, so a primary key on other
        // columns is kept only as a UNIQUE constraint, although its columns still get NOT NULL. In
        // SQL Server it would be the table's primary key.
        if (pk.Count > 0 && !(ident != null && pk.Count == 1 && Eq(pk[0], ident.Name)))
            cons.Add((ident != null ? "UNIQUE (" : "PRIMARY KEY (") + string.Join(", ", pk.ConvertAll(QuoteName)) + ")");
        defsSql.AddRange(cons);
        statement.Kind = StatementKind.Ddl; statement.NewRel = rel;
        statement.Sql = "CREATE TABLE " + QuoteName(name) + " (" + string.Join(", ", defsSql) + ")";
        return statement;
    }

    void SkipParens()
    {
        ExpectOp("("); int depth = 1;
        while (depth > 0) { if (AtEnd) throw Syntax(); if (IsOp("(")) depth++; else if (IsOp(")")) depth--; pos++; }
    }
    void SkipWithOn()
    {
        if (Is("WITH") && Peek().Text == "(") { pos++; SkipParens(); }
        if (Accept("ON")) Name();
    }
    List<string> NameList()
    {
        ExpectOp("("); var cols = new List<string>();
        do cols.Add(Name()); while (AcceptOp(","));
        ExpectOp(")"); return cols;
    }
    // REFERENCES t (cols) [ON DELETE/UPDATE action]: the same clause for SQLite, which enforces it (PRAGMA foreign_keys in Server.Open)
    string References()
    {
        Expect("REFERENCES"); var sb = new StringBuilder(" REFERENCES " + QuoteName(ObjName()));
        if (IsOp("(")) sb.Append(" (" + string.Join(", ", NameList().ConvertAll(QuoteName)) + ")");
        while (Is("ON") && (IsKw(Peek(), "DELETE") || IsKw(Peek(), "UPDATE")))
        {
            sb.Append(" ON " + Peek().Text.ToUpperInvariant()); pos += 2;
            if (Accept("NO")) { Expect("ACTION"); sb.Append(" NO ACTION"); }
            else if (Accept("SET")) { sb.Append(" SET " + Cur.Text.ToUpperInvariant()); pos++; }
            else { Expect("CASCADE"); sb.Append(" CASCADE"); }
        }
        if (Accept("NOT")) { Expect("FOR"); Expect("REPLICATION"); }
        return sb.ToString();
    }

    Stmt CreateView()
    {
        var name = ObjName();
        if (catalog.Find(name) != null && !dry) throw new TsqlError(2714, $"There is already an object named '{name}' in the database.");
        List<string> names = null;
        if (IsOp("(")) { pos++; names = new(); do names.Add(Name()); while (AcceptOp(",")); ExpectOp(")"); }
        if (Accept("WITH")) Name();
        Expect("AS");
        var (sql, cols) = Query(null, null, false);
        var rel = new Rel { Name = name, View = true };
        for (int i = 0; i < cols.Count; i++)
        {
            var c = cols[i].Clone(); c.Identity = false;
            if (names != null && i < names.Count) c.Name = names[i];
            if (string.IsNullOrEmpty(c.Name)) throw new TsqlError(4511, $"Create View or Function failed because no column name was specified for column {i + 1}.");
            rel.Cols.Add(c);
        }
        statement.Kind = StatementKind.Ddl; statement.NewRel = rel;
        statement.Sql = $"CREATE VIEW {QuoteName(name)} ({string.Join(", ", rel.Cols.ConvertAll(c => QuoteName(c.Name)))}) AS {sql}";
        return statement;
    }

    Stmt Drop()
    {
        pos++;
        bool view = Accept("VIEW"); if (!view && !Accept("TABLE"))
        {
            if (Accept("INDEX"))
            {
                var ix = Name(); Expect("ON"); var tb = ObjName();
                // IF EXISTS makes dropping a missing index silent, while SQL Server raises error
                // 3701 for it.
                statement.Kind = StatementKind.Ddl; statement.Sql = "DROP INDEX IF EXISTS " + QuoteName(tb + "_" + ix); return statement;
            }
            throw NotSupported("DROP " + Cur.Text.ToUpperInvariant());
        }
        bool ifExists = false;
        if (Is("IF") && IsKw(Peek(), "EXISTS")) { pos += 2; ifExists = true; }
        var sql = new List<string>();
        do
        {
            var n = ObjName(); var r = catalog.Find(n);
            if (r == null && !ifExists && !dry)
                throw new TsqlError(3701, $"Cannot drop the {(view ? "view" : "table")} '{n}', because it does not exist or you do not have permission.");
            if (r == null) continue;
            sql.Add($"DROP {(r.View ? "VIEW" : "TABLE")} {QuoteName(r.Name)}"); statement.Dropped.Add(r.Name);
        } while (AcceptOp(","));
        statement.Kind = StatementKind.Ddl; statement.Sql = string.Join("; ", sql);
        return statement;
    }

    Stmt Alter()
    {
        pos++; Expect("TABLE");
        var rel = NeedRel(ObjName());
        var nrel = new Rel { Name = rel.Name, Cols = rel.Cols.ConvertAll(c => c.Clone()) };
        var sql = new List<string>();
        if (Accept("ADD"))
        {
            if (Is("CONSTRAINT") || Is("PRIMARY") || Is("UNIQUE") || Is("FOREIGN") || Is("DEFAULT") || Is("CHECK"))
                throw NotSupported("ALTER TABLE ADD CONSTRAINT");
            do
            {
                var c = new Col { Name = Name(), Type = TypeSpec(), BaseTable = rel.Name }; c.BaseCol = c.Name;
                string def = null;
                while (!IsOp(",") && !AtStmtEnd)
                {
                    if (Accept("NOT")) { Expect("NULL"); c.Nullable = false; }
                    else if (Accept("NULL")) { }
                    else if (Accept("CONSTRAINT")) Name();
                    else if (Accept("DEFAULT")) def = Coerce(Expr(new Scope()), c);
                    else throw Syntax();
                }
                nrel.Cols.Add(c);
                // NOT NULL reaches SQLite only together with a DEFAULT, so without one the new
                // column accepts NULL. SQL Server would enforce NOT NULL, or refuse the change on
                // a table that has rows.
                sql.Add($"ALTER TABLE {QuoteName(rel.Name)} ADD COLUMN {QuoteName(c.Name)} {c.Type.Affinity}{(c.Nullable || def == null ? "" : " NOT NULL")}{(def != null ? " DEFAULT (" + def + ")" : "")}");
            } while (AcceptOp(","));
        }
        else if (Accept("DROP"))
        {
            Accept("COLUMN");
            do
            {
                var n = Name(); nrel.Cols.RemoveAll(c => Eq(c.Name, n));
                sql.Add($"ALTER TABLE {QuoteName(rel.Name)} DROP COLUMN {QuoteName(n)}");
            } while (AcceptOp(","));
        }
        else throw NotSupported("This ALTER TABLE");
        statement.Kind = StatementKind.Ddl; statement.NewRel = nrel; statement.Sql = string.Join("; ", sql);
        return statement;
    }

    SqlType TypeSpec()
    {
        var n = ObjName(); string a = null, b = null;
        if (AcceptOp("("))
        {
            a = Cur.Text; pos++;
            if (AcceptOp(",")) { b = Cur.Text; pos++; }
            ExpectOp(")");
        }
        if (Eq(n, "double")) Accept("PRECISION");
        return SqlType.Parse(n, a, b);
    }

    // ---------------------------------------------------------------- queries
    /// <summary>SELECT ... [UNION ...]; targets: the INSERT columns the select list is written into.</summary>
    (string Sql, List<Col> Cols) Query(Scope up, List<Col> targets, bool top)
    {
        if (IsOp("(") && IsKw(Peek(), "SELECT")) { pos++; var r = Query(up, targets, top); ExpectOp(")"); return ("SELECT * FROM (" + r.Sql + ")", r.Cols); }
        var sb = new StringBuilder(); List<Col> first = null;
        while (true)
        {
            var (s, cols) = SelectCore(up, targets, top && first == null);
            sb.Append(s); first ??= cols;
            if (Accept("UNION")) { sb.Append(Accept("ALL") ? " UNION ALL " : " UNION "); continue; }
            if (Accept("EXCEPT")) { sb.Append(" EXCEPT "); continue; }
            if (Accept("INTERSECT")) { sb.Append(" INTERSECT "); continue; }
            break;
        }
        return (sb.ToString(), first);
    }

    static readonly HashSet<string> ListStop = new(StringComparer.OrdinalIgnoreCase)
    { "WHERE", "GROUP", "ORDER", "HAVING", "UNION", "EXCEPT", "INTERSECT", "INTO", "OPTION", "SELECT", "INSERT", "UPDATE", "DELETE",
      "SET", "IF", "ELSE", "EXEC", "EXECUTE", "CREATE", "DROP", "ALTER", "BEGIN", "COMMIT", "ROLLBACK", "DECLARE", "BACKUP", "USE", "PRINT", "TRUNCATE", "GO" };

    int FindFrom()
    {
        int depth = 0;
        for (int i = pos; i < end; i++)
        {
            var k = tokens[i];
            if (k.Kind == TokenKind.End) return -1;
            if (k.Kind == TokenKind.Op) { if (k.Text == "(") depth++; else if (k.Text == ")") { if (--depth < 0) return -1; } else if (k.Text == ";" && depth == 0) return -1; continue; }
            if (depth > 0 || k.Kind != TokenKind.Id || k.Quoted) continue;
            if (Eq(k.Text, "FROM")) return i;
            if (ListStop.Contains(k.Text)) return -1;
        }
        return -1;
    }

    (string, List<Col>) SelectCore(Scope up, List<Col> targets, bool top)
    {
        Expect("SELECT");
        var sc = new Scope { Up = up };
        bool distinct = Accept("DISTINCT"); if (!distinct) Accept("ALL");
        string limit = null;
        if (Accept("TOP"))
        {
            limit = IsOp("(") ? Primary(sc).Sql : Cur.Kind == TokenKind.Num || Cur.Kind == TokenKind.Var ? Primary(sc).Sql : throw Syntax();
            if (Is("PERCENT")) throw NotSupported("TOP PERCENT");
            // WITH TIES is accepted, but the limit stays a plain LIMIT, so rows tied with the last
            // one are not returned as SQL Server returns them.
            if (Accept("WITH")) Expect("TIES");
        }
        int listAt = pos, fromAt = FindFrom(), afterFrom = -1; string from = null;
        if (fromAt >= 0) { pos = fromAt + 1; from = FromClause(sc); afterFrom = pos; pos = listAt; }
        var cols = new List<Col>(); var items = new List<string>();
        do SelectItem(sc, cols, items, targets); while (AcceptOp(","));
        if (fromAt >= 0) { if (pos != fromAt) throw Syntax(); pos = afterFrom; }
        else if (Is("INTO")) throw NotSupported("SELECT ... INTO");
        if (top && Browse && sc.Srcs.Count == 1 && sc.Srcs[0].Rel.Cols.Count > 0 && !distinct)
        {
            // browse mode: key columns the select list left out come back hidden, as SQL Server sends them
            var src = sc.Srcs[0];
            foreach (var k in src.Rel.Cols.FindAll(c => c.Key))
                if (!cols.Exists(c => !c.Expr && Eq(c.BaseCol, k.BaseCol ?? k.Name) && Eq(c.BaseTable, k.BaseTable ?? src.Rel.Name)))
                {
                    var h = k.Clone(); h.Hidden = true; h.BaseTable ??= src.Rel.Name; h.BaseCol ??= k.Name;
                    cols.Add(h); items.Add(QuoteName(src.Alias) + "." + QuoteName(k.Name));
                }
        }
        var sb = new StringBuilder("SELECT ");
        if (distinct) sb.Append("DISTINCT ");
        sb.Append(string.Join(", ", items));
        if (from != null) sb.Append(" FROM ").Append(from);
        if (Accept("WHERE")) sb.Append(" WHERE ").Append(Cond(sc).Sql);
        if (Accept("GROUP"))
        {
            Expect("BY"); var g = new List<string>();
            do g.Add(Expr(sc).Sql); while (AcceptOp(","));
            sb.Append(" GROUP BY ").Append(string.Join(", ", g));
        }
        if (Accept("HAVING")) sb.Append(" HAVING ").Append(Cond(sc).Sql);
        if (Accept("ORDER"))
        {
            Expect("BY"); var o = new List<string>();
            do
            {
                // an output alias that is no column of the sources: ORDER BY its position
                int ix = Cur.Kind == TokenKind.Id && Peek().Text != "." && Peek().Text != "(" && Resolve(sc, null, Cur.Text) == null ? cols.FindIndex(c => Eq(c.Name, Cur.Text)) : -1;
                string item;
                if (ix >= 0) { pos++; item = (ix + 1).ToString(CultureInfo.InvariantCulture); } else item = Expr(sc).Sql;
                if (Accept("DESC")) item += " DESC"; else Accept("ASC");
                o.Add(item);
            } while (AcceptOp(","));
            sb.Append(" ORDER BY ").Append(string.Join(", ", o));
        }
        if (limit != null) sb.Append(" LIMIT ").Append(limit);
        if (Accept("OPTION")) SkipParens();
        return (sb.ToString(), cols);
    }

    void SelectItem(Scope sc, List<Col> cols, List<string> items, List<Col> targets)
    {
        if (IsOp("*") || (Cur.Kind == TokenKind.Id && Peek().Text == "." && Peek(2).Text == "*"))
        {
            string q = IsOp("*") ? null : Cur.Text; pos += q == null ? 1 : 3;
            foreach (var src in sc.Srcs)
            {
                if (q != null && !Eq(src.Alias, q)) continue;
                if (src.Rel.Cols.Count == 0) throw new TsqlError(208, $"Invalid object name '{src.Rel.Name}'.");
                foreach (var c in src.Rel.Cols)
                {
                    var o = c.Clone(); o.BaseTable ??= src.Rel.View ? null : src.Rel.Name; o.BaseCol ??= c.Name;
                    string s = QuoteName(src.Alias) + "." + QuoteName(c.Name);
                    if (targets != null && cols.Count < targets.Count) s = Coerce(new Expression { Sql = s, Type = c.Type, Column = c }, targets[cols.Count]);
                    cols.Add(o); items.Add(s);
                }
            }
            return;
        }
        string alias = null;
        if (Cur.Kind == TokenKind.Id && Peek().Kind == TokenKind.Op && Peek().Text == "=") { alias = Cur.Text; pos += 2; }
        var e = Expr(sc);
        if (Accept("AS")) { if (Cur.Kind is not (TokenKind.Id or TokenKind.Str)) throw Syntax(); alias = tokens[pos++].Text; }
        else if (alias == null && ((Cur.Kind == TokenKind.Id && (Cur.Quoted || !Reserved.Contains(Cur.Text))) || Cur.Kind == TokenKind.Str)) alias = tokens[pos++].Text;
        Col col;
        if (e.Column != null)
        {
            col = e.Column.Clone(); col.Name = alias ?? e.Name ?? e.Column.Name; col.Hidden = false;
            col.BaseTable = e.Column.BaseTable; col.BaseCol = e.Column.BaseCol ?? e.Column.Name;
        }
        else col = new Col { Name = alias ?? e.Name ?? "", Type = e.Type, Expr = true };
        string sql = e.Sql;
        if (targets != null && cols.Count < targets.Count) sql = Coerce(e, targets[cols.Count]);
        if (alias != null) sql += " AS " + QuoteName(alias);
        cols.Add(col); items.Add(sql);
    }

    string FromClause(Scope sc)
    {
        var sb = new StringBuilder(TableSrc(sc));
        while (true)
        {
            if (AcceptOp(",")) { sb.Append(", ").Append(TableSrc(sc)); continue; }
            string jt;
            if (Accept("JOIN")) jt = "JOIN";
            else if (Accept("INNER")) { Expect("JOIN"); jt = "INNER JOIN"; }
            else if (Is("LEFT") || Is("RIGHT") || Is("FULL")) { jt = Cur.Text.ToUpperInvariant(); pos++; Accept("OUTER"); Expect("JOIN"); jt += " JOIN"; }
            else if (Is("CROSS") && IsKw(Peek(), "JOIN")) { pos += 2; sb.Append(" CROSS JOIN ").Append(TableSrc(sc)); continue; }
            else if (Is("CROSS") || (Is("OUTER") && IsKw(Peek(), "APPLY"))) throw NotSupported("APPLY");
            else break;
            sb.Append(' ').Append(jt).Append(' ').Append(TableSrc(sc));
            Expect("ON");
            sb.Append(" ON ").Append(Cond(sc).Sql);
        }
        return sb.ToString();
    }

    string TableSrc(Scope sc)
    {
        if (IsOp("("))
        {
            if (IsKw(Peek(), "SELECT"))
            {
                pos++; var (s, cols) = Query(sc.Up, null, false); ExpectOp(")");
                Accept("AS"); var alias = Name();
                sc.Srcs.Add(new Src { Alias = alias, Rel = new Rel { Name = alias, Cols = cols } });
                return "(" + s + ") AS " + QuoteName(alias);
            }
            pos++; var inner = FromClause(sc); ExpectOp(")");
            return "(" + inner + ")";
        }
        var name = ObjName(out var schema);
        Rel rel; string sql;
        if (Eq(name, "sysdatabases") || (Eq(name, "databases") && Eq(schema, "sys")))
        {
            statement.SysDb = true; sql = "temp._sysdb";
            rel = new Rel { Name = name, Cols = {
                new Col { Name = "name", Type = SqlType.NVarChar(128) }, new Col { Name = "dbid", Type = SqlType.SmallInt },
                new Col { Name = "database_id", Type = SqlType.Int }, new Col { Name = "crdate", Type = SqlType.DateTime },
                new Col { Name = "create_date", Type = SqlType.DateTime } } };
        }
        else { rel = NeedRel(name); sql = QuoteName(rel.Name); }
        string al = null;
        if (Accept("AS")) al = Name();
        else if (Cur.Kind == TokenKind.Id && (Cur.Quoted || !Reserved.Contains(Cur.Text)) && !Is("WITH")) al = Name();
        // Table hints such as WITH (NOLOCK) are skipped and have no effect.
        if (Is("WITH") && Peek().Text == "(") { pos++; SkipParens(); }
        sc.Srcs.Add(new Src { Alias = al ?? name, Rel = rel });
        return sql + (al != null ? " AS " + QuoteName(al) : sql.StartsWith("temp.") ? " AS " + QuoteName(name) : "");
    }

    // ---------------------------------------------------------------- expressions
    Expression Cond(Scope sc)
    {
        var l = And(sc);
        while (Accept("OR")) { var r = And(sc); l = new Expression { Sql = l.Sql + " OR " + r.Sql }; }
        return l;
    }
    Expression And(Scope sc)
    {
        var l = Not(sc);
        while (Accept("AND")) { var r = Not(sc); l = new Expression { Sql = l.Sql + " AND " + r.Sql }; }
        return l;
    }
    Expression Not(Scope sc) => Accept("NOT") ? new Expression { Sql = "NOT " + Not(sc).Sql } : Pred(sc);

    Expression Pred(Scope sc)
    {
        if (Accept("EXISTS")) { ExpectOp("("); var q = Query(sc, null, false); ExpectOp(")"); return new Expression { Sql = "EXISTS (" + q.Sql + ")" }; }
        var l = Expr(sc);
        if (Cur.Kind == TokenKind.Op && Cur.Text is "=" or "<>" or "!=" or "<" or ">" or "<=" or ">=" or "!<" or "!>")
        {
            var op = Cur.Text switch { "!<" => ">=", "!>" => "<=", _ => Cur.Text }; pos++;
            if (Is("ALL") || Is("ANY") || Is("SOME")) throw NotSupported("ALL/ANY/SOME");
            var r = Expr(sc); MakeComparable(l, r); MakeComparable(r, l);
            return new Expression { Sql = l.Sql + " " + op + " " + r.Sql };
        }
        bool not = false;
        if (Is("NOT") && (IsKw(Peek(), "LIKE") || IsKw(Peek(), "IN") || IsKw(Peek(), "BETWEEN"))) { pos++; not = true; }
        string n = not ? " NOT" : "";
        if (Accept("LIKE"))
        {
            // The pattern goes to SQLite's LIKE unchanged, which knows % and _ but no [ ]
            // character classes. A pattern like '[a-c]%' therefore matches only text starting with
            // the characters [a-c], and case is ignored only for ASCII letters.
            var r = Expr(sc); var s = l.Sql + n + " LIKE " + r.Sql;
            if (Accept("ESCAPE")) s += " ESCAPE " + Expr(sc).Sql;
            return new Expression { Sql = s };
        }
        if (Accept("IN"))
        {
            ExpectOp("(");
            if (Is("SELECT")) { var q = Query(sc, null, false); ExpectOp(")"); return new Expression { Sql = l.Sql + n + " IN (" + q.Sql + ")" }; }
            var items = new List<string>();
            do { var r = Expr(sc); MakeComparable(l, r); items.Add(r.Sql); } while (AcceptOp(","));
            ExpectOp(")");
            return new Expression { Sql = l.Sql + n + " IN (" + string.Join(", ", items) + ")" };
        }
        if (Accept("BETWEEN"))
        {
            var a = Expr(sc); Expect("AND"); var b = Expr(sc); MakeComparable(l, a); MakeComparable(l, b);
            return new Expression { Sql = l.Sql + n + " BETWEEN " + a.Sql + " AND " + b.Sql };
        }
        if (Accept("IS")) { bool nn = Accept("NOT"); Expect("NULL"); return new Expression { Sql = l.Sql + (nn ? " IS NOT NULL" : " IS NULL") }; }
        return l;
    }

    /// <summary>Makes 'other' comparable with 'col': date strings to ISO text, 'True'/'False' to 1/0.</summary>
    void MakeComparable(Expression col, Expression other)
    {
        if (other.Null) return;
        if (col.Type.IsDate && !other.Type.IsDate)
        {
            if (other.Lit != null) { other.Sql = Lit(NormDate(other.Lit, col.Type.Name == "date")); other.Type = col.Type; }
            else if (other.Type.IsStr) other.Sql = (col.Type.Name == "date" ? "ts_date(" : "ts_dt(") + other.Sql + ")";
        }
        else if (col.Type.Name == "bit" && other.Lit != null) { other.Sql = BitLit(other.Lit); other.Lit = null; other.Type = SqlType.Bit; }
    }

    static string NormDate(string s, bool dateOnly) => Dates.Norm(s, dateOnly);
    static string BitLit(string s) => s.Trim().ToLowerInvariant() switch
    {
        "true" or "1" => "1", "false" or "0" => "0",
        _ => throw new TsqlError(245, $"Conversion failed when converting the varchar value '{s}' to data type bit.")
    };

    /// <summary>The value written into a column of the given type.</summary>
    string Coerce(Expression e, Col c)
    {
        if (c == null || e.Null) return e.Sql;
        var t = c.Type;
        if (t.IsDate)
        {
            bool d = t.Name == "date";
            if (e.Lit != null) return Lit(NormDate(e.Lit, d));
            if (e.Type.IsDate && (!d || e.Type.Name == "date")) return e.Sql;
            return (d ? "ts_date(" : "ts_dt(") + e.Sql + ")";
        }
        if (t.Name == "bit") return e.Lit != null ? BitLit(e.Lit) : e.Type.Name == "bit" ? e.Sql : e.Type.IsNum ? $"(({e.Sql}) <> 0)" : "ts_bit(" + e.Sql + ")";
        if (t.IsExact) return e.Type.IsInt ? e.Sql : $"round({e.Sql}, {t.Scale})";
        if (t.IsInt && (e.Type.IsExact || e.Type.IsFloat)) return $"CAST({e.Sql} AS INTEGER)";
        return e.Sql;
    }

    Expression Expr(Scope sc)
    {
        var l = Mul(sc);
        while (Cur.Kind == TokenKind.Op && Cur.Text is "+" or "-" or "&" or "|" or "^") { var op = tokens[pos++].Text; l = Arith(l, op, Mul(sc)); }
        return l;
    }
    Expression Mul(Scope sc)
    {
        var l = Unary(sc);
        while (Cur.Kind == TokenKind.Op && Cur.Text is "*" or "/" or "%") { var op = tokens[pos++].Text; l = Arith(l, op, Unary(sc)); }
        return l;
    }
    Expression Unary(Scope sc)
    {
        if (IsOp("-") || IsOp("+") || IsOp("~"))
        {
            var op = tokens[pos++].Text; var e = Unary(sc);
            return new Expression { Sql = op == "+" ? e.Sql : "(" + op + e.Sql + ")", Type = e.Type, Null = e.Null };
        }
        return Primary(sc);
    }

    static bool IsStringLike(Expression e) => e.Lit != null || e.Type.IsStr;

    Expression Arith(Expression l, string op, Expression r)
    {
        if (op == "+" && ((IsStringLike(l) && (IsStringLike(r) || r.Type.IsUnknown || r.Null)) || (IsStringLike(r) && (l.Type.IsUnknown || l.Null))))
            return new Expression { Sql = "(" + l.Sql + " || " + r.Sql + ")", Type = SqlType.NVarChar(Math.Min(4000, Math.Max(1, LenOf(l) + LenOf(r)))) };
        if ((op == "+" || op == "-") && l.Type.IsDate && r.Type.IsNum)
            return new Expression { Sql = $"ts_dateadd('day', {(op == "-" ? "-" : "")}({r.Sql}), {l.Sql})", Type = l.Type };
        return new Expression { Sql = "(" + l.Sql + " " + op + " " + r.Sql + ")", Type = NumType(l.Type, op, r.Type) };
    }
    static int LenOf(Expression e) => e.Lit != null ? e.Lit.Length : e.Type.Len > 0 ? e.Type.Len : 4000;

    static SqlType AsDecimal(SqlType t) => t.Name switch
    {
        "decimal" or "numeric" => t, "money" => SqlType.Decimal(19, 4), "smallmoney" => SqlType.Decimal(10, 4),
        "bigint" => SqlType.Decimal(19, 0), "smallint" => SqlType.Decimal(5, 0), "tinyint" => SqlType.Decimal(3, 0), "bit" => SqlType.Decimal(1, 0),
        _ => SqlType.Decimal(10, 0),
    };

    /// <summary>Result type of a numeric operator, by SQL Server's precedence and decimal precision/scale rules.</summary>
    static SqlType NumType(SqlType a, string op, SqlType b)
    {
        if (a.IsUnknown || b.IsUnknown) return SqlType.Unknown;
        if (a.IsStr && b.IsNum) a = b; else if (b.IsStr && a.IsNum) b = a;
        if (a.IsFloat || b.IsFloat) return SqlType.Float;
        if (a.IsExact || b.IsExact)
        {
            if ((a.IsMoney || a.IsInt) && (b.IsMoney || b.IsInt)) return SqlType.Money;
            var x = AsDecimal(a); var y = AsDecimal(b);
            int p, s;
            switch (op)
            {
                case "*": p = x.Precision + y.Precision + 1; s = x.DecimalScale + y.DecimalScale; break;
                case "/": s = Math.Max(6, x.DecimalScale + y.Precision + 1); p = x.Precision - x.DecimalScale + y.DecimalScale + s; break;
                default: s = Math.Max(x.DecimalScale, y.DecimalScale); p = s + Math.Max(x.Precision - x.DecimalScale, y.Precision - y.DecimalScale) + 1; break;
            }
            if (p > 38) { s = Math.Max(Math.Min(s, 6), s - (p - 38)); p = 38; }
            // The scale is capped at 12, which SQL Server does not do. For decimal(10,8) *
            // decimal(10,8), p = 10 + 10 + 1 = 21 and s = 16, so SQL Server gives decimal(21,16)
            // but this gives decimal(21,12).
            return SqlType.Decimal(p, Math.Min(s, 12));
        }
        if (a.Name == "bigint" || b.Name == "bigint") return SqlType.BigInt;
        if (a.IsNum && b.IsNum) return SqlType.Int;
        return SqlType.Unknown;
    }

    static SqlType Combine(SqlType a, SqlType b)
    {
        if (a == null || a.IsUnknown) return b;
        if (b.IsUnknown) return a;
        if (a.IsDate || b.IsDate) return a.IsDate ? a : b;
        if (a.IsStr && b.IsStr) return a.Len < 0 || (b.Len >= 0 && a.Len >= b.Len) ? a : b;
        if (a.IsNum && b.IsNum) return a.Name == b.Name && a.Precision == b.Precision && a.DecimalScale == b.DecimalScale ? a : NumType(a, "+", b);
        return a.IsNum ? a : b;
    }

    Expression ColumnExpression(Col c, string s) => new() { Sql = s, Type = c.Type, Column = c };

    Expression Primary(Scope sc)
    {
        var k = Cur;
        switch (k.Kind)
        {
            case TokenKind.Num:
                pos++;
                if (k.Text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)) return new Expression { Sql = "X'" + k.Text[2..] + "'", Type = new SqlType("varbinary", 0, 0, 8000) };
                if (k.Text.Contains('e') || k.Text.Contains('E')) return new Expression { Sql = k.Text, Type = SqlType.Float };
                if (k.Text.Contains('.'))
                {
                    int dot = k.Text.IndexOf('.'), sc2 = k.Text.Length - dot - 1;
                    return new Expression { Sql = k.Text.StartsWith('.') ? "0" + k.Text : k.Text, Type = SqlType.Decimal(Math.Max(1, k.Text.Length - 1), sc2) };
                }
                return new Expression { Sql = k.Text, Type = long.TryParse(k.Text, out var v) ? v is >= int.MinValue and <= int.MaxValue ? SqlType.Int : SqlType.BigInt : SqlType.Decimal(38, 0) };
            case TokenKind.Str:
                // A plain '...' literal is typed nvarchar just like N'...', whereas SQL Server
                // types it varchar.
                pos++; return new Expression { Sql = Lit(k.Text), Lit = k.Text, Type = SqlType.NVarChar(Math.Max(1, k.Text.Length)) };
            case TokenKind.Var:
                pos++; return Var(k.Text);
            case TokenKind.Op when k.Text == "(":
                if (IsKw(Peek(), "SELECT"))
                {
                    pos++; var (s, cols) = Query(sc, null, false); ExpectOp(")");
                    return new Expression { Sql = "(" + s + ")", Type = cols.Count > 0 ? cols[0].Type : SqlType.Unknown };
                }
                {
                    pos++; var e = Cond(sc); ExpectOp(")");
                    return new Expression { Sql = "(" + e.Sql + ")", Type = e.Type, Column = e.Column, Lit = e.Lit, Null = e.Null, Name = e.Name };
                }
            case TokenKind.Id:
                if (!k.Quoted)
                {
                    var u = k.Text.ToUpperInvariant();
                    if (u == "NULL") { pos++; return new Expression { Sql = "NULL", Null = true }; }
                    if (u == "CASE") return Case(sc);
                    if (u == "EXISTS") return Pred(sc);
                    if (u is "CURRENT_TIMESTAMP") { pos++; return new Expression { Sql = "datetime('now','localtime')", Type = SqlType.DateTime }; }
                    if (u is "CURRENT_USER" or "SYSTEM_USER" or "SESSION_USER") { pos++; return new Expression { Sql = "'dbo'", Type = SqlType.NVarChar(128) }; }
                    if (Peek().Kind == TokenKind.Op && Peek().Text == "(") return Func(sc, u);
                }
                return ColRef(sc);
        }
        throw Syntax();
    }

    Expression Var(string name)
    {
        switch (name.ToUpperInvariant())
        {
            case "@@IDENTITY": return new Expression { Sql = "last_insert_rowid()", Type = SqlType.Decimal(38, 0) };
            // SQLite's changes() counts only rows changed by the last INSERT, UPDATE or DELETE, so
            // after a SELECT this still shows that count. SQL Server gives the number of rows just
            // returned.
            case "@@ROWCOUNT": return new Expression { Sql = "changes()", Type = SqlType.Int };
            case "@@VERSION": return new Expression { Sql = Lit("Microsoft SQL Server stand-in for ValvoFen (SQLite " + SQLitePCL.raw.sqlite3_libversion().utf8_to_string() + ")"), Type = SqlType.NVarChar(300) };
            // Both are always 0, even inside a transaction or after an error, unlike in SQL
            // Server.
            case "@@TRANCOUNT": case "@@ERROR": return new Expression { Sql = "0", Type = SqlType.Int };
            // @@SPID is always 51 whichever connection asks, unlike SQL Server, where it is the
            // session's own id.
            case "@@SPID": return new Expression { Sql = "51", Type = SqlType.SmallInt };
            case "@@SERVERNAME": return new Expression { Sql = "'VALVOFEN'", Type = SqlType.NVarChar(128) };
        }
        if (pars != null)
            foreach (var (n, ty) in pars)
                if (Eq(n, name)) return new Expression { Sql = n, Type = ty };
        if (dry) return new Expression { Sql = "NULL", Null = true };
        throw new TsqlError(137, $"Must declare the scalar variable \"{name}\".", 15);
    }

    Expression ColRef(Scope sc)
    {
        var parts = new List<string> { Name() };
        while (IsOp(".") && Peek().Kind == TokenKind.Id) { pos++; parts.Add(Name()); }
        string col = parts[^1], qual = parts.Count > 1 ? parts[^2] : null;
        var c = Resolve(sc, qual, col);
        var s = (qual != null ? QuoteName(qual) + "." : "") + QuoteName(col);
        if (c == null && qual == null) c = catalog.FindAnyColumn(col);
        return c == null ? new Expression { Sql = s, Name = col } : new Expression { Sql = s, Type = c.Type, Column = c, Name = col };
    }

    Col Resolve(Scope sc, string qual, string name)
    {
        for (var s = sc; s != null; s = s.Up)
            foreach (var src in s.Srcs)
            {
                if (qual != null && !Eq(src.Alias, qual) && !Eq(src.Rel.Name, qual)) continue;
                var c = src.Rel.Find(name);
                if (c != null)
                {
                    if (c.BaseTable == null && !src.Rel.View && catalog.Find(src.Rel.Name) == src.Rel) { c = c.Clone(); c.BaseTable = src.Rel.Name; c.BaseCol = c.Name; }
                    return c;
                }
            }
        return null;
    }

    Expression Case(Scope sc)
    {
        pos++;
        Expression input = Is("WHEN") ? null : Expr(sc);
        var sb = new StringBuilder("CASE "); if (input != null) sb.Append(input.Sql).Append(' ');
        SqlType ty = null;
        while (Accept("WHEN"))
        {
            var w = input != null ? Expr(sc) : Cond(sc);
            if (input != null) MakeComparable(input, w);
            Expect("THEN"); var r = Expr(sc);
            sb.Append("WHEN ").Append(w.Sql).Append(" THEN ").Append(r.Sql).Append(' ');
            if (!r.Null) ty = Combine(ty, r.Type);
        }
        if (Accept("ELSE")) { var r = Expr(sc); sb.Append("ELSE ").Append(r.Sql).Append(' '); if (!r.Null) ty = Combine(ty, r.Type); }
        Expect("END");
        return new Expression { Sql = sb.Append("END").ToString(), Type = ty ?? SqlType.Unknown };
    }

    List<Expression> Args(Scope sc)
    {
        var a = new List<Expression>();
        if (!IsOp(")")) do a.Add(Expr(sc)); while (AcceptOp(","));
        ExpectOp(")");
        return a;
    }

    string DatePartName()
    {
        var n = Cur.Kind == TokenKind.Str ? Cur.Text : Name(); if (Cur.Kind == TokenKind.Str) pos++;
        return n.ToLowerInvariant() switch
        {
            "year" or "yy" or "yyyy" => "year", "quarter" or "qq" or "q" => "quarter", "month" or "mm" or "m" => "month",
            "dayofyear" or "dy" or "y" => "dayofyear", "day" or "dd" or "d" => "day", "week" or "wk" or "ww" => "week",
            "weekday" or "dw" or "w" => "weekday", "hour" or "hh" => "hour", "minute" or "mi" or "n" => "minute",
            "second" or "ss" or "s" => "second", "millisecond" or "ms" => "millisecond",
            var x => throw new TsqlError(155, $"'{x}' is not a recognized datepart option.")
        };
    }

    Expression Func(Scope sc, string u)
    {
        var fname = Cur.Text; pos += 2;
        Expression SingleArg() { var a = Args(sc); if (a.Count != 1) throw new TsqlError(174, $"The {fname} function requires 1 argument(s)."); return a[0]; }
        switch (u)
        {
            case "CAST": case "TRY_CAST":
            {
                var e = Expr(sc); Expect("AS"); var ty = TypeSpec(); ExpectOp(")");
                return Convert(e, ty, null);
            }
            case "CONVERT": case "TRY_CONVERT":
            {
                var ty = TypeSpec(); ExpectOp(","); var e = Expr(sc);
                string style = AcceptOp(",") ? Expr(sc).Sql : null; ExpectOp(")");
                return Convert(e, ty, style);
            }
            case "COUNT": case "COUNT_BIG":
            {
                string inner;
                if (AcceptOp("*")) inner = "*"; else { bool d = Accept("DISTINCT"); Accept("ALL"); inner = (d ? "DISTINCT " : "") + Expr(sc).Sql; }
                ExpectOp(")");
                return new Expression { Sql = "count(" + inner + ")", Type = u == "COUNT" ? SqlType.Int : SqlType.BigInt };
            }
            case "SUM": case "AVG": case "MIN": case "MAX":
            {
                bool d = Accept("DISTINCT"); Accept("ALL"); var e = Expr(sc); ExpectOp(")");
                var ty = e.Type;
                if (u is "SUM" or "AVG")
                    ty = ty.IsExact && !ty.IsMoney ? SqlType.Decimal(38, u == "AVG" ? Math.Max(6, ty.DecimalScale) : ty.DecimalScale) : ty.Name is "smallint" or "tinyint" or "bit" ? SqlType.Int : ty;
                return new Expression { Sql = u.ToLowerInvariant() + "(" + (d ? "DISTINCT " : "") + e.Sql + ")", Type = ty };
            }
            case "ISNULL":
            {
                var a = Args(sc); if (a.Count != 2) throw new TsqlError(174, "The isnull function requires 2 argument(s).");
                MakeComparable(a[0], a[1]);
                return new Expression { Sql = $"ifnull({a[0].Sql}, {a[1].Sql})", Type = a[0].Type.IsUnknown ? a[1].Type : a[0].Type };
            }
            case "COALESCE":
            {
                var a = Args(sc); SqlType ty = null;
                foreach (var x in a) { if (!x.Null) ty = Combine(ty, x.Type); if (a[0].Column != null) MakeComparable(a[0], x); }
                return new Expression { Sql = "coalesce(" + string.Join(", ", a.ConvertAll(x => x.Sql)) + ")", Type = ty ?? SqlType.Unknown };
            }
            case "NULLIF": { var a = Args(sc); MakeComparable(a[0], a[1]); return new Expression { Sql = $"nullif({a[0].Sql}, {a[1].Sql})", Type = a[0].Type }; }
            case "IIF":
            {
                var c = Cond(sc); ExpectOp(","); var a = Expr(sc); ExpectOp(","); var b = Expr(sc); ExpectOp(")");
                return new Expression { Sql = $"(CASE WHEN {c.Sql} THEN {a.Sql} ELSE {b.Sql} END)", Type = Combine(a.Null ? null : a.Type, b.Type) };
            }
            // SQLite's datetime() returns whole seconds, so GETDATE and SYSDATETIME lose the
            // fraction SQL Server keeps, and SYSDATETIME is typed datetime instead of datetime2.
            case "GETDATE": case "SYSDATETIME": Args(sc); return new Expression { Sql = "datetime('now','localtime')", Type = SqlType.DateTime };
            case "GETUTCDATE": case "SYSUTCDATETIME": Args(sc); return new Expression { Sql = "datetime('now')", Type = SqlType.DateTime };
            case "DATEADD":
            {
                var part = DatePartName(); ExpectOp(","); var n = Expr(sc); ExpectOp(","); var d = Expr(sc); ExpectOp(")");
                return new Expression { Sql = $"ts_dateadd('{part}', {n.Sql}, {d.Sql})", Type = d.Type.IsDate ? d.Type : SqlType.DateTime };
            }
            case "DATEDIFF":
            {
                var part = DatePartName(); ExpectOp(","); var a = Expr(sc); ExpectOp(","); var b = Expr(sc); ExpectOp(")");
                return new Expression { Sql = $"ts_datediff('{part}', {a.Sql}, {b.Sql})", Type = SqlType.Int };
            }
            case "DATEPART": case "DATENAME":
            {
                var part = DatePartName(); ExpectOp(","); var d = Expr(sc); ExpectOp(")");
                return u == "DATEPART" ? new Expression { Sql = $"ts_datepart('{part}', {d.Sql})", Type = SqlType.Int }
                                       : new Expression { Sql = $"ts_datename('{part}', {d.Sql})", Type = SqlType.NVarChar(30) };
            }
            case "YEAR": case "MONTH": case "DAY": return new Expression { Sql = $"ts_datepart('{u.ToLowerInvariant()}', {SingleArg().Sql})", Type = SqlType.Int };
            case "EOMONTH": return new Expression { Sql = $"ts_date(ts_eomonth({SingleArg().Sql}))", Type = SqlType.Date };
            case "LEN": return new Expression { Sql = $"length(rtrim({SingleArg().Sql}, ' '))", Type = SqlType.Int };
            case "DATALENGTH": { var e = SingleArg(); return new Expression { Sql = e.Type.IsStr && e.Type.Name.StartsWith('n') ? $"(length({e.Sql}) * 2)" : $"length(CAST({e.Sql} AS BLOB))", Type = SqlType.Int }; }
            case "SUBSTRING": { var a = Args(sc); return new Expression { Sql = $"substr({a[0].Sql}, {a[1].Sql}, {a[2].Sql})", Type = SqlType.NVarChar(LenOf(a[0])) }; }
            case "LEFT": { var a = Args(sc); return new Expression { Sql = $"substr({a[0].Sql}, 1, {a[1].Sql})", Type = SqlType.NVarChar(LenOf(a[0])) }; }
            case "RIGHT": { var a = Args(sc); return new Expression { Sql = $"ts_right({a[0].Sql}, {a[1].Sql})", Type = SqlType.NVarChar(LenOf(a[0])) }; }
            case "UPPER": case "LOWER": case "LTRIM": case "RTRIM": case "TRIM": case "REPLACE": case "REVERSE":
            {
                var a = Args(sc);
                var f = u switch { "REPLACE" => "ts_replace", "REVERSE" => "ts_reverse", _ => u.ToLowerInvariant() };
                return new Expression { Sql = f + "(" + string.Join(", ", a.ConvertAll(x => x.Sql)) + ")", Type = SqlType.NVarChar(u == "REPLACE" ? 4000 : LenOf(a[0])) };
            }
            case "CHARINDEX": { var a = Args(sc); return new Expression { Sql = $"ts_charindex({a[0].Sql}, {a[1].Sql}, {(a.Count > 2 ? a[2].Sql : "1")})", Type = SqlType.Int }; }
            case "REPLICATE": { var a = Args(sc); return new Expression { Sql = $"ts_replicate({a[0].Sql}, {a[1].Sql})", Type = SqlType.NVarChar(4000) }; }
            case "SPACE": return new Expression { Sql = $"ts_replicate(' ', {SingleArg().Sql})", Type = SqlType.NVarChar(4000) };
            case "CONCAT":
            {
                var a = Args(sc);
                return new Expression { Sql = "(" + string.Join(" || ", a.ConvertAll(x => $"ifnull({x.Sql}, '')")) + ")", Type = SqlType.NVarChar(4000) };
            }
            case "FORMAT": { var a = Args(sc); return new Expression { Sql = $"ts_format({a[0].Sql}, {a[1].Sql})", Type = SqlType.NVarChar(4000) }; }
            case "ROUND":
            {
                var a = Args(sc);
                // Any third argument selects truncation, even ROUND(x, 2, 0). SQL Server still
                // rounds in that case and truncates only when the third argument is nonzero.
                return new Expression { Sql = a.Count > 2 ? $"ts_trunc({a[0].Sql}, {a[1].Sql})" : $"round({a[0].Sql}, {a[1].Sql})", Type = a[0].Type };
            }
            case "ABS": { var e = SingleArg(); return new Expression { Sql = $"abs({e.Sql})", Type = e.Type }; }
            case "FLOOR": case "CEILING": { var e = SingleArg(); return new Expression { Sql = $"ts_{u.ToLowerInvariant()}({e.Sql})", Type = e.Type.IsExact ? SqlType.Decimal(e.Type.Precision, 0) : e.Type }; }
            case "POWER": case "SQRT": case "SQUARE": case "EXP": case "LOG":
                return new Expression { Sql = $"ts_math('{u.ToLowerInvariant()}', {string.Join(", ", Args(sc).ConvertAll(x => x.Sql))})", Type = SqlType.Float };
            case "SCOPE_IDENTITY": Args(sc); return new Expression { Sql = "last_insert_rowid()", Type = SqlType.Decimal(38, 0) };
            // A table that has never had a row inserted has no sqlite_sequence row, so this gives
            // NULL where SQL Server gives the identity seed.
            case "IDENT_CURRENT": return new Expression { Sql = $"(SELECT seq FROM sqlite_sequence WHERE name = {SingleArg().Sql} COLLATE NOCASE)", Type = SqlType.Decimal(38, 0) };
            case "DB_NAME": Args(sc); return new Expression { Sql = Lit(dbName), Type = SqlType.NVarChar(128) };
            case "OBJECT_ID": { var a = Args(sc); return new Expression { Sql = $"ts_objid({a[0].Sql})", Type = SqlType.Int }; }
            // These give 'dbo' rather than the login name that SQL Server returns for SUSER_SNAME
            // and SUSER_NAME.
            case "USER_NAME": case "SUSER_SNAME": case "SUSER_NAME": Args(sc); return new Expression { Sql = "'dbo'", Type = SqlType.NVarChar(128) };
            case "NEWID": Args(sc); return new Expression { Sql = "ts_newid()", Type = new SqlType("uniqueidentifier") };
            case "ISNUMERIC": return new Expression { Sql = $"ts_isnumeric({SingleArg().Sql})", Type = SqlType.Int };
        }
        var args = Args(sc);
        return new Expression { Sql = fname + "(" + string.Join(", ", args.ConvertAll(x => x.Sql)) + ")" };
    }

    static Expression Convert(Expression e, SqlType t, string style)
    {
        if (e.Null) return new Expression { Sql = "NULL", Type = t, Null = true };
        string s;
        // For decimal and numeric targets the chain below converts through an SQLite REAL (a
        // double), so digits beyond about 15 significant ones are lost. SQL Server converts such
        // values exactly.
        if (t.IsInt) s = e.Type.IsInt ? e.Sql : e.Type.IsStr || e.Lit != null ? $"ts_int({e.Sql})" : $"CAST({e.Sql} AS INTEGER)";
        else if (t.Name == "bit") s = e.Lit != null ? BitLit(e.Lit) : $"ts_bit({e.Sql})";
        else if (t.IsExact) s = $"round(CAST({e.Sql} AS REAL), {t.Scale})";
        else if (t.IsFloat) s = $"CAST({e.Sql} AS REAL)";
        else if (t.IsDate)
        {
            bool d = t.Name == "date";
            s = e.Lit != null && style == null ? Lit(NormDate(e.Lit, d)) : style != null && e.Type.IsStr ? $"ts_dtstyle({e.Sql}, {style}, {(d ? 1 : 0)})" : (d ? "ts_date(" : "ts_dt(") + e.Sql + ")";
        }
        else if (t.IsStr)
        {
            if (e.Type.IsDate) s = $"ts_datestr({e.Sql}, {style ?? "0"})";
            else if (e.Type.IsExact) s = $"ts_numstr({e.Sql}, {e.Type.Scale})";
            else if (e.Type.IsStr || e.Lit != null) s = e.Sql;
            else s = $"CAST({e.Sql} AS TEXT)";
            int len = t.Len == 0 ? 30 : t.Len;   // CAST/CONVERT without a length: 30
            if (len > 0) s = $"substr({s}, 1, {len})";
            t = new SqlType(t.Name, 0, 0, len);
        }
        else s = e.Sql;
        return new Expression { Sql = s, Type = t };
    }
}
