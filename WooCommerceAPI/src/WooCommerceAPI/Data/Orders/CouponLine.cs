/*
 * One coupon applied to an order, bound field by field to its JSON form.
 */
namespace WooCommerceAPI.Data.Orders
{
    public class CouponLine
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public int Id { get; set; }

        [Newtonsoft.Json.JsonProperty("code")]
        public string Code { get; set; }

        /// <summary>
        /// Nullable float, so a missing discount reads as null, unlike DiscountTax which stays
        /// text.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("discount")]
        public float? Discount { get; set; }

        [Newtonsoft.Json.JsonProperty("discount_tax")]
        public string DiscountTax { get; set; }
    }
}
