// Part of the SQL Server stand-in (not SQL Server): T-SQL types, the catalog of declared column types, date parsing.
using System.Globalization;

namespace ValvoFen.SqlServer;

/// <summary>An error reported to the client as SQL Server would (ERROR token with number and message).</summary>
sealed class TsqlError : Exception
{
    public readonly int Number; public readonly byte Class;
    public TsqlError(int number, string message, byte cls = 16) : base(message) { Number = number; Class = cls; }
}

/// <summary>A T-SQL data type: name (lower case), precision/scale for decimal, length in characters (-1 = max).</summary>
sealed class SqlType
{
    public readonly string Name; public readonly int Precision, DecimalScale, Len;
    public SqlType(string name, int precision = 0, int decimalScale = 0, int len = 0) { Name = name; Precision = precision; DecimalScale = decimalScale; Len = len; }
    public static readonly SqlType Unknown = new("unknown"), Int = new("int"), BigInt = new("bigint"), SmallInt = new("smallint"),
        Bit = new("bit"), Float = new("float"), Money = new("money"), DateTime = new("datetime"), Date = new("date");
    public static SqlType NVarChar(int len) => new("nvarchar", 0, 0, len);
    /// <summary>
    /// Precision above 38 and scale above precision are clamped here, whereas SQL Server fails such
    /// a declaration with an error.
    /// </summary>
    public static SqlType Decimal(int precision, int scale) => new("decimal", Math.Min(precision, 38), Math.Min(scale, Math.Min(precision, 38)));

    public bool IsUnknown => Name == "unknown";
    public bool IsInt => Name is "int" or "bigint" or "smallint" or "tinyint";
    public bool IsExact => Name is "decimal" or "numeric" or "money" or "smallmoney";
    public bool IsMoney => Name is "money" or "smallmoney";
    public bool IsFloat => Name is "float" or "real";
    public bool IsNum => IsInt || IsExact || IsFloat || Name == "bit";
    public bool IsDate => Name is "datetime" or "smalldatetime" or "datetime2" or "date";
    public bool IsStr => Name is "nvarchar" or "varchar" or "nchar" or "char" or "ntext" or "text" or "uniqueidentifier" or "time" or "xml" or "sysname";
    public bool IsBin => Name is "varbinary" or "binary" or "image" or "timestamp" or "rowversion";
    public bool IsLong => Len < 0 || Name is "ntext" or "text" or "image" or "xml";
    public int Scale => IsMoney ? 4 : DecimalScale;

    /// <summary>Column type in SQLite: its affinity (decimals as REAL so that 5/100 is 0.05).</summary>
    public string Affinity => IsInt || Name == "bit" ? "INTEGER" : IsExact || IsFloat ? "REAL" : IsBin ? "BLOB" : "TEXT COLLATE NOCASE";

    public static SqlType Parse(string name, string a, string b)
    {
        name = name.ToLowerInvariant();
        int ia = a == null ? -2 : a.Equals("max", StringComparison.OrdinalIgnoreCase) ? -1 : int.Parse(a, CultureInfo.InvariantCulture);
        int ib = b == null ? 0 : int.Parse(b, CultureInfo.InvariantCulture);
        switch (name)
        {
            case "decimal": case "numeric": case "dec": return Decimal(ia == -2 ? 18 : ia, ib);
            case "nvarchar": case "varchar": case "nchar": case "char": case "character": case "varbinary": case "binary":
                // A character or binary type declared without a length keeps Len 0 here, whereas
                // SQL Server gives it length 1 in a declaration.
                return new SqlType(name == "character" ? "char" : name, 0, 0, ia == -2 ? 0 : ia);   // 0: no length given
            case "sysname": return NVarChar(128);
            case "integer": return Int;
            case "double": return Float;
            case "float": return ia > 0 && ia <= 24 ? new SqlType("real") : Float;
            case "int": case "bigint": case "smallint": case "tinyint": case "bit": case "money": case "smallmoney": case "real":
            case "datetime": case "smalldatetime": case "datetime2": case "date": case "time": case "ntext": case "text":
            case "image": case "uniqueidentifier": case "xml": case "timestamp": case "rowversion": case "datetimeoffset":
                // datetimeoffset becomes datetime2, so the time-zone offset is not kept; SQL
                // Server keeps datetimeoffset as a type of its own.
                return new SqlType(name == "datetimeoffset" ? "datetime2" : name);
        }
        throw new TsqlError(2715, $"Column, parameter, or variable #1: Cannot find data type {name}.");
    }

    /// <summary>Text kept in the catalog table; read back by FromText.</summary>
    public override string ToString() => Name == "decimal" ? $"decimal({Precision},{DecimalScale})" : Len != 0 ? $"{Name}({(Len < 0 ? "max" : Len.ToString(CultureInfo.InvariantCulture))})" : Name;
    public static SqlType FromText(string t)
    {
        int i = t.IndexOf('(');
        if (i < 0) return Parse(t, null, null);
        var parts = t[(i + 1)..^1].Split(',');
        return Parse(t[..i], parts[0], parts.Length > 1 ? parts[1] : null);
    }
}

/// <summary>A column of a table or view, or of a result set (then Name is the output name and Base* say where it comes from).</summary>
sealed class Col
{
    public string Name; public SqlType Type = SqlType.Unknown;
    public bool Identity, Computed, Key, Nullable = true, Hidden, Expr;
    public string BaseTable, BaseCol;
    public Col Clone() => (Col)MemberwiseClone();
}

/// <summary>A table or view in the catalog (or a derived table inside a query).</summary>
sealed class Rel
{
    public string Name; public bool View; public List<Col> Cols = new();
    public Col Find(string n) => Cols.Find(c => string.Equals(c.Name, n, StringComparison.OrdinalIgnoreCase));
}

/// <summary>Declared T-SQL types of every table and view of one database, kept in its table __tsql_catalog
/// (SQLite's affinities lose them).</summary>
sealed class Catalog
{
    public readonly Dictionary<string, Rel> Rels = new(StringComparer.OrdinalIgnoreCase);
    public Rel Find(string name) { lock (Rels) return name != null && Rels.TryGetValue(name, out var r) ? r : null; }

    public Col FindAnyColumn(string col)
    {
        lock (Rels) foreach (var r in Rels.Values) { var c = r.Find(col); if (c != null) return c; }
        return null;
    }

    public const string Ddl = "CREATE TABLE IF NOT EXISTS __tsql_catalog (tbl TEXT, kind TEXT, col TEXT, type TEXT, flags INTEGER, basetbl TEXT, basecol TEXT)";

    public void Load(Microsoft.Data.Sqlite.SqliteConnection conn)
    {
        using var cmd = conn.CreateCommand();
        cmd.CommandText = Ddl + "; SELECT tbl, kind, col, type, flags, basetbl, basecol FROM __tsql_catalog ORDER BY rowid";
        using var r = cmd.ExecuteReader();
        lock (Rels)
        {
            Rels.Clear();
            while (r.Read())
            {
                var name = r.GetString(0);
                if (!Rels.TryGetValue(name, out var rel)) Rels[name] = rel = new Rel { Name = name, View = r.GetString(1) == "V" };
                int f = r.GetInt32(4);
                rel.Cols.Add(new Col
                {
                    Name = r.GetString(2), Type = SqlType.FromText(r.GetString(3)), Identity = (f & 1) != 0, Computed = (f & 2) != 0,
                    Key = (f & 4) != 0, Nullable = (f & 8) != 0, BaseTable = r.IsDBNull(5) ? null : r.GetString(5), BaseCol = r.IsDBNull(6) ? null : r.GetString(6)
                });
            }
        }
    }

    public void Save(Microsoft.Data.Sqlite.SqliteConnection conn, Rel rel)
    {
        Drop(conn, rel.Name);
        foreach (var c in rel.Cols)
        {
            using var cmd = conn.CreateCommand();
            cmd.CommandText = "INSERT INTO __tsql_catalog VALUES ($t, $k, $c, $ty, $f, $bt, $bc)";
            cmd.Parameters.AddWithValue("$t", rel.Name); cmd.Parameters.AddWithValue("$k", rel.View ? "V" : "U");
            cmd.Parameters.AddWithValue("$c", c.Name); cmd.Parameters.AddWithValue("$ty", c.Type.ToString());
            cmd.Parameters.AddWithValue("$f", (c.Identity ? 1 : 0) | (c.Computed ? 2 : 0) | (c.Key ? 4 : 0) | (c.Nullable ? 8 : 0));
            cmd.Parameters.AddWithValue("$bt", (object)c.BaseTable ?? DBNull.Value); cmd.Parameters.AddWithValue("$bc", (object)c.BaseCol ?? DBNull.Value);
            cmd.ExecuteNonQuery();
        }
        lock (Rels) Rels[rel.Name] = rel;
    }

    public void Drop(Microsoft.Data.Sqlite.SqliteConnection conn, string name)
    {
        using var cmd = conn.CreateCommand();
        cmd.CommandText = "DELETE FROM __tsql_catalog WHERE tbl = $t COLLATE NOCASE";
        cmd.Parameters.AddWithValue("$t", name);
        cmd.ExecuteNonQuery();
        lock (Rels) Rels.Remove(name);
    }
}

/// <summary>Dates as SQL Server reads strings under us_english, and the ISO text they are stored as.</summary>
static class Dates
{
    public const string Iso = "yyyy-MM-dd HH:mm:ss";
    static readonly string[] Formats =
    {
        "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd'T'HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy/MM/dd HH:mm:ss.FFFFFFF", "yyyy/MM/dd",
        "yyyyMMdd", "yyyyMMdd HH:mm:ss.FFFFFFF", "yyyyMMdd HH:mm",
        "M/d/yyyy h:mm:ss.FFFFFFF tt", "M/d/yyyy h:mm tt", "M/d/yyyy H:mm:ss.FFFFFFF", "M/d/yyyy H:mm", "M/d/yyyy", "M/d/yy",
        "M-d-yyyy h:mm:ss tt", "M-d-yyyy H:mm:ss.FFFFFFF", "M-d-yyyy", "M.d.yyyy H:mm:ss.FFFFFFF", "M.d.yyyy",
        "d/MMM/yyyy", "d/MMM/yyyy h:mm:ss tt", "d/MMM/yyyy H:mm:ss.FFFFFFF", "d-MMM-yyyy", "d-MMM-yyyy H:mm:ss.FFFFFFF", "d MMM yyyy", "d MMM yyyy H:mm:ss.FFFFFFF",
        "MMM d yyyy h:mmtt", "MMM d yyyy h:mm:ss:ffftt", "MMM d yyyy", "MMM d, yyyy", "MMMM d yyyy", "MMMM d, yyyy", "MMMM d, yyyy h:mm:ss tt",
        "H:mm:ss.FFFFFFF", "h:mm:ss tt", "H:mm",
    };

    public static bool TryParse(string s, out DateTime d)
    {
        s = s.Trim();
        if (s.Length == 0) { d = new DateTime(1900, 1, 1); return true; }
        s = System.Text.RegularExpressions.Regex.Replace(s, @"\s+", " ");
        if (DateTime.TryParseExact(s, Formats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces | DateTimeStyles.NoCurrentDateDefault, out d))
        {
            if (d.Year == 1 && !s.Contains('/') && !s.Contains('-')) d = new DateTime(1900, 1, 1) + d.TimeOfDay;
            return d.Year >= 1753 || d.Year == 1;
        }
        return false;
    }

    public static DateTime Parse(string s) => TryParse(s, out var d) ? d
        : throw new TsqlError(241, "Conversion failed when converting date and/or time from character string.");

    /// <summary>Normalises a value to the stored ISO form (date only: midnight).</summary>
    public static string Norm(object v, bool dateOnly)
    {
        if (v == null || v is DBNull) return null;
        DateTime d = v is DateTime dt ? dt : v is string s ? Parse(s) : v is double or long ? new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v, CultureInfo.InvariantCulture))
            : throw new TsqlError(241, "Conversion failed when converting date and/or time from character string.");
        return (dateOnly ? d.Date : d).ToString(Iso, CultureInfo.InvariantCulture);
    }
}
