/*
 * Stands in for the catalogue (GCID) API, under /gcid/ (setting GCIDAPIUrl). It serves the catalogue
 * kept in the data folder, read anew on each request:
 *   releases.json       [{_id, type, release_type, file_name, release_id, type_id, file_extension, created_at, img_base_url?}]
 *   files/<file_name>.json   the content of each release file
 *   vendors.json, brands.json, manufacturers.json   [{_id, name, slug, status, ...}]
 *   categories.json     flat [{_id, parent, name, code, slug, created_at, updated_at}]; served as trees
 *   publishers.json     [{category, manufacturer}]: manufacturer is a manufacturers.json _id
 *   attribute-types.json, attribute-sets.json
 * The licence key in a request is not looked at: the program's own licence check guards the import.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.Json.Nodes;
using static WebServices.Program;

namespace WebServices
{
    public class Catalogue
    {
        private readonly string data;

        public Catalogue(string data) { this.data = data; }

        public Reply Handle(Call call)
        {
            if (call.Method == "GET" && call.Path.StartsWith("files/") && call.Path.EndsWith(".zip")) return ReleaseFile(call.Path.Substring(6, call.Path.Length - 10));
            if (call.Method != "POST") return null;
            JsonObject rq = call.JsonBody();
            switch (call.Path)
            {
                case "api/get-releases": return Releases(rq);
                case "api/get-file": return FileAddress(rq, call.ServiceUrl);
                case "api/get-vendors": return Reply.Json(ReadArray(data, "vendors.json"));
                case "api/get-brands": return List(Page(ReadArray(data, "brands.json"), Int(rq, "offset", 0), Int(rq, "limit", 500)));
                case "api/get-manufacturers": return List(Page(ReadArray(data, "manufacturers.json"), Int(rq, "offset", 0), Int(rq, "limit", 500)));
                case "api/get-categories": return List(Page(CategoryTrees(), Int(rq, "offset", 0), Int(rq, "limit", 500)));
                case "api/get-publisher": return List(Publishers(rq));
                case "api/get-attributes":
                    string file = Text(rq, "type") switch { "AttributeType" => "attribute-types.json", "AttributeSet" => "attribute-sets.json", _ => null };
                    return file == null
                        ? Reply.Json(new JsonObject { ["success"] = false, ["message"] = "Unknown attribute kind: " + Text(rq, "type") }, 400)
                        : List(ReadArray(data, file));
            }
            return null;
        }

        private static Reply List(JsonArray items) => Reply.Json(new JsonObject { ["success"] = true, ["message"] = "", ["data"] = items });

        /// <summary>The releases of the asked type after previous_release_id and, when given, after previous_request_date, oldest first.</summary>
        private Reply Releases(JsonObject rq)
        {
            string type = Text(rq, "type");
            long after = long.TryParse(Text(rq, "previous_release_id"), out long id) ? id : 0;
            DateTime? since = DateTime.TryParse(Text(rq, "previous_request_date"), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d) ? d : null;
            var found = ReadArray(data, "releases.json")
                .Where(r => string.Equals(Text(r, "type"), type, StringComparison.OrdinalIgnoreCase)
                    && ReleaseNumber(r) > after
                    && (since == null || DateTime.Parse(Text(r, "created_at"), CultureInfo.InvariantCulture) > since))
                .OrderBy(ReleaseNumber)
                .Select(r => r.DeepClone());
            return Reply.Json(new JsonObject { ["data"] = new JsonArray(found.ToArray()) });
        }

        private static long ReleaseNumber(JsonNode release) => long.TryParse(Text(release, "release_id"), out long n) ? n : 0;

        /// <summary>The download address of the release whose _id is file_id.</summary>
        private Reply FileAddress(JsonObject rq, string serviceUrl)
        {
            JsonNode release = ReadArray(data, "releases.json").FirstOrDefault(r => Text(r, "_id") == Text(rq, "file_id"));
            if (release == null || FilePath(Text(release, "file_name")) == null)
                return Reply.Json(new JsonObject { ["success"] = false, ["message"] = "No release file " + Text(rq, "file_id") }, 404);
            return Reply.Json(new JsonObject
            {
                ["url"] = serviceUrl + "files/" + Uri.EscapeDataString(Text(release, "file_name")) + ".zip",
                ["img_base_url"] = Text(release, "img_base_url"),
            });
        }

        /// <summary>A zip holding files/&lt;name&gt;.json as &lt;name&gt;.json, which is what the import unpacks.</summary>
        private Reply ReleaseFile(string name)
        {
            name = Uri.UnescapeDataString(name);
            string path = FilePath(name);
            if (path == null) return Reply.Json(new JsonObject { ["message"] = "No release file " + name }, 404);
            var zip = new MemoryStream();
            using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
                archive.CreateEntryFromFile(path, name + ".json");
            return new Reply(200, "application/zip", zip.ToArray());
        }

        private string FilePath(string name)
        {
            if (string.IsNullOrEmpty(name) || name != Path.GetFileName(name)) return null;
            string path = Path.Combine(data, "files", name + ".json");
            return File.Exists(path) ? path : null;
        }

        /// <summary>Each root category (no parent, or a parent that is not listed) with its children_recursive nested below it.</summary>
        private List<JsonNode> CategoryTrees()
        {
            JsonArray all = ReadArray(data, "categories.json");
            var ids = new HashSet<string>(all.Select(c => Text(c, "_id")));
            ILookup<string, JsonNode> children = all.ToLookup(c => Text(c, "parent") ?? "");
            JsonNode Tree(JsonNode c)
            {
                JsonObject node = c.DeepClone().AsObject();
                node["children_recursive"] = new JsonArray(children[Text(c, "_id")].Select(Tree).ToArray());
                return node;
            }
            return all.Where(c => !ids.Contains(Text(c, "parent") ?? "")).Select(Tree).ToList();
        }

        /// <summary>The publishers of the asked categories, each with its manufacturer's details (null when unknown).</summary>
        private JsonArray Publishers(JsonObject rq)
        {
            var categories = new HashSet<string>((rq["categories"] as JsonArray ?? new JsonArray()).Select(c => c?.ToString()));
            Dictionary<string, JsonNode> makers = ReadArray(data, "manufacturers.json").GroupBy(m => Text(m, "_id")).ToDictionary(g => g.Key ?? "", g => g.First());
            var found = new JsonArray();
            foreach (JsonNode p in ReadArray(data, "publishers.json").Where(p => categories.Contains(Text(p, "category"))))
            {
                JsonObject details = null;
                if (makers.TryGetValue(Text(p, "manufacturer") ?? "", out JsonNode m))
                    details = new JsonObject { ["_id"] = Text(m, "_id"), ["name"] = Text(m, "name"), ["slug"] = Text(m, "slug"), ["status"] = Int(m, "status", 0) != 0 };
                found.Add(new JsonObject { ["category"] = Text(p, "category"), ["manufacturer"] = Text(p, "manufacturer"), ["manufacturer_details"] = details });
            }
            return found;
        }
    }
}
