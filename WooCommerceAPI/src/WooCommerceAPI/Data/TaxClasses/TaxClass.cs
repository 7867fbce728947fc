/*
 * A tax class of the shop (taxes/classes): WooCommerce keys it by its slug, not an id.
 */
namespace WooCommerceAPI.Data.TaxClasses
{
    public class TaxClass
    {
        [Newtonsoft.Json.JsonProperty("slug")]
        public string Slug { get; set; }

        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }
    }

}
