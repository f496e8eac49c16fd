// Part of the SQL Server stand-in (not SQL Server): the TDS 7.4 side (MS-TDS): packets, PRELOGIN, LOGIN7,
// SQL batches, RPC sp_executesql, attention, and the tokens of the answers.
using System.Globalization;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace ValvoFen.SqlServer;

/// <summary>Builds the token stream of one answer.</summary>
sealed class TokenWriter : IResultWriter
{
    readonly MemoryStream buffer = new();
    readonly BinaryWriter writer;
    readonly bool rpc;
    (ushort Status, ushort Cmd, long Count)? pending;
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // SQL_Latin1_General_CP1_CI_AS

    public TokenWriter(bool rpc) { writer = new BinaryWriter(buffer, Encoding.Unicode); this.rpc = rpc; }
    public byte[] ToArray() => buffer.ToArray();

    void BVar(string s) { s ??= ""; writer.Write((byte)s.Length); writer.Write(Encoding.Unicode.GetBytes(s)); }
    void UsVar(string s) { writer.Write((ushort)s.Length); writer.Write(Encoding.Unicode.GetBytes(s)); }

    /// <summary>Writes a token whose body has a u16 length prefix.</summary>
    void Sized(byte token, Action body)
    {
        Flush(true);
        writer.Write(token); long at = buffer.Position; writer.Write((ushort)0);
        body();
        long endAt = buffer.Position; buffer.Position = at; writer.Write((ushort)(endAt - at - 2)); buffer.Position = endAt;
    }

    public void EnvChange(byte type, string newValue, string oldValue) => Sized(0xE3, () => { writer.Write(type); BVar(newValue); BVar(oldValue); });
    public void EnvCollation() => Sized(0xE3, () => { writer.Write((byte)7); writer.Write((byte)5); writer.Write(Collation); writer.Write((byte)0); });

    public void LoginAck() => Sized(0xAD, () =>
    {
        writer.Write((byte)1); writer.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        BVar("Microsoft SQL Server"); writer.Write(new byte[] { 15, 0, 0x07, 0xD0 });
    });

    public void Message(int number, string msg, byte cls) => Sized(cls > 10 ? (byte)0xAA : (byte)0xAB, () =>
    {
        // The state and the line number are always 1 and the procedure name is empty. SQL Server
        // instead reports the error's own state and the line of the batch that raised it.
        writer.Write(number); writer.Write((byte)1); writer.Write(cls); UsVar(msg); BVar("VALVOFEN"); BVar(""); writer.Write(1);
    });

    public void Done(ushort cmd, long count, bool hasCount) { Flush(true); pending = ((ushort)(hasCount ? 0x10 : 0), cmd, count); }

    void Flush(bool more)
    {
        if (pending is not var (st, cmd, count)) return;
        pending = null;
        writer.Write(rpc ? (byte)0xFF : (byte)0xFD); writer.Write((ushort)(st | (more ? 1 : 0))); writer.Write(cmd); writer.Write(count);
    }

    /// <summary>Closes the answer: the last DONE (batch) or RETURNSTATUS and DONEPROC (RPC); with the error bit when it failed.</summary>
    public void Finish(bool error, bool attention = false)
    {
        if (rpc)
        {
            Flush(true);
            writer.Write((byte)0x79); writer.Write(error ? 1 : 0);
            writer.Write((byte)0xFE); writer.Write((ushort)((error ? 2 : 0) | (attention ? 0x20 : 0))); writer.Write((ushort)0); writer.Write(0L);
            return;
        }
        if (pending == null) pending = (0, 0, 0);
        var p = pending.Value; pending = ((ushort)(p.Status | (error ? 2 : 0) | (attention ? 0x20 : 0)), p.Cmd, p.Count);
        Flush(false);
    }

    // ------------------------------------------------------------ result sets
    public void Result(List<Col> cols, List<object[]> rows, bool browse)
    {
        var types = new SqlType[cols.Count];
        for (int i = 0; i < cols.Count; i++) types[i] = Finalise(cols[i].Type, rows, i);
        Flush(true);
        writer.Write((byte)0x81); writer.Write((ushort)cols.Count);
        for (int i = 0; i < cols.Count; i++)
        {
            var c = cols[i]; var t = types[i];
            writer.Write(0);
            int flags = 1;   // always nullable: the client reads NOT NULL columns as fixed-length types otherwise
            if (c.Identity) flags |= 0x10;
            else if (c.Computed) flags |= 0x20;
            else if (!c.Expr) flags |= 0x08;
            writer.Write((ushort)flags);
            TypeInfo(t);
            BVar(c.Name);
        }
        if (browse)
        {
            var tables = cols.Where(c => !c.Expr && c.BaseTable != null).Select(c => c.BaseTable).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            Sized(0xA4, () => { foreach (var tb in tables) { writer.Write((byte)1); UsVar(tb); } });
            Sized(0xA5, () =>
            {
                for (int i = 0; i < cols.Count; i++)
                {
                    var c = cols[i]; int tn = c.Expr || c.BaseTable == null ? 0 : tables.FindIndex(x => string.Equals(x, c.BaseTable, StringComparison.OrdinalIgnoreCase)) + 1;
                    bool diff = tn > 0 && c.BaseCol != null && c.BaseCol != c.Name;
                    writer.Write((byte)(i + 1)); writer.Write((byte)tn);
                    writer.Write((byte)((tn == 0 ? 0x04 : 0) | (c.Key && tn > 0 ? 0x08 : 0) | (c.Hidden ? 0x10 : 0) | (diff ? 0x20 : 0)));
                    if (diff) BVar(c.BaseCol);
                }
            });
        }
        if (rows == null) return;
        foreach (var row in rows)
        {
            writer.Write((byte)0xD1);
            for (int i = 0; i < cols.Count; i++) Value(types[i], row[i]);
        }
    }

    /// <summary>The type sent for a column: its declared or inferred type; unknown ones from the values, strings widened to fit.</summary>
    static SqlType Finalise(SqlType t, List<object[]> rows, int i)
    {
        if (t.IsUnknown)
        {
            bool str = false, dbl = false, lng = false, big = false, bin = false;
            foreach (var r in rows ?? new())
                switch (r[i])
                {
                    case string: str = true; break;
                    case double: dbl = true; break;
                    case long l: lng = true; big |= l is < int.MinValue or > int.MaxValue; break;
                    case byte[]: bin = true; break;
                }
            t = str ? SqlType.NVarChar(4000) : bin ? new SqlType("varbinary", 0, 0, 8000) : dbl ? SqlType.Float : big ? SqlType.BigInt : lng ? SqlType.Int : SqlType.NVarChar(4000);
        }
        if ((t.IsStr || t.IsBin) && !t.IsLong && rows != null)
        {
            int max = t.Len;
            foreach (var r in rows) max = Math.Max(max, r[i] is string s ? s.Length : r[i] is byte[] b ? b.Length : r[i] is DBNull ? 0 : Convert.ToString(r[i], CultureInfo.InvariantCulture).Length);
            if (max > t.Len) t = new SqlType(t.IsBin ? "varbinary" : "nvarchar", 0, 0, max > (t.IsBin ? 8000 : 4000) ? -1 : t.IsBin ? 8000 : 4000);
        }
        return t;
    }

    void TypeInfo(SqlType t)
    {
        switch (t.Name)
        {
            case "int": case "bigint": case "smallint": case "tinyint": writer.Write((byte)0x26); writer.Write((byte)IntSize(t)); break;
            case "bit": writer.Write((byte)0x68); writer.Write((byte)1); break;
            // Every decimal or numeric column is declared with a length of 17 bytes whatever its
            // precision, and each value is written with 17 bytes too. SQL Server picks 5, 9, 13 or
            // 17 bytes from the precision.
            case "decimal": case "numeric": writer.Write((byte)0x6A); writer.Write((byte)17); writer.Write((byte)Math.Max(1, t.Precision)); writer.Write((byte)t.DecimalScale); break;
            // smallmoney is declared as 8-byte money here, where SQL Server declares it with
            // length 4.
            case "money": case "smallmoney": writer.Write((byte)0x6E); writer.Write((byte)8); break;
            case "float": writer.Write((byte)0x6D); writer.Write((byte)8); break;
            case "real": writer.Write((byte)0x6D); writer.Write((byte)4); break;
            // smalldatetime and datetime2 both go out as 8-byte datetime, so a datetime2 value is
            // rounded to 1/300 of a second. SQL Server sends smalldatetime with length 4 and
            // datetime2 as its own type with a scale.
            case "datetime": case "smalldatetime": case "datetime2": writer.Write((byte)0x6F); writer.Write((byte)8); break;
            case "date": writer.Write((byte)0x28); break;
            // Every other type name ends up here as nvarchar or varbinary, including varchar,
            // char, text and uniqueidentifier. SQL Server sends varchar and char as single-byte
            // character types and uniqueidentifier as a 16-byte GUID.
            default:
                if (t.IsBin) { writer.Write((byte)0xA5); writer.Write((ushort)(t.IsLong ? 0xFFFF : Math.Clamp(t.Len, 1, 8000))); break; }
                writer.Write((byte)0xE7); writer.Write((ushort)(t.IsLong ? 0xFFFF : Math.Clamp(t.Len, 1, 4000) * 2)); writer.Write(Collation);
                break;
        }
    }

    static int IntSize(SqlType t) => t.Name switch { "bigint" => 8, "smallint" => 2, "tinyint" => 1, _ => 4 };
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    void Value(SqlType t, object v)
    {
        if (v is DBNull) v = null;
        try
        {
            switch (t.Name)
            {
                case "int": case "bigint": case "smallint": case "tinyint":
                {
                    if (v == null) { writer.Write((byte)0); return; }
                    long x = v switch { long l => l, double d => (long)Math.Truncate(d), string s => (long)decimal.Parse(s, NumberStyles.Float, Inv), _ => Convert.ToInt64(v, Inv) };
                    int n = IntSize(t); writer.Write((byte)n);
                    if (n == 8) writer.Write(x); else if (n == 4) writer.Write((int)x); else if (n == 2) writer.Write((short)x); else writer.Write((byte)x);
                    return;
                }
                case "bit":
                    if (v == null) { writer.Write((byte)0); return; }
                    writer.Write((byte)1);
                    writer.Write((byte)(v switch { string s => s.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) || s.Trim() == "1", _ => Convert.ToDouble(v, Inv) != 0 } ? 1 : 0));
                    return;
                case "decimal": case "numeric":
                {
                    if (v == null) { writer.Write((byte)0); return; }
                    decimal d = Math.Round(ToDecimal(v), t.DecimalScale, MidpointRounding.AwayFromZero);
                    var mag = BigInteger.Parse(Math.Abs(d).ToString("F" + t.DecimalScale, Inv).Replace(".", ""), Inv).ToByteArray();
                    writer.Write((byte)17); writer.Write((byte)(d < 0 ? 0 : 1));
                    var buf = new byte[16]; Array.Copy(mag, buf, Math.Min(16, mag.Length)); writer.Write(buf);
                    return;
                }
                case "money": case "smallmoney":
                {
                    if (v == null) { writer.Write((byte)0); return; }
                    long m = (long)Math.Round(ToDecimal(v) * 10000m, MidpointRounding.AwayFromZero);
                    writer.Write((byte)8); writer.Write((int)(m >> 32)); writer.Write((uint)m);
                    return;
                }
                case "float": case "real":
                    if (v == null) { writer.Write((byte)0); return; }
                    double f = v is string fs ? double.Parse(fs, NumberStyles.Float, Inv) : Convert.ToDouble(v, Inv);
                    if (t.Name == "real") { writer.Write((byte)4); writer.Write((float)f); } else { writer.Write((byte)8); writer.Write(f); }
                    return;
                case "datetime": case "smalldatetime": case "datetime2":
                {
                    var d = v == null ? (DateTime?)null : ToDate(v);
                    if (d == null) { writer.Write((byte)0); return; }
                    long ticks = (long)Math.Round(d.Value.TimeOfDay.Ticks / (TimeSpan.TicksPerSecond / 300.0));
                    int days = (d.Value.Date - new DateTime(1900, 1, 1)).Days;
                    if (ticks >= 300L * 86400) { ticks = 0; days++; }
                    writer.Write((byte)8); writer.Write(days); writer.Write((uint)ticks);
                    return;
                }
                case "date":
                {
                    var d = v == null ? (DateTime?)null : ToDate(v);
                    if (d == null) { writer.Write((byte)0); return; }
                    int days = (d.Value.Date - DateTime.MinValue).Days;
                    writer.Write((byte)3); writer.Write((byte)days); writer.Write((byte)(days >> 8)); writer.Write((byte)(days >> 16));
                    return;
                }
            }
            byte[] bytes = v == null ? null : t.IsBin ? (v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, Inv)))
                : Encoding.Unicode.GetBytes(v switch { string s => s, double d => d.ToString("R", Inv), byte[] b => Convert.ToHexString(b), _ => Convert.ToString(v, Inv) });
            if (t.IsLong)
            {
                if (bytes == null) { writer.Write(ulong.MaxValue); return; }
                writer.Write((ulong)bytes.Length);
                if (bytes.Length > 0) { writer.Write(bytes.Length); writer.Write(bytes); }
                writer.Write(0);
                return;
            }
            if (bytes == null) { writer.Write((ushort)0xFFFF); return; }
            writer.Write((ushort)bytes.Length); writer.Write(bytes);
        }
        catch (Exception ex) when (ex is FormatException or OverflowException or InvalidCastException)
        {
            throw new TsqlError(8114, $"Error converting data type {(v is string ? "nvarchar" : "float")} to {t.Name}.");
        }
    }

    static decimal ToDecimal(object v) => v switch
    {
        long l => l, double d => (decimal)d, string s => decimal.Parse(s.Trim(), NumberStyles.Float, Inv), _ => Convert.ToDecimal(v, Inv)
    };

    static DateTime? ToDate(object v)
    {
        if (v is string s)
            return DateTime.TryParseExact(s, Dates.Iso, Inv, DateTimeStyles.None, out var d) ? d : Dates.TryParse(s, out d) ? d : null;
        return v is long or double ? new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v, Inv)) : null;
    }
}

/// <summary>One client connection: reads TDS messages, answers them.</summary>
sealed class TdsConnection
{
    readonly TcpClient client; readonly NetworkStream stream;
    int packetSize = 4096; byte packetId;
    Session session;
    static int spidSeq = 51;
    readonly int spid = Interlocked.Increment(ref spidSeq);
    bool attention;

    public TdsConnection(TcpClient c) { client = c; stream = c.GetStream(); c.NoDelay = true; }

    public void Run()
    {
        try
        {
            var (type, data, _) = Read();
            if (type == 0x12) { PreLogin(); (type, data, _) = Read(); }
            if (type != 0x10 || !Login(data)) return;
            while (true)
            {
                var (t, d, status) = Read();
                if (d == null) return;
                if ((status & 0x18) != 0) session.Reset();
                switch (t)
                {
                    case 0x01: SkipHeaders(d, out int at); Answer(false, w => session.RunBatch(Encoding.Unicode.GetString(d, at, d.Length - at), null, w)); break;
                    case 0x03: Answer(true, w => Rpc(d, w)); break;
                    case 0x06: { Server.Log("ATTENTION"); var w = new TokenWriter(false); w.Finish(false, true); Send(w.ToArray()); attention = false; break; }
                    case 0x0E: Answer(false, _ => throw new TsqlError(50000, "Transaction manager requests are not supported by the ValvoFen SQL Server stand-in.")); break;
                    default: return;
                }
            }
        }
        catch (Exception ex) when (ex is IOException or SocketException or ObjectDisposedException or EndOfStreamException) { }
        catch (Exception ex) { Console.Error.WriteLine("connection error: " + ex); }
        finally { session?.Dispose(); client.Close(); }
    }

    void Answer(bool rpc, Action<TokenWriter> run)
    {
        var w = new TokenWriter(rpc); bool error = false;
        session.Cancelled = () => attention;
        // while the request runs, a watcher looks for an attention packet (cancel, timeout) and interrupts SQLite
        using var finished = new ManualResetEventSlim();
        var watcher = Task.Run(() =>
        {
            while (!finished.Wait(100))
                if (client.Client.Poll(0, SelectMode.SelectRead) && client.Available == 0) { session.Interrupt(); return; }   // client gone
                else if (AttentionPending()) { Server.Log("ATTENTION during a request"); attention = true; session.Interrupt(); return; }
        });
        try { run(w); }
        catch (Exception ex)
        {
            var e = Session.ToTsqlError(ex); error = true;
            Server.Log($"  ERROR {e.Number}: {e.Message}");
            w.Message(e.Number, e.Message, e.Class);
        }
        finished.Set(); watcher.Wait();
        if (attention)
        {
            // the client cancelled: drop what was produced, acknowledge with DONE(ATTN)
            w = new TokenWriter(false); w.Finish(false, true); attention = false;
            Send(w.ToArray()); return;
        }
        w.Finish(error);
        Send(w.ToArray());
    }

    /// <summary>An attention packet waiting on the socket (the client cancelled or timed out).</summary>
    bool AttentionPending()
    {
        if (client.Available < 8) return false;
        var (t, _, _) = Read();
        return t == 0x06;
    }

    static int SkipHeaders(byte[] d, out int at)
    {
        at = d.Length >= 4 ? BitConverter.ToInt32(d, 0) : 0;
        if (at < 4 || at > d.Length) at = 0;
        return at;
    }

    (byte Type, byte[] Data, byte Status) Read()
    {
        var data = new MemoryStream(); byte type = 0, first = 0; bool firstPkt = true;
        var hdr = new byte[8];
        while (true)
        {
            if (!Fill(hdr, 8)) return (0, null, 0);
            int len = (hdr[2] << 8) | hdr[3];
            var body = new byte[Math.Max(0, len - 8)];
            if (!Fill(body, body.Length)) return (0, null, 0);
            if (firstPkt) { type = hdr[0]; first = hdr[1]; firstPkt = false; }
            data.Write(body);
            if ((hdr[1] & 1) != 0) return (type, data.ToArray(), first);
        }
    }

    bool Fill(byte[] b, int n)
    {
        int got = 0;
        while (got < n) { int r = stream.Read(b, got, n - got); if (r <= 0) return false; got += r; }
        return true;
    }

    void Send(byte[] data, byte type = 0x04)
    {
        int max = packetSize - 8, off = 0;
        do
        {
            int n = Math.Min(max, data.Length - off); bool last = off + n >= data.Length;
            var pkt = new byte[n + 8];
            pkt[0] = type; pkt[1] = (byte)(last ? 1 : 0); pkt[2] = (byte)((n + 8) >> 8); pkt[3] = (byte)(n + 8);
            pkt[4] = (byte)(spid >> 8); pkt[5] = (byte)spid; pkt[6] = ++packetId; pkt[7] = 0;
            Array.Copy(data, off, pkt, 8, n);
            stream.Write(pkt); off += n;
        } while (off < data.Length);
    }

    /// <summary>
    /// ENCRYPTION is answered with 2 (not supported), so no TLS handshake follows and a client that
    /// insists on encryption cannot connect. SQL Server can negotiate TLS at this step.
    /// </summary>
    void PreLogin()
    {
        // options: VERSION, ENCRYPTION (NOT_SUP), INSTOPT, THREADID, MARS; then their data
        var opts = new (byte Tok, byte[] Data)[]
        {
            (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[] { 0, 0, 0, 0 }), (4, new byte[] { 0 }),
        };
        var ms = new MemoryStream(); int off = opts.Length * 5 + 1;
        foreach (var (tok, d) in opts) { ms.WriteByte(tok); ms.WriteByte((byte)(off >> 8)); ms.WriteByte((byte)off); ms.WriteByte(0); ms.WriteByte((byte)d.Length); off += d.Length; }
        ms.WriteByte(0xFF);
        foreach (var (_, d) in opts) ms.Write(d);
        Send(ms.ToArray());
    }

    bool Login(byte[] d)
    {
        int U16(int o) => d[o] | (d[o + 1] << 8);
        string Str(int o) => Encoding.Unicode.GetString(d, U16(o), U16(o + 2) * 2);
        packetSize = Math.Clamp(BitConverter.ToInt32(d, 8), 512, 32767);
        var user = Str(40); var db = Str(68);
        var pw = new byte[U16(46) * 2];
        for (int i = 0; i < pw.Length; i++) { int b = d[U16(44) + i] ^ 0xA5; pw[i] = (byte)(((b & 0x0F) << 4) | (b >> 4)); }
        var password = Encoding.Unicode.GetString(pw);
        var w = new TokenWriter(false);
        Server.Log($"LOGIN user={user} db={db} packet={packetSize}");
        if (!string.Equals(user, Server.User, StringComparison.OrdinalIgnoreCase) || password != Server.Password)
        {
            w.Message(18456, $"Login failed for user '{user}'.", 14); w.Finish(true); Send(w.ToArray());
            return false;
        }
        if (db.Length == 0) db = "master";
        if (!db.Equals("master", StringComparison.OrdinalIgnoreCase) && Server.FindDb(db) == null)
        {
            w.Message(4060, $"Cannot open database \"{db}\" requested by the login. The login failed.", 11);
            w.Message(18456, $"Login failed for user '{user}'.", 14); w.Finish(true); Send(w.ToArray());
            return false;
        }
        session = new Session(db);
        w.EnvChange(1, session.DbName, "master");
        w.Message(5701, $"Changed database context to '{session.DbName}'.", 0);
        w.EnvCollation();
        w.EnvChange(2, "us_english", "");
        w.Message(5703, "Changed language setting to us_english.", 0);
        w.LoginAck();
        w.EnvChange(4, packetSize.ToString(CultureInfo.InvariantCulture), packetSize.ToString(CultureInfo.InvariantCulture));
        w.Finish(false);
        Send(w.ToArray());
        return true;
    }

    // ------------------------------------------------------------ RPC
    void Rpc(byte[] d, TokenWriter w)
    {
        SkipHeaders(d, out int at);
        var r = new BinaryReader(new MemoryStream(d, at, d.Length - at), Encoding.Unicode);
        int nameLen = r.ReadUInt16();
        string proc = nameLen == 0xFFFF ? r.ReadUInt16() switch { 10 => "sp_executesql", 11 => "sp_prepare", 12 => "sp_execute", 13 => "sp_prepexec", 15 => "sp_unprepare", var x => "proc#" + x }
                                       : Encoding.Unicode.GetString(r.ReadBytes(nameLen * 2));
        // The RPC option flags are read and ignored, so a client asking for no metadata still gets
        // column metadata, unlike SQL Server, which honours them.
        r.ReadUInt16();
        var args = new List<(string, Param)>();
        while (r.BaseStream.Position < r.BaseStream.Length)
        {
            if (d[at + r.BaseStream.Position] is 0x80 or 0xFF) throw new TsqlError(50000, "Batched RPC requests are not supported by the ValvoFen SQL Server stand-in.");
            var name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
            // The parameter status byte, which carries the by-reference (output) flag, is skipped.
            // No RETURNVALUE token is ever written, so output parameters are never sent back as
            // SQL Server would send them.
            r.ReadByte();
            var p = ReadParam(r); p.Name = name.Length > 0 ? name : null;
            args.Add((p.Name, p));
        }
        Server.Log($"RPC {proc} ({args.Count} params)");
        if (proc == "sp_executesql" && args.Count > 0) { args[0] = (null, args[0].Item2); if (args.Count > 1) args[1] = (null, args[1].Item2); }
        session.ExecProc(proc, args, w);
    }

    static Param ReadParam(BinaryReader r)
    {
        byte type = r.ReadByte();
        var p = new Param();
        int len; bool plp = false;
        switch (type)
        {
            case 0x30: p.Type = new SqlType("tinyint"); p.Value = (long)r.ReadByte(); return p;
            case 0x32: p.Type = SqlType.Bit; p.Value = r.ReadByte() != 0; return p;
            case 0x34: p.Type = SqlType.SmallInt; p.Value = (long)r.ReadInt16(); return p;
            case 0x38: p.Type = SqlType.Int; p.Value = (long)r.ReadInt32(); return p;
            case 0x7F: p.Type = SqlType.BigInt; p.Value = r.ReadInt64(); return p;
            case 0x3E: p.Type = SqlType.Float; p.Value = r.ReadDouble(); return p;
            case 0x3B: p.Type = new SqlType("real"); p.Value = (double)r.ReadSingle(); return p;
            case 0x1F: p.Type = SqlType.Unknown; return p;
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
            {
                int max = r.ReadByte(); len = r.ReadByte();
                p.Type = type switch
                {
                    0x26 => max == 8 ? SqlType.BigInt : max == 2 ? SqlType.SmallInt : max == 1 ? new SqlType("tinyint") : SqlType.Int,
                    0x68 => SqlType.Bit, 0x6D => SqlType.Float, 0x6E => SqlType.Money, 0x6F => SqlType.DateTime, _ => new SqlType("uniqueidentifier"),
                };
                if (len == 0) return p;
                var b = r.ReadBytes(len);
                p.Value = type switch
                {
                    0x26 => len switch { 1 => (long)b[0], 2 => (long)BitConverter.ToInt16(b), 4 => (long)BitConverter.ToInt32(b), _ => BitConverter.ToInt64(b) },
                    0x68 => b[0] != 0,
                    0x6D => len == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b),
                    0x6E => len == 4 ? BitConverter.ToInt32(b) / 10000m : (((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m,
                    0x6F => len == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2))
                                     : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) * (TimeSpan.TicksPerSecond / 300.0))),
                    _ => new Guid(b),
                };
                return p;
            }
            case 0x6A: case 0x6C:
            {
                r.ReadByte(); int prec = r.ReadByte(), scale = r.ReadByte(); len = r.ReadByte();
                p.Type = SqlType.Decimal(prec, scale);
                if (len == 0) return p;
                bool pos = r.ReadByte() == 1; var mag = r.ReadBytes(len - 1);
                var bi = new BigInteger(mag.Concat(new byte[] { 0 }).ToArray());
                p.Value = decimal.Parse((pos ? "" : "-") + bi.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture) / (decimal)Math.Pow(10, scale);
                return p;
            }
            case 0x28: case 0x29: case 0x2A: case 0x2B:
            {
                int scale = type == 0x28 ? 0 : r.ReadByte(); len = r.ReadByte();
                p.Type = type == 0x28 ? SqlType.Date : type == 0x29 ? new SqlType("time") : new SqlType("datetime2");
                if (len == 0) return p;
                var b = r.ReadBytes(len);
                long TimeTicks(int n) { long v = 0; for (int i = n - 1; i >= 0; i--) v = (v << 8) | b[i]; return v * (long)Math.Pow(10, 7 - scale); }
                int DaysAt(int o) => b[o] | (b[o + 1] << 8) | (b[o + 2] << 16);
                int tl = type == 0x28 ? 0 : type == 0x2B ? len - 5 : type == 0x2A ? len - 3 : len;
                p.Value = type switch
                {
                    0x28 => DateTime.MinValue.AddDays(DaysAt(0)),
                    0x29 => (object)new TimeSpan(TimeTicks(tl)),
                    0x2A => DateTime.MinValue.AddDays(DaysAt(tl)).AddTicks(TimeTicks(tl)),
                    _ => DateTime.MinValue.AddDays(DaysAt(tl)).AddTicks(TimeTicks(tl)).AddMinutes(BitConverter.ToInt16(b, tl + 3)),
                };
                return p;
            }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
            {
                int max = r.ReadUInt16(); bool chars = type is 0xE7 or 0xEF or 0xA7 or 0xAF;
                if (chars) r.ReadBytes(5);
                plp = max == 0xFFFF;
                p.Type = type is 0xA5 or 0xAD ? new SqlType("varbinary", 0, 0, plp ? -1 : max) : SqlType.NVarChar(plp ? -1 : type is 0xE7 or 0xEF ? max / 2 : max);
                byte[] b;
                if (plp)
                {
                    ulong total = r.ReadUInt64();
                    if (total == ulong.MaxValue) return p;
                    var ms = new MemoryStream();
                    for (int n = r.ReadInt32(); n != 0; n = r.ReadInt32()) ms.Write(r.ReadBytes(n));
                    b = ms.ToArray();
                }
                else { len = r.ReadUInt16(); if (len == 0xFFFF) return p; b = r.ReadBytes(len); }
                p.Value = !chars ? b : type is 0xE7 or 0xEF ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
                return p;
            }
            case 0x63: case 0x23: case 0x22:
            {
                r.ReadInt32(); if (type != 0x22) r.ReadBytes(5);
                p.Type = type == 0x22 ? new SqlType("image") : new SqlType(type == 0x63 ? "ntext" : "text");
                len = r.ReadInt32(); if (len < 0) return p;
                var b = r.ReadBytes(len);
                p.Value = type == 0x22 ? b : type == 0x63 ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
                return p;
            }
        }
        throw new TsqlError(50000, $"Parameter type 0x{type:X2} is not supported by the ValvoFen SQL Server stand-in.");
    }

}
