using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using ValvoFen.ClassesFdr;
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
        /// <summary>
        /// A new folder per run keeps one run's data files apart from any other run's.
        /// </summary>
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "valvofen-tests-" + Guid.NewGuid().ToString("N"));
        public static int Port;
        static Process server;
        static readonly object gate = new object();

        /// <summary>
        /// Only the first Start sets Port; before that, this points at port 0.
        /// </summary>
        public static string ConnString => "Data Source=127.0.0.1," + Port + ";Initial Catalog=ValvoFen;User ID=sa;Password=" + Password;

        public static void Start()
        {
            // The server is made once per run. Later calls only reset the settings below.
            lock (gate)
            {
                if (server == null)
                {
                    Directory.CreateDirectory(Folder);
                    var script = Path.Combine(Root, "src", "ValvoFen", "Database", "ValvoFen.sql");
                    // The folder is removed only by the stop handler, after the server has been
                    // killed and waited for, so its files are no longer held.
                    server = Launch("SqlServer", "ValvoFen.SqlServer.dll", $"--data \"{Folder}\" --password {Password} --create \"ValvoFen={script}\"", out Port, () => Directory.Delete(Folder, true));
                }
            }
            // Each test starts from the run's database and today's date, whatever the test before it left.
            Settings.Default.DBPath = "127.0.0.1," + Port;
            Settings.Default.DBName = "ValvoFen";
            Settings.Default.MainDBName = "ValvoFen";
            Settings.Default.DBUser = "sa";
            Settings.Default.DBPass = Password;
            Settings.Default.KeyWord = "ValvoFen";
            GeneralVarClass.sysDate = DateTime.Now;
            // Period uses the yyyyMM form that HRTests also writes into its rows.
            GeneralVarClass.Period = DateTime.Now.ToString("yyyyMM");
        }

        public static object Scalar(string sql)
        {
            using (var c = new SqlConnection(ConnString))
            {
                c.Open();
                // ExecuteScalar gives null when there is no result set, so tests also run Insert
                // and Update through here.
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }

        // Behind the login as LoginPage and MainPageFrm set it for the admin user, with every permission set to perm.
        public static void Login(string perm = "True")
        {
            Start();
            GeneralVarClass.userName = "admin";
            Settings.Default.DefDepartment = "Administrator";
            Settings.Default.DBName = "ValvoFen";
            // SetValue with null works because these are static properties. userDep is left as it
            // is; every other permission gets perm.
            foreach (var p in typeof(UsersPermClass).GetProperties().Where(p => p.Name != "userDep"))
                p.SetValue(null, perm);
        }

        // Starts a built stand-in of stubs/ on a free port, waits until it listens, and stops it when the tests' AppDomain goes.
        public static Process Launch(string project, string dllName, string args, out int port, Action cleanUp = null)
        {
            // Of all built configurations, the most recently written dll is the one started.
            var dll = Directory.GetFiles(Path.Combine(Root, "stubs", project, "bin"), dllName, SearchOption.AllDirectories)
                .OrderByDescending(File.GetLastWriteTimeUtc).First();
            // Port 0 lets the OS pick a free port. The listener is stopped again so the server can
            // bind it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var process = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --port {port} {args}")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            // Standard error is drained in the background so a full error pipe can't hold the
            // server up while standard output is read. It only feeds the failure message.
            var error = process.StandardError.ReadToEndAsync();
            string line;
            // The server prints a line starting with Listening once it accepts connections. A null
            // line means its output closed before that.
            while ((line = process.StandardOutput.ReadLine()) != null && !line.StartsWith("Listening")) { }
            if (line == null) throw new Exception(project + " stand-in did not start: " + error.Result);
            EventHandler stop = (s, e) =>
            {
                // Errors are swallowed because the process may already have ended when either
                // event fires.
                try { process.Kill(); process.WaitForExit(5000); cleanUp?.Invoke(); } catch { }
            };
            AppDomain.CurrentDomain.ProcessExit += stop;
            AppDomain.CurrentDomain.DomainUnload += stop; // the tests run in their own AppDomain
            return process;
        }

        static string FindRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "ValvoFen.sln"))) dir = dir.Parent;
            return dir.FullName;
        }
    }
}
