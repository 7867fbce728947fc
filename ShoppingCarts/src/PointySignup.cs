/*
 * Describes the shop registration request and its reply as JSON for Newtonsoft.Json. A
 * PointySignup nests a Shop, which holds a Location and an OpeningHours of seven WeekDay entries,
 * plus an Owner contact, and serializing the root writes the whole tree. The reply wraps the
 * shared PointyResponse status and returns a shop id and a retailer_auth_key, the same key name
 * the inventory and sales envelopes send.
 */
using Newtonsoft.Json;

namespace ShoppingCarts
{
    public class OpeningHours
    {
        /// <summary>
        /// A day left null is written as a JSON null rather than omitted, because no
        /// NullValueHandling is set.
        /// </summary>
        [JsonProperty("mon")]
        public WeekDay Mon { get; set; }
        [JsonProperty("tue")]
        public WeekDay Tue { get; set; }
        [JsonProperty("wed")]
        public WeekDay Wed { get; set; }
        [JsonProperty("thu")]
        public WeekDay Thu { get; set; }
        [JsonProperty("fri")]
        public WeekDay Fri { get; set; }
        [JsonProperty("sat")]
        public WeekDay Sat { get; set; }
        [JsonProperty("sun")]
        public WeekDay Sun { get; set; }
    }

    public class WeekDay
    {
        /// <summary>
        /// Both values are plain ints, and any range or ordering rule is left to whoever builds the
        /// object.
        /// </summary>
        [JsonProperty("opening_mins")]
        public int OpeningMins { get; set; }
        [JsonProperty("closing_mins")]
        public int ClosingMins { get; set; }
    }

    public class Location
    {
        [JsonProperty("lat")]
        public double Lat { get; set; }
        [JsonProperty("lon")]
        public double Lon { get; set; }
        [JsonProperty("address")]
        public string Address { get; set; }
        [JsonProperty("country")]
        public string Country { get; set; }
    }

    public class Owner
    {
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("email")]
        public string Email { get; set; }
        [JsonProperty("phone_number")]
        public string PhoneNumber { get; set; }
    }

    public class Shop
    {
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("location")]
        public Location Location { get; set; }
        [JsonProperty("opening_hours")]
        public OpeningHours OpeningHours { get; set; }
        [JsonProperty("phone_number")]
        public string PhoneNumber { get; set; }
    }

    public class PointySignup
    {
        [JsonProperty("client_auth_key")]
        public string ClientAuthKey { get; set; }
        [JsonProperty("partner_reference_id")]
        public string Partner_reference_id { get; set; }
        /// <summary>
        /// Lowercase names such as shop, owner and status matter only to C# code, because the JSON
        /// keys come from the attributes.
        /// </summary>
        [JsonProperty("shop")]
        public Shop shop { get; set; }
        [JsonProperty("owner")]
        public Owner owner { get; set; }
        [JsonProperty("utm_campaign")]
        public string UtmCampaign { get; set; }
    }

    public class SignupResponse
    {
        [JsonProperty("status")]
        public PointyResponse status { get; set; }
        [JsonProperty("shop_id")]
        public string ShopID { get; set; }
        [JsonProperty("retailer_auth_key")]
        public string Retailer_auth_key { get; set; }
    }
}
