/*
 * Stands in for the FastBound API's item list, under /fastbound/ (FastBound's own address is
 * https://cloud.fastbound.com/{account}/api/): GET {account}/api/Items?take=N&skip=M answers
 * {"items": [...], "records": total} from fastbound-items.json in the data folder, for any account.
 */
using System.Text.Json.Nodes;
using static WebServices.Program;

namespace WebServices
{
    public class FastBound
    {
        private readonly string data;

        public FastBound(string data) { this.data = data; }

        public Reply Handle(Call call)
        {
            string[] parts = call.Path.Split('/');
            if (call.Method != "GET" || parts.Length != 3 || parts[1] != "api" || !string.Equals(parts[2], "Items", System.StringComparison.OrdinalIgnoreCase)) return null;
            JsonArray items = ReadArray(data, "fastbound-items.json");
            int take = int.TryParse(call.Query["take"], out int t) ? t : items.Count, skip = int.TryParse(call.Query["skip"], out int s) ? s : 0;
            return Reply.Json(new JsonObject { ["items"] = Page(items, skip, take), ["records"] = items.Count });
        }
    }
}
