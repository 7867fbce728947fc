/*
 * Stands in for the store's mail server (settings SMTP_HOST, SMTP_PORT): a plain SMTP server on
 * loopback that accepts every message and keeps each one in the output folder as
 * <time>-<n>.eml, the message as received after X-Envelope-From and X-Envelope-To lines.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace WebServices
{
    public class MailServer
    {
        private readonly string output;
        private int count;

        public MailServer(string output) { this.output = output; }

        public void Start(int port)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Task.Run(async () =>
            {
                while (true)
                {
                    TcpClient client = await listener.AcceptTcpClientAsync();
                    _ = Task.Run(() => Session(client));
                }
            });
        }

        private void Session(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            using (var reader = new StreamReader(stream, Encoding.Latin1))
            using (var writer = new StreamWriter(stream, Encoding.Latin1) { NewLine = "\r\n", AutoFlush = true })
            {
                string from = null;
                var to = new List<string>();
                writer.WriteLine("220 127.0.0.1 SMTP stand-in ready");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string verb = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                    if (verb == "EHLO" || verb == "HELO") writer.WriteLine("250 127.0.0.1");
                    else if (verb == "MAIL") { from = Address(line); to.Clear(); writer.WriteLine("250 OK"); }
                    else if (verb == "RCPT") { if (from == null) writer.WriteLine("503 MAIL first"); else { to.Add(Address(line)); writer.WriteLine("250 OK"); } }
                    else if (verb == "DATA")
                    {
                        if (to.Count == 0) { writer.WriteLine("503 RCPT first"); continue; }
                        writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                        var message = new StringBuilder("X-Envelope-From: " + from + "\r\nX-Envelope-To: " + string.Join(", ", to) + "\r\n");
                        while ((line = reader.ReadLine()) != null && line != ".")
                            message.Append(line.StartsWith(".") ? line.Substring(1) : line).Append("\r\n");
                        string file = Path.Combine(output, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + Interlocked.Increment(ref count) + ".eml");
                        // The message is only written to a file and is never relayed or delivered
                        // onward, unlike a real mail server, which passes it on to the recipients.
                        File.WriteAllText(file, message.ToString(), Encoding.Latin1);
                        Console.WriteLine("mail " + from + " -> " + string.Join(", ", to) + ": " + file);
                        from = null;
                        to.Clear();
                        writer.WriteLine("250 OK kept as " + Path.GetFileName(file));
                    }
                    else if (verb == "RSET") { from = null; to.Clear(); writer.WriteLine("250 OK"); }
                    else if (verb == "NOOP") writer.WriteLine("250 OK");
                    else if (verb == "QUIT") { writer.WriteLine("221 Bye"); break; }
                    else writer.WriteLine("502 Command not implemented");
                }
            }
        }

        /// <summary>The address between the angle brackets of MAIL FROM:&lt;a&gt; or RCPT TO:&lt;b&gt;.</summary>
        private static string Address(string line)
        {
            int open = line.IndexOf('<'), close = line.LastIndexOf('>');
            return open >= 0 && close > open ? line.Substring(open + 1, close - open - 1) : line.Substring(line.IndexOf(':') + 1).Trim();
        }
    }
}
