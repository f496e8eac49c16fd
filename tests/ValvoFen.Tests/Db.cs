using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using ValvoFen.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ValvoFen.Tests
{
    // The run's one database: the SQL Server stand-in on a free port, a fresh folder, the ValvoFen database made from the script,
    // and the settings pointed at it before GeneralVarClass is first touched.
    static class Db
    {
        public const string Password = "ValvoFen@2026";
        public static readonly string Root = FindRoot();
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "valvofen-tests-" + Guid.NewGuid().ToString("N"));
        public static int Port;
        static Process server;
        static readonly object gate = new object();

        public static string ConnString => "Data Source=127.0.0.1," + Port + ";Initial Catalog=ValvoFen;User ID=sa;Password=" + Password;

        public static void Start()
        {
            lock (gate)
            {
                if (server != null) return;
                var dll = Directory.GetFiles(Path.Combine(Root, "stubs", "SqlServer", "bin"), "ValvoFen.SqlServer.dll", SearchOption.AllDirectories)
                    .OrderByDescending(File.GetLastWriteTimeUtc).First();
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                Port = ((IPEndPoint)listener.LocalEndpoint).Port;
                listener.Stop();
                Directory.CreateDirectory(Folder);
                var script = Path.Combine(Root, "src", "ValvoFen", "Database", "ValvoFen.sql");
                var info = new ProcessStartInfo("dotnet", $"\"{dll}\" --port {Port} --data \"{Folder}\" --password {Password} --create \"ValvoFen={script}\"")
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
                server = Process.Start(info);
                var error = server.StandardError.ReadToEndAsync();
                string line;
                while ((line = server.StandardOutput.ReadLine()) != null && !line.StartsWith("Listening")) { }
                if (line == null) throw new Exception("The SQL Server stand-in did not start: " + error.Result);
                EventHandler stop = (s, e) =>
                {
                    try { server.Kill(); server.WaitForExit(5000); Directory.Delete(Folder, true); } catch { }
                };
                AppDomain.CurrentDomain.ProcessExit += stop;
                AppDomain.CurrentDomain.DomainUnload += stop; // the tests run in their own AppDomain
                Settings.Default.DBPath = "127.0.0.1," + Port;
                Settings.Default.DBName = "ValvoFen";
                Settings.Default.MainDBName = "ValvoFen";
                Settings.Default.DBUser = "sa";
                Settings.Default.DBPass = Password;
                Settings.Default.KeyWord = "ValvoFen";
            }
        }

        static string FindRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "ValvoFen.sln"))) dir = dir.Parent;
            return dir.FullName;
        }
    }
}
