/*
 * Stands in for the outside services that the add-on (QuariRel) and the program's web-shop code
 * call, all on loopback: one HTTP port serves the catalogue (GCID) API under /gcid/, the licence
 * service under /license/, the web shop's subscription service under /subscription/, the
 * WooCommerce REST API under /wp-json/wc/v3/ and the FastBound API under /fastbound/; a second port
 * is an SMTP server that keeps each message as a file.
 * Usage: dotnet WebServices.dll [--http-port 8700] [--smtp-port 2525] [--data DIR] [--out DIR]
 * DIR of --data holds the JSON files that the services serve (each optional, see each service);
 * DIR of --out receives the mail.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

namespace WebServices
{
    /// <summary>What a service answers: status, content type and body.</summary>
    public record Reply(int Status, string ContentType, byte[] Body)
    {
        public static Reply Json(JsonNode node, int status = 200) =>
            new Reply(status, "application/json; charset=utf-8", Encoding.UTF8.GetBytes(node?.ToJsonString() ?? "null"));
    }

    /// <summary>One request as a service sees it: method, path below the service's prefix, query, headers and body.</summary>
    public record Call(string Method, string Path, NameValueCollection Query, NameValueCollection Headers, string Body, string ServiceUrl)
    {
        /// <summary>The body as a JSON object; an empty object when it is blank or not an object.</summary>
        public JsonObject JsonBody()
        {
            try { return JsonNode.Parse(Body) as JsonObject ?? new JsonObject(); }
            catch (System.Text.Json.JsonException) { return new JsonObject(); }
        }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            var opt = new Dictionary<string, string> { ["--http-port"] = "8700", ["--smtp-port"] = "2525", ["--data"] = "data", ["--out"] = "out" };
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (!opt.ContainsKey(args[i])) { Console.Error.WriteLine("unknown option " + args[i]); return 2; }
                opt[args[i]] = args[i + 1];
            }
            string data = Path.GetFullPath(opt["--data"]), output = Path.GetFullPath(opt["--out"]);
            Directory.CreateDirectory(output);
            int httpPort = int.Parse(opt["--http-port"]), smtpPort = int.Parse(opt["--smtp-port"]);

            var services = new Dictionary<string, Func<Call, Reply>>
            {
                ["/gcid/"] = new Catalogue(data).Handle,
                ["/license/"] = Licence.Handle,
                ["/subscription/"] = new Subscriptions(data).Handle,
                ["/wp-json/wc/v3/"] = new WooCommerce(data).Handle,
                ["/fastbound/"] = new FastBound(data).Handle,
            };
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + httpPort + "/");
            listener.Start();
            new MailServer(output).Start(smtpPort);
            Console.WriteLine("WebServices: http://127.0.0.1:" + httpPort + "/ smtp 127.0.0.1:" + smtpPort + " data " + data + " out " + output);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                Task.Run(() => Serve(context, services));
            }
        }

        private static void Serve(HttpListenerContext context, Dictionary<string, Func<Call, Reply>> services)
        {
            Reply reply = null;
            try
            {
                HttpListenerRequest rq = context.Request;
                string body;
                using (var reader = new StreamReader(rq.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
                string path = rq.Url.AbsolutePath;
                foreach (var service in services)
                {
                    if (!path.StartsWith(service.Key, StringComparison.Ordinal)) continue;
                    string root = rq.Url.GetLeftPart(UriPartial.Authority) + service.Key;
                    reply = service.Value(new Call(rq.HttpMethod, path.Substring(service.Key.Length), rq.QueryString, rq.Headers, body, root));
                    break;
                }
                reply ??= Reply.Json(new JsonObject { ["message"] = "No route for " + rq.HttpMethod + " " + path }, 404);
            }
            catch (Exception ex)
            {
                reply = Reply.Json(new JsonObject { ["message"] = ex.Message }, 500);
            }
            Console.WriteLine(context.Request.HttpMethod + " " + context.Request.Url.PathAndQuery + " -> " + reply.Status);
            context.Response.StatusCode = reply.Status;
            context.Response.ContentType = reply.ContentType;
            context.Response.ContentLength64 = reply.Body.Length;
            context.Response.OutputStream.Write(reply.Body, 0, reply.Body.Length);
            context.Response.Close();
        }

        /// <summary>The data folder's JSON file as an array; an empty array when the file is absent.</summary>
        public static JsonArray ReadArray(string folder, string name)
        {
            string file = Path.Combine(folder, name);
            return File.Exists(file) ? JsonNode.Parse(File.ReadAllText(file)).AsArray() : new JsonArray();
        }

        /// <summary>items[offset .. offset+limit) as a new array.</summary>
        public static JsonArray Page(IList<JsonNode> items, int offset, int limit)
        {
            var page = new JsonArray();
            for (int i = Math.Max(offset, 0); i < items.Count && i < (long)Math.Max(offset, 0) + Math.Max(limit, 0); i++) page.Add(items[i]?.DeepClone());
            return page;
        }

        /// <summary>A string or number member as text, null when absent.</summary>
        public static string Text(JsonNode node, string name) => node?[name] is JsonValue v ? v.ToString() : null;

        /// <summary>An integer member (number or numeric text), or the fallback.</summary>
        public static int Int(JsonNode node, string name, int fallback) => int.TryParse(Text(node, name), out int n) ? n : fallback;
    }
}
