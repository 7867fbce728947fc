/*
 * Stands in for a WooCommerce shop's REST API (v3), under /wp-json/wc/v3/ (the store address is
 * WCMethods.StoreUrl): creating an order and deleting one, with the orders kept in memory. It takes
 * the REST keys as WooCommerce does over HTTPS, as the query parameters consumer_key and
 * consumer_secret or as HTTP Basic; the one valid pair comes from woocommerce.json in the data
 * folder ({consumer_key, consumer_secret}), and without it every request is refused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;
using static WebServices.Program;

namespace WebServices
{
    public class WooCommerce
    {
        private readonly string data;
        private readonly Dictionary<int, JsonObject> orders = new Dictionary<int, JsonObject>();
        private int lastId;

        public WooCommerce(string data) { this.data = data; }

        public Reply Handle(Call call)
        {
            if (!call.Path.StartsWith("orders")) return null;
            if (!Authorized(call)) return Error(401, "woocommerce_rest_authentication_error", "Consumer key is invalid.");
            lock (orders)
            {
                if (call.Method == "POST" && call.Path == "orders") return Create(call.JsonBody());
                if (call.Method == "DELETE" && call.Path.StartsWith("orders/"))
                    return Delete(int.TryParse(call.Path.Substring(7), out int id) ? id : 0, call.Query["force"] == "true");
            }
            return null;
        }

        private bool Authorized(Call call)
        {
            JsonNode keys = System.IO.File.Exists(System.IO.Path.Combine(data, "woocommerce.json"))
                ? JsonNode.Parse(System.IO.File.ReadAllText(System.IO.Path.Combine(data, "woocommerce.json"))) : null;
            string key = call.Query["consumer_key"], secret = call.Query["consumer_secret"], auth = call.Headers["Authorization"];
            if (key == null && auth != null && auth.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                string[] pair;
                try { pair = Encoding.UTF8.GetString(Convert.FromBase64String(auth.Substring(6).Trim())).Split(':', 2); }
                catch (FormatException) { return false; }
                key = pair[0];
                secret = pair.Length > 1 ? pair[1] : null;
            }
            return keys != null && key != null && key == Text(keys, "consumer_key") && secret == Text(keys, "consumer_secret");
        }

        /// <summary>The posted order with its new id and number, status (pending unless given) and dates.</summary>
        private Reply Create(JsonObject order)
        {
            int id = ++lastId;
            string now = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss");
            order["id"] = id;
            order["number"] = id.ToString();
            order["status"] = Text(order, "status") ?? "pending";
            foreach (string date in new[] { "date_created", "date_created_gmt", "date_modified", "date_modified_gmt" }) order[date] = now;
            int item = 0;
            foreach (JsonNode line in order["line_items"] as JsonArray ?? new JsonArray())
                if (line is JsonObject o) o["id"] = ++item;
            orders[id] = order;
            return Reply.Json(order.DeepClone(), 201);
        }

        /// <summary>With force=true the order is removed; without it, it goes to the trash as WooCommerce does.</summary>
        private Reply Delete(int id, bool force)
        {
            if (!orders.TryGetValue(id, out JsonObject order)) return Error(404, "woocommerce_rest_shop_order_invalid_id", "Invalid ID.");
            if (force) orders.Remove(id);
            else if (Text(order, "status") == "trash") return Error(410, "woocommerce_rest_already_trashed", "The order has already been deleted.");
            else order["status"] = "trash";
            return Reply.Json(order.DeepClone());
        }

        private static Reply Error(int status, string code, string message) =>
            Reply.Json(new JsonObject { ["code"] = code, ["message"] = message, ["data"] = new JsonObject { ["status"] = status } }, status);
    }
}
