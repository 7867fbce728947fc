/*
 * A product's or variation's size as the shop's JSON holds it: length, width and height as text.
 */
namespace WooCommerceAPI.Data.Products
{
    public class Dimensions
    {
        [Newtonsoft.Json.JsonProperty("length")]
        public string Length { get; set; }

        [Newtonsoft.Json.JsonProperty("width")]
        public string Width { get; set; }

        [Newtonsoft.Json.JsonProperty("height")]
        public string Height { get; set; }
    }

}
