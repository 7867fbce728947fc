/*
 * Holds an inventory item list and its record count, as read from the compliance service's JSON.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ShoppingCarts.FastBound
{
    public class FastBoundItems
    {
        [JsonProperty("items")]
        public List<Item> Items { get; set; }

        [JsonProperty("records")]
        public long Records { get; set; }
    }
}
