/*
 * A product or variation image: its id in the shop's media library, its address and its text.
 */
namespace WooCommerceAPI.Data.Products
{
    public class Image
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public int Id { get; set; }

        [Newtonsoft.Json.JsonProperty("src")]
        public string Src { get; set; }

        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty("alt")]
        public string Alt { get; set; }
    }

}
