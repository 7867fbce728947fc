/*
 * Starts the SQL Server stand-in (stubs/SqlServer) on a free loopback port with a data folder of
 * its own, points DBConnections at it and reads back its log of calls; stops it at the end.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using CustomControls;
using Xunit;

namespace POS.Tests.DataLayer
{
    public sealed class SqlServerFixture : IDisposable
    {
        private readonly Process server;
        private readonly string root = Path.Combine(Path.GetTempPath(), "pos-sqlserver-" + Guid.NewGuid().ToString("N"));
        private string LogPath => Path.Combine(root, "sqlserver.log");

        public SqlServerFixture()
        {
            Directory.CreateDirectory(Path.Combine(root, "data"));
            string dll = Directory.GetFiles(Path.Combine(RepoRoot(), "stubs", "SqlServer", "bin"), "SqlServer.dll", SearchOption.AllDirectories)
                .OrderByDescending(File.GetLastWriteTimeUtc).First();
            server = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" 0 \"{Path.Combine(root, "data")}\" \"{LogPath}\"")
                { UseShellExecute = false, RedirectStandardOutput = true });
            // First line: "SQL Server stand-in listening on 127.0.0.1:<port>".
            string line = server.StandardOutput.ReadLine() ?? throw new InvalidOperationException("the SQL Server stand-in did not start");
            DBConnections.DB_IP = "127.0.0.1";
            DBConnections.DB_PORT = line.Substring(line.LastIndexOf(':') + 1);
            DBConnections.DB_NAME = "POS";
            DBConnections.DB_USER = "sa";
            DBConnections.DB_PASS = "pos";
        }

        private static string RepoRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs", "SqlServer")))
                dir = dir.Parent ?? throw new DirectoryNotFoundException("stubs/SqlServer");
            return dir.FullName;
        }

        public void Data(string file, string json) => File.WriteAllText(Path.Combine(root, "data", file), json);

        public void ClearLog() => File.Delete(LogPath);

        // The calls logged since ClearLog, logins left out, without timestamps and connection
        // numbers, transactions numbered t1, t2... in their order here.
        public string Calls()
        {
            var ids = new List<string>();
            string Tran(Match m)
            {
                if (!ids.Contains(m.Value)) ids.Add(m.Value);
                return "t" + (ids.IndexOf(m.Value) + 1);
            }
            return string.Join("\n", File.ReadAllLines(LogPath).Where(l => !l.Contains(" LOGIN "))
                .Select(l => l.StartsWith(" ") ? l : Regex.Replace(Regex.Replace(l.Substring(24), @"^c\d+ ", ""), @"^t\d+", Tran)));
        }

        // The calls once done finds them all there (or after ten seconds): for jobs that go on on
        // a background thread, such as PosFront's inventory refresh.
        public string CallsWhen(Func<string, bool> done)
        {
            for (var watch = Stopwatch.StartNew(); ; Thread.Sleep(10))
            {
                string calls = "";
                try { calls = Calls(); } catch (IOException) { }
                if (done(calls) || watch.ElapsedMilliseconds > 10000) return calls;
            }
        }

        public void Dispose()
        {
            if (!server.HasExited) server.Kill();
            server.Dispose();
            try { Directory.Delete(root, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("SqlServer")]
    // The tests that reach both the database and the web services run here too (one stand-in of each).
    public class SqlServerCollection : ICollectionFixture<SqlServerFixture>, ICollectionFixture<POS.Tests.WebServices.WebServicesFixture> { }
}
