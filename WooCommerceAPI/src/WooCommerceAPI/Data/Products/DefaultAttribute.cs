/*
 * One attribute choice of a variation (e.g. Color = Red), by the attribute's id and name.
 */
namespace WooCommerceAPI.Data.Products
{
    public class DefaultAttribute
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public int Id { get; set; }

        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty("option")]
        public string Option { get; set; }
    }

}
