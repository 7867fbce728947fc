/*
 * Describes the JSON bodies sent to the product-listing service and its reply, serialized with
 * Newtonsoft.Json. Inventory and sales uploads share one envelope: both auth keys, a records array
 * and validation options, differing only in record type. Each JSON key comes from the JsonProperty
 * attribute, so renaming a C# property leaves the wire format unchanged, while editing the
 * attribute string changes it.
 */
using Newtonsoft.Json;

namespace ShoppingCarts
{
    public class PointyInventory
    {
        [JsonProperty("client_auth_key")]
        public string ClientAuthKey { get; set; }
        [JsonProperty("retailer_auth_key")]
        public string RetailerAuthKey { get; set; }
        [JsonProperty("records")]
        public PointyInventoryItem[] Records { get; set; }
        /// <summary>
        /// There is one options object per request rather than per record, and the sales envelope
        /// reuses the same type.
        /// </summary>
        [JsonProperty("validation_options")]
        public PointyValidationOptions ValidationOptions { get; set; }
    }

    public class PointyInventoryItem
    {
        [JsonProperty("code")]
        public string Code { get; set; }
        [JsonProperty("price")]
        public decimal Price { get; set; }
        [JsonProperty("purchase_cost", NullValueHandling = NullValueHandling.Ignore)]
        public decimal PurchaseCost { get; set; }
        [JsonProperty("quantity_on_hand", NullValueHandling = NullValueHandling.Ignore)]
        public int QuantityOnHand { get; set; }
    }

    public class PointySales
    {
        [JsonProperty("client_auth_key")]
        public string ClientAuthKey { get; set; }
        [JsonProperty("retailer_auth_key")]
        public string RetailerAuthKey { get; set; }
        [JsonProperty("records")]
        public PointySalesItem[] Records { get; set; }
        [JsonProperty("validation_options")]
        public PointyValidationOptions ValidationOptions { get; set; }
    }

    public class PointySalesItem
    {
        [JsonProperty("code")]
        public string Code { get; set; }
        [JsonProperty("unit_price")]
        public decimal UnitPrice { get; set; }
        [JsonProperty("quantity")]
        public int Quantity { get; set; }
        /// <summary>
        /// This is kept as a string, so the caller formats the timestamp itself and Newtonsoft.Json
        /// writes it exactly as given.
        /// </summary>
        [JsonProperty("timestamp")]
        public string Timestamp { get; set; }
    }

    public class PointyValidationOptions
    {
        [JsonProperty("disable_code_validation")]
        public bool DisableCodeValidation { get; set; }
    }

    public class PointyResponse
    {
        [JsonProperty("code")]
        public string Code { get; set; }
        /// <summary>
        /// A reply may carry a single description, an array of them, or neither; an absent key
        /// leaves the property null after deserialization.
        /// </summary>
        [JsonProperty("error_description")]
        public string ErrorDescription { get; set; }
        [JsonProperty("error_descriptions")]
        public string[] ErrorDescriptions { get; set; }
    }
}
