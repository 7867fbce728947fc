/*
 * Starts the web-services stand-in (stubs/WebServices) on free loopback ports, with a data folder
 * of its own, for the tests of the program's web-service clients (and, on request, of the store's
 * mail); stops it when they are done.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Xunit;

namespace POS.Tests.WebServices
{
    public sealed class WebServicesFixture : IDisposable
    {
        private readonly Process server;
        public string Url { get; }
        public int SmtpPort { get; }
        public string DataFolder { get; }
        public string MailFolder { get; }

        public WebServicesFixture()
        {
            string root = Path.Combine(Path.GetTempPath(), "pos-webservices-" + Guid.NewGuid().ToString("N"));
            DataFolder = Directory.CreateDirectory(Path.Combine(root, "data")).FullName;
            MailFolder = Path.Combine(root, "mail");
            File.WriteAllText(Path.Combine(DataFolder, "shop-users.json"), "[{\"id\": 7, \"email\": \"ann@shop.test\"}]");
            int httpPort = FreePort();
            SmtpPort = FreePort();
            server = new Process { StartInfo = new ProcessStartInfo("dotnet",
                $"\"{StandIn()}\" --http-port {httpPort} --smtp-port {SmtpPort} --data \"{DataFolder}\" --out \"{MailFolder}\"")
            { UseShellExecute = false, RedirectStandardOutput = true } };
            var started = new ManualResetEventSlim();
            server.OutputDataReceived += (s, e) => started.Set();
            server.Start();
            server.BeginOutputReadLine();
            if (!started.Wait(TimeSpan.FromSeconds(30)) || server.HasExited)
            {
                Dispose();
                throw new InvalidOperationException("the web-services stand-in did not start");
            }
            Url = "http://127.0.0.1:" + httpPort + "/";
        }

        /// <summary>
        /// Points the store's mail settings at the stand-in's SMTP port. They are program settings,
        /// which a running program only reads: they go into the configuration that Mono has loaded.
        /// </summary>
        public void UseForMail()
        {
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var loaded = (Configuration)system.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system);
            foreach (string[] setting in new[] { new[] { "SMTP_HOST", "127.0.0.1" }, new[] { "SMTP_PORT", SmtpPort.ToString() }, new[] { "SMTP_FROM", "store@localhost" } })
            {
                loaded.AppSettings.Settings.Remove(setting[0]);
                loaded.AppSettings.Settings.Add(setting[0], setting[1]);
            }
        }

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>The stand-in's built WebServices.dll, found from the test's folder upwards.</summary>
        private static string StandIn()
        {
            for (var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                var bin = new DirectoryInfo(Path.Combine(dir.FullName, "stubs", "WebServices", "bin"));
                if (bin.Exists)
                    return bin.GetFiles("WebServices.dll", SearchOption.AllDirectories).OrderByDescending(f => f.LastWriteTimeUtc).First().FullName;
            }
            throw new FileNotFoundException("stubs/WebServices is not built");
        }

        public void Dispose()
        {
            if (!server.HasExited) server.Kill();
            server.Dispose();
            try { Directory.Delete(Path.GetDirectoryName(DataFolder), true); } catch (IOException) { }
        }
    }
}
