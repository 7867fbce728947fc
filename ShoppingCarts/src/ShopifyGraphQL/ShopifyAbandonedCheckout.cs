/*
 * Shapes for reading a Shopify GraphQL customer query: the data wrapper holding the customer list,
 * and the extensions block reporting query cost and throttle status.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json.Serialization;


using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using static ShoppingCarts.ShopifyAPI.ShopifyAbandonedCheckout;

using System.Text.Json;



namespace ShoppingCarts.ShopifyGraphQL
{
    public class Cost
    {
        /// <summary>
        /// These names carry no attribute and already match the response's camelCase keys, so
        /// either serializer binds them.
        /// </summary>
        public int requestedQueryCost { get; set; }
        public int actualQueryCost { get; set; }
        public ThrottleStatus throttleStatus { get; set; }
    }

    public class Extensions
    {
        public Cost cost { get; set; }
    }

    public class GrapghQLCustomerResponse
    {
        /// <summary>
        /// This JsonProperty is Newtonsoft's attribute, which System.Text.Json does not honour.
        /// </summary>
        [JsonProperty("data")]
        public ShopifyCustomerData Data { get; set; }
    }

    public class ShopifyCustomerData
    {

        [JsonProperty("customers")]
        public ShopifyCustomerList Customers { get; set; }
    }

}
