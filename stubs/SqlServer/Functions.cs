// Part of the SQL Server stand-in (not SQL Server): T-SQL built-in functions that SQLite lacks, as SQLite functions (ts_*).
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace ValvoFen.SqlServer;

/// <summary>
/// Registers SQLite functions named ts_ that imitate T-SQL built-ins. DBNull arguments become null
/// and most functions then return null. Dates pass between functions as text in the Dates.Iso
/// format, read back through ToDate. Conversion failures throw with a SQL Server error number in
/// the message.
/// </summary>
static class Functions
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture, En = CultureInfo.InvariantCulture;
    static object NullIfDbNull(object v) => v is DBNull ? null : v;

    /// <summary>Errors raised inside a function carry the SQL Server number through SQLite's message.</summary>
    static Exception Error(int number, string message) => new InvalidOperationException($"#ts#{number}#{message}");

    static DateTime? ToDate(object v)
    {
        v = NullIfDbNull(v);
        if (v == null) return null;
        if (v is string s)
        {
            if (DateTime.TryParseExact(s, Dates.Iso, Inv, DateTimeStyles.None, out var d)) return d;
            if (Dates.TryParse(s, out d)) return d;
            throw Error(241, "Conversion failed when converting date and/or time from character string.");
        }
        return new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v, Inv));
    }
    static string Iso(DateTime? d) => d?.ToString(Dates.Iso, Inv);
    static string ToText(object v) => NullIfDbNull(v) switch { null => null, double x => x.ToString("R", Inv), var x => Convert.ToString(x, Inv) };
    static long ToLong(object v) => NullIfDbNull(v) switch { long x => x, double x => (long)Math.Truncate(x), string x => long.Parse(x.Trim(), Inv), _ => 0 };

    public static void Register(SqliteConnection c, Session sess)
    {
        c.CreateFunction("ts_dt", (object v) => Iso(ToDate(v)), true);
        c.CreateFunction("ts_date", (object v) => Iso(ToDate(v)?.Date), true);
        c.CreateFunction("ts_dtstyle", (object v, long style, long dateOnly) =>
        {
            var s = ToText(v); if (s == null) return null;
            string f = style switch { 101 or 1 => "M/d/yyyy", 103 or 3 => "d/M/yyyy", 104 or 4 => "d.M.yyyy", 105 or 5 => "d-M-yyyy", 110 or 10 => "M-d-yyyy", 112 or 12 => "yyyyMMdd", 111 or 11 => "yyyy/M/d", _ => null };
            DateTime d;
            if (f == null || !DateTime.TryParseExact(s.Trim().Split(' ')[0], f, Inv, DateTimeStyles.None, out d)) d = ToDate(s).Value;
            return Iso(dateOnly == 1 ? d.Date : d);
        }, true);
        c.CreateFunction("ts_bit", (object v) => NullIfDbNull(v) switch
        {
            null => (object)null,
            string s when s.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) => 1L,
            string s when s.Trim().Equals("false", StringComparison.OrdinalIgnoreCase) => 0L,
            string s => double.TryParse(s, NumberStyles.Float, Inv, out var x) ? (x != 0 ? 1L : 0L) : throw Error(245, $"Conversion failed when converting the varchar value '{s}' to data type bit."),
            var x => Convert.ToDouble(x, Inv) != 0 ? 1L : 0L,
        }, true);
        c.CreateFunction("ts_int", (object v) => NullIfDbNull(v) switch
        {
            null => (object)null,
            string s => long.TryParse(s.Trim(), NumberStyles.Integer, Inv, out var x) ? x : throw Error(245, $"Conversion failed when converting the varchar value '{s}' to data type int."),
            var x => ToLong(x),
        }, true);
        c.CreateFunction("ts_dateadd", (string part, object n, object d) =>
        {
            var x = ToDate(d); if (x == null || NullIfDbNull(n) == null) return null;
            int k = (int)ToLong(n); var v = x.Value;
            return Iso(part switch
            {
                "year" => v.AddYears(k), "quarter" => v.AddMonths(3 * k), "month" => v.AddMonths(k), "week" => v.AddDays(7 * k),
                "hour" => v.AddHours(k), "minute" => v.AddMinutes(k), "second" => v.AddSeconds(k), "millisecond" => v.AddMilliseconds(k),
                _ => v.AddDays(k),
            });
        }, true);
        c.CreateFunction("ts_datediff", (string part, object a, object b) =>
        {
            var x = ToDate(a); var y = ToDate(b); if (x == null || y == null) return (object)null;
            DateTime p = x.Value, q = y.Value;
            return part switch
            {
                "year" => (long)(q.Year - p.Year),
                "quarter" => (q.Year * 4 + (q.Month - 1) / 3) - (p.Year * 4 + (p.Month - 1) / 3),
                "month" => (q.Year * 12 + q.Month) - (p.Year * 12 + p.Month),
                "week" => (long)((q.Date.AddDays(-(int)q.DayOfWeek) - p.Date.AddDays(-(int)p.DayOfWeek)).TotalDays / 7),
                "hour" => q.Ticks / TimeSpan.TicksPerHour - p.Ticks / TimeSpan.TicksPerHour,
                "minute" => q.Ticks / TimeSpan.TicksPerMinute - p.Ticks / TimeSpan.TicksPerMinute,
                "second" => q.Ticks / TimeSpan.TicksPerSecond - p.Ticks / TimeSpan.TicksPerSecond,
                "millisecond" => q.Ticks / TimeSpan.TicksPerMillisecond - p.Ticks / TimeSpan.TicksPerMillisecond,
                _ => (long)(q.Date - p.Date).TotalDays,
            };
        }, true);
        c.CreateFunction("ts_datepart", (string part, object d) =>
        {
            var x = ToDate(d); if (x == null) return (object)null;
            var v = x.Value;
            return part switch
            {
                "year" => (long)v.Year, "quarter" => (v.Month - 1) / 3 + 1L, "month" => v.Month, "dayofyear" => v.DayOfYear,
                "week" => (v.DayOfYear + (int)new DateTime(v.Year, 1, 1).DayOfWeek - 1) / 7 + 1L, "weekday" => (int)v.DayOfWeek + 1L,
                "hour" => v.Hour, "minute" => v.Minute, "second" => v.Second, "millisecond" => v.Millisecond, _ => v.Day,
            };
        }, true);
        c.CreateFunction("ts_datename", (string part, object d) =>
        {
            var x = ToDate(d); if (x == null) return null;
            // Parts other than month, weekday, year, day, hour and minute fall through to seconds,
            // so quarter gives seconds here; SQL Server's DATENAME names the requested part.
            return part switch { "month" => x.Value.ToString("MMMM", En), "weekday" => x.Value.ToString("dddd", En), _ => null }
                   ?? Convert.ToString(part switch { "year" => x.Value.Year, "day" => x.Value.Day, "hour" => x.Value.Hour, "minute" => x.Value.Minute, _ => x.Value.Second }, Inv);
        }, true);
        c.CreateFunction("ts_eomonth", (object d) => { var x = ToDate(d); return x == null ? null : Iso(new DateTime(x.Value.Year, x.Value.Month, 1).AddMonths(1).AddDays(-1)); }, true);
        c.CreateFunction("ts_datestr", (object d, long style) =>
        {
            var x = ToDate(d); if (x == null) return null; var v = x.Value;
            return style switch
            {
                1 => v.ToString("MM/dd/yy", Inv), 101 => v.ToString("MM/dd/yyyy", Inv), 3 => v.ToString("dd/MM/yy", Inv), 103 => v.ToString("dd/MM/yyyy", Inv),
                104 => v.ToString("dd.MM.yyyy", Inv), 105 => v.ToString("dd-MM-yyyy", Inv), 106 => v.ToString("dd MMM yyyy", En), 108 => v.ToString("HH:mm:ss", Inv),
                110 => v.ToString("MM-dd-yyyy", Inv), 111 => v.ToString("yyyy/MM/dd", Inv), 112 => v.ToString("yyyyMMdd", Inv),
                120 or 20 => v.ToString("yyyy-MM-dd HH:mm:ss", Inv), 121 or 21 => v.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv), 23 => v.ToString("yyyy-MM-dd", Inv),
                126 => v.ToString("yyyy-MM-ddTHH:mm:ss.fff", Inv),
                _ => v.ToString("MMM ", En) + v.Day.ToString(Inv).PadLeft(2) + v.ToString(" yyyy ", Inv) + v.ToString("h:mm", Inv).PadLeft(5) + v.ToString("tt", En),
            };
        }, true);
        c.CreateFunction("ts_numstr", (object v, long scale) => NullIfDbNull(v) == null ? null : Convert.ToDecimal(v, Inv).ToString("F" + scale, Inv), true);
        c.CreateFunction("ts_right", (object s, object n) =>
        {
            var x = ToText(s); if (x == null || NullIfDbNull(n) == null) return null;
            // A negative length is clamped to zero and gives an empty string here; SQL Server's
            // RIGHT raises an invalid length error instead.
            int k = (int)Math.Max(0, Math.Min(ToLong(n), x.Length)); return x[^k..];
        }, true);
        c.CreateFunction("ts_replace", (object s, object a, object b) =>
        {
            var x = ToText(s); var y = ToText(a); if (x == null || y == null || NullIfDbNull(b) == null) return null;
            return y.Length == 0 ? x : x.Replace(y, ToText(b), StringComparison.OrdinalIgnoreCase);
        }, true);
        c.CreateFunction("ts_reverse", (object s) => ToText(s) is string x ? new string(x.Reverse().ToArray()) : null, true);
        c.CreateFunction("ts_charindex", (object a, object b, object start) =>
        {
            var x = ToText(a); var y = ToText(b); if (x == null || y == null) return (object)null;
            int st = (int)Math.Max(1, ToLong(start)); if (st > y.Length) return 0L;
            return (long)(y.IndexOf(x, st - 1, StringComparison.OrdinalIgnoreCase) + 1);
        }, true);
        // A negative count gives an empty string in this stub, while SQL Server's REPLICATE
        // returns NULL.
        c.CreateFunction("ts_replicate", (object s, object n) => ToText(s) is string x && NullIfDbNull(n) != null ? string.Concat(Enumerable.Repeat(x, (int)Math.Max(0, ToLong(n)))) : null, true);
        c.CreateFunction("ts_format", (object v, string f) => NullIfDbNull(v) switch
        {
            null => null,
            string s when Dates.TryParse(s, out var d) => d.ToString(f, En),
            string s => s,
            var x => Convert.ToDecimal(x, Inv).ToString(f, En),
        }, true);
        c.CreateFunction("ts_trunc", (object v, object n) => NullIfDbNull(v) == null ? null : (object)(Math.Truncate(Convert.ToDouble(v, Inv) * Math.Pow(10, ToLong(n))) / Math.Pow(10, ToLong(n))), true);
        c.CreateFunction("ts_floor", (object v) => NullIfDbNull(v) switch { null => null, long x => x, var x => (object)Math.Floor(Convert.ToDouble(x, Inv)) }, true);
        c.CreateFunction("ts_ceiling", (object v) => NullIfDbNull(v) switch { null => null, long x => x, var x => (object)Math.Ceiling(Convert.ToDouble(x, Inv)) }, true);
        c.CreateFunction("ts_math", (string f, object a) => NullIfDbNull(a) == null ? null : (object)(f switch
        {
            "sqrt" => Math.Sqrt(Convert.ToDouble(a, Inv)), "square" => Math.Pow(Convert.ToDouble(a, Inv), 2), "exp" => Math.Exp(Convert.ToDouble(a, Inv)),
            _ => Math.Log(Convert.ToDouble(a, Inv)),
        }), true);
        // The name argument is ignored and the result is always a double, while SQL Server's POWER
        // keeps its first argument's type, so POWER(2, 0.5) gives 1 there.
        c.CreateFunction("ts_math", (string f, object a, object b) => NullIfDbNull(a) == null || NullIfDbNull(b) == null ? null : (object)Math.Pow(Convert.ToDouble(a, Inv), Convert.ToDouble(b, Inv)), true);
        c.CreateFunction("ts_isnumeric", (object v) => NullIfDbNull(v) switch { null => 0L, string s => double.TryParse(s, NumberStyles.Float, Inv, out _) ? 1L : 0L, _ => 1L }, true);
        c.CreateFunction("ts_newid", () => Guid.NewGuid().ToString().ToUpperInvariant());
        c.CreateFunction("ts_objid", (object v) =>
        {
            var n = ToText(v); if (n == null) return (object)null;
            n = n.Split('.').Last().Trim('[', ']');
            if (n.Equals("sysdatabases", StringComparison.OrdinalIgnoreCase) || n.Equals("databases", StringComparison.OrdinalIgnoreCase)) return -1L;
            // The id is a hash of the name, not a stored object id, and .NET string hashing is
            // randomized per process, so ids change between server runs.
            return sess.Catalog.Find(n) is Rel r ? (long)(StringComparer.OrdinalIgnoreCase.GetHashCode(r.Name) & 0x7fffffff) : null;
        });
    }
}
