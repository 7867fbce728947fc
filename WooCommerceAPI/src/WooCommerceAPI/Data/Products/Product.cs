/*
 * A shop product (products), by its id and name.
 */
namespace WooCommerceAPI.Data.Products
{
    public class Product
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public int Id { get; set; }

        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }
    }

}
