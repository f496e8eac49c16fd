// ValvoFen.SqlServer: a stand-in for SQL Server, for ValvoFen's development and tests. It is NOT SQL Server.
// It listens on 127.0.0.1, speaks TDS 7.4 (MS-TDS) to Mono's System.Data.SqlClient and hands every statement,
// translated from T-SQL, to SQLite (Microsoft.Data.Sqlite): one SQLite file DIR/NAME.db per database.
//
//   dotnet ValvoFen.SqlServer.dll [--port N] [--data DIR] [--user U] [--password P] [--create NAME=SCRIPT]... [--exit]
//
// --create NAME=SCRIPT makes database NAME from a T-SQL script (GO lines separate batches) when DIR/NAME.db does not exist.
// Set VALVOFEN_SQL_DEBUG=1 to log what clients send and what it runs (to stderr).
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace ValvoFen.SqlServer;

static class Program
{
    static int Main(string[] args)
    {
        int port = 1433; bool exit = false; var creates = new List<(string Name, string Script)>();
        for (int i = 0; i < args.Length; i++)
        {
            string Arg() => i + 1 < args.Length ? args[++i] : throw new ArgumentException("missing value after " + args[i]);
            switch (args[i])
            {
                case "--port": port = int.Parse(Arg()); break;
                case "--data": Server.DataDir = Arg(); break;
                case "--user": Server.User = Arg(); break;
                case "--password": Server.Password = Arg(); break;
                case "--exit": exit = true; break;
                case "--create":
                {
                    var a = Arg(); int eq = a.IndexOf('=');
                    if (eq <= 0) { Console.Error.WriteLine("--create needs NAME=SCRIPT"); return 2; }
                    creates.Add((a[..eq], a[(eq + 1)..]));
                    break;
                }
                default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
            }
        }
        Directory.CreateDirectory(Server.DataDir);
        foreach (var (name, script) in creates)
            if (Server.FindDb(name) == null && !CreateDatabase(name, script)) return 1;
        if (exit) return 0;

        // Only loopback connections are accepted, unlike SQL Server, which can listen on every
        // interface.
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"Listening on 127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}");
        Console.Out.Flush();
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(new TdsConnection(client).Run) { IsBackground = true }.Start();
        }
    }

    /// <summary>Makes DIR/NAME.db by running the script's batches through the same translation as the server.</summary>
    static bool CreateDatabase(string name, string script)
    {
        var path = Path.Combine(Server.DataDir, name + ".db");
        var batches = Regex.Split(File.ReadAllText(script), @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
        using (var c = Server.Open(path)) { using var cmd = c.CreateCommand(); cmd.CommandText = Catalog.Ddl; cmd.ExecuteNonQuery(); }
        Session s = null;
        try
        {
            s = new Session(name);
            foreach (var b in batches)
                if (b.Trim().Length > 0) s.RunBatch(b, null, new TokenWriter(false));
            s.Dispose();
            Console.WriteLine($"Created database {name} from {script}");
            return true;
        }
        catch (Exception ex)
        {
            var e = Session.ToTsqlError(ex);
            Console.Error.WriteLine($"Creating database {name} from {script} failed: Msg {e.Number}: {e.Message}");
            Console.Error.WriteLine("Statement: " + s?.LastStatement);
            s?.Dispose();
            foreach (var f in new[] { path, path + "-wal", path + "-shm" }) File.Delete(f);
            return false;
        }
    }
}
