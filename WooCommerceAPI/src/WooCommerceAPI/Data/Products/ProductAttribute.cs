/*
 * A global product attribute of the shop (products/attributes), e.g. Color, by its id and name.
 */
namespace WooCommerceAPI.Data.Products
{
    public class ProductAttribute
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public int Id { get; set; }

        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }
    }

}
