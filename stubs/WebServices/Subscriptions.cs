/*
 * Stands in for the web shop's subscription service, under /subscription/ (setting
 * SubscriptionApiUrl). A store is known by licence key, domain and path. The shop's customers come
 * from shop-users.json in the data folder ([{id, email}]); subscriptions start from
 * subscriptions.json (optional, [{id, license_key, domain, path, user_id, user_email, series_code,
 * status, source, order_id, order_qty, flag}]) and then hold what the calls tell the service, in
 * memory. flag "0" marks a subscription change that the store has not yet answered with an order id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using static WebServices.Program;

namespace WebServices
{
    public class Subscriptions
    {
        private const int Pending = 2;
        private readonly string data;
        private readonly List<JsonObject> subscriptions;
        private int lastId;

        public Subscriptions(string data)
        {
            this.data = data;
            subscriptions = ReadArray(data, "subscriptions.json").Select(s => s.DeepClone().AsObject()).ToList();
            lastId = subscriptions.Select(s => Int(s, "id", 0)).DefaultIfEmpty(0).Max();
        }

        public Reply Handle(Call call)
        {
            JsonObject rq = call.JsonBody();
            lock (subscriptions)
            {
                switch (call.Method + " " + call.Path)
                {
                    case "POST api/subscription-status": return SetStatus(rq, Text(rq, "domain_name"));
                    case "POST api/get-subscriptions": return List(rq);
                    case "PUT api/update-subscription": return SetOrder(rq);
                }
            }
            return null;
        }

        private static bool SameStore(JsonNode s, JsonNode rq, string domain) =>
            Text(s, "license_key") == Text(rq, "license_key") && Text(s, "domain") == domain && Text(s, "path") == Text(rq, "path");

        /// <summary>Subscribes (1), unsubscribes (0) or marks pending (2) a shop customer's series: SubscribeProductStatus → WooCommerceSubscriptionResponse.</summary>
        private Reply SetStatus(JsonObject rq, string domain)
        {
            string email = Text(rq, "user_email"), series = Text(rq, "series_code");
            JsonNode user = ReadArray(data, "shop-users.json").FirstOrDefault(u => string.Equals(Text(u, "email"), email, StringComparison.OrdinalIgnoreCase));
            if (user == null) return Status(false, "User Not Found", 0);
            if (string.IsNullOrWhiteSpace(Text(rq, "license_key")) || string.IsNullOrWhiteSpace(series)) return Status(false, "license_key and series_code are required", 0);
            JsonObject s = subscriptions.FirstOrDefault(x => SameStore(x, rq, domain) && Text(x, "series_code") == series
                && string.Equals(Text(x, "user_email"), email, StringComparison.OrdinalIgnoreCase));
            bool added = s == null;
            if (added)
            {
                s = new JsonObject
                {
                    ["id"] = ++lastId, ["license_key"] = Text(rq, "license_key"), ["domain"] = domain, ["path"] = Text(rq, "path"),
                    ["user_id"] = Int(user, "id", 0), ["user_email"] = Text(user, "email"), ["series_code"] = series,
                    ["created_at"] = Now(), ["order_id"] = "", ["order_qty"] = 1,
                };
                subscriptions.Add(s);
            }
            s["status"] = Int(rq, "status", 0).ToString();
            s["source"] = Int(rq, "source", 0);
            s["flag"] = "0";
            s["updated_at"] = Now();
            return Status(true, added ? "Subscription added" : "Subscription updated", Int(s, "id", 0));
        }

        /// <summary>
        /// The store's subscriptions from the asked source, by id: with status 2 (Pending) those
        /// awaiting the store's answer, else those with that status. usersSubscriptionRequest → UserSubscriptionResponse.
        /// </summary>
        private Reply List(JsonObject rq)
        {
            int status = Int(rq, "status", Pending), source = Int(rq, "source", 0);
            var found = subscriptions
                .Where(s => SameStore(s, rq, Text(rq, "domain")) && Int(s, "source", 0) == source
                    && (status == Pending ? Text(s, "flag") == "0" : Text(s, "status") == status.ToString()))
                .OrderBy(s => Int(s, "id", 0))
                .Select(s => s.DeepClone());
            return Reply.Json(new JsonObject { ["success"] = true, ["data"] = new JsonArray(found.ToArray()) });
        }

        /// <summary>Records the store's order id for a subscription: updateSubscriptionRequest → CommonResponse.</summary>
        private Reply SetOrder(JsonObject rq)
        {
            JsonObject s = subscriptions.FirstOrDefault(x => Int(x, "id", 0) == Int(rq, "id", -1) && Text(x, "license_key") == Text(rq, "license_key"));
            if (s == null) return Reply.Json(new JsonObject { ["success"] = false, ["message"] = "Subscription not found" });
            s["order_id"] = Text(rq, "order_id") ?? "";
            s["flag"] = "1";
            s["updated_at"] = Now();
            return Reply.Json(new JsonObject { ["success"] = true, ["message"] = "Subscription updated" });
        }

        private static Reply Status(bool success, string message, int id) =>
            Reply.Json(new JsonObject { ["success"] = success, ["message"] = message, ["data"] = id });

        private static string Now() => DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss");
    }
}
