/*
 * One product line of an order: the product and variation it refers to, quantity, unit price,
 * totals and taxes, bound to the shop's JSON line item.
 */
using System.Collections.Generic;

namespace WooCommerceAPI.Data.Orders
{
    public class LineItem
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public int Id { get; set; }

        /// <summary>
        /// Subtotals and totals are strings while Price and Quantity are floats, so callers must
        /// parse the totals before comparing them with price times quantity.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("subtotal")]
        public string Subtotal { get; set; }

        [Newtonsoft.Json.JsonProperty("subtotal_tax")]
        public string SubtotalTax { get; set; }

        [Newtonsoft.Json.JsonProperty("total")]
        public string Total { get; set; }

        [Newtonsoft.Json.JsonProperty("total_tax")]
        public string TotalTax { get; set; }

        [Newtonsoft.Json.JsonProperty("price")]
        public float Price { get; set; }

        /// <summary>
        /// A float quantity allows fractions, but float rounding can show up in large or fractional
        /// values.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("quantity")]
        public float Quantity { get; set; }

        [Newtonsoft.Json.JsonProperty("tax_class")]
        public string TaxClass { get; set; }

        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Non-nullable ints, so a missing product or variation id reads as 0.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("product_id")]
        public int ProductId { get; set; }

        [Newtonsoft.Json.JsonProperty("variation_id")]
        public int VariationId { get; set; }

        [Newtonsoft.Json.JsonProperty("sku")]
        public string Sku { get; set; }

        [Newtonsoft.Json.JsonProperty("taxes")]
        public IEnumerable<ItemLineTaxes> Taxes { get; set; }

        /// <summary>
        /// Typed as object, so Newtonsoft.Json yields a JToken rather than MetaItem entries.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("meta_data")]
        public object MetaData { get; set; }
    }

}
