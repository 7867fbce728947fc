/*
 * Maps a paged customer list read with Newtonsoft.Json: edges pair a cursor with a ShopifyCustomer
 * node, and page info tells whether another page follows.
 */
using Newtonsoft.Json;
using ShopifySharp;
using System.Collections.Generic;

namespace ShoppingCarts.ShopifyGraphQL
{
    public class ShopifyCustomerList
    {
        [JsonProperty("edges")]
        public List<ShopifyCustomerEdge> Edges { get; set; }
        [JsonProperty("pageInfo")]
        public ShopifyPageInfo PageInfo { get; set; }
    }
    public class ShopifyCustomerEdge
    {
        [JsonProperty("cursor")]
        public string Cursor { get; set; }
        [JsonProperty("node")]
        public ShopifyCustomer Node { get; set; }
    }
    public class ShopifyPageInfo
    {
        [JsonProperty("hasNextPage")]
        public bool HasNextPage { get; set; }
        /// <summary>
        /// By the Relay cursor convention, this is the cursor of this page's last edge.
        /// </summary>
        [JsonProperty("endCursor")]
        public string EndCursor { get; set; }
    }
}
