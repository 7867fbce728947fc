/*
 * One item of a barcode lookup reply (UPCItemDBResponse.Items): its codes, title and brand.
 */
using Newtonsoft.Json;

namespace ShoppingCarts
{
    public class UPCItem
    {
        [JsonProperty("ean")]
        public string Ean { get; set; }
        [JsonProperty("upc")]
        public string Upc { get; set; }
        [JsonProperty("title")]
        public string Title { get; set; }
        [JsonProperty("brand")]
        public string Brand { get; set; }
    }
}
