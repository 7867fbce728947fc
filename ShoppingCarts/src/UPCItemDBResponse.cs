/*
 * Holds a barcode lookup reply: a status code, 64-bit total and offset counts, and the list of
 * matched UPCItem entries.
 */
using Newtonsoft.Json;

namespace ShoppingCarts
{
    public class UPCItemDBResponse
    {
        [JsonProperty("code")]
        public string Code { get; set; }
        [JsonProperty("total")]
        public long Total { get; set; }
        [JsonProperty("offset")]
        public long Offset { get; set; }
        [JsonProperty("items")]
        public System.Collections.Generic.List<UPCItem> Items { get; set; }
    }
}
