/*
 * One tax line of an order item or fee: the tax rate it comes from and the amounts it adds.
 */
namespace WooCommerceAPI.Data.Orders
{
    public class ItemLineTaxes
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public int Id { get; set; }

        [Newtonsoft.Json.JsonProperty("total")]
        public string Total { get; set; }

        [Newtonsoft.Json.JsonProperty("subtotal")]
        public string Subtotal { get; set; }
    }

}
