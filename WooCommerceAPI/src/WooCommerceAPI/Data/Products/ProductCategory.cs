/*
 * A product category of the shop (products/categories), by its id and name.
 */
namespace WooCommerceAPI.Data.Products
{
    public class ProductCategory
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public int Id { get; set; }

        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }
    }

}
