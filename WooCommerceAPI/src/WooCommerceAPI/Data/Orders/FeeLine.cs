/*
 * One fee charged on an order, with its tax settings, totals and per-tax breakdown, bound to the
 * shop's JSON fee line.
 */
using System.Collections.Generic;
namespace WooCommerceAPI.Data.Orders
{
    public class FeeLine
    {

        [Newtonsoft.Json.JsonProperty("id")]
        public int Id { get; set; }

        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty("tax_class")]
        public string TaxClass { get; set; }

        [Newtonsoft.Json.JsonProperty("tax_status")]
        public string TaxStatus { get; set; }

        /// <summary>
        /// Non-nullable float, so an absent total reads as 0 and a JSON null makes Newtonsoft.Json
        /// throw.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("total")]
        public float Total { get; set; }

        [Newtonsoft.Json.JsonProperty("total_tax")]
        public float TotalTax { get; set; }

        /// <summary>
        /// Left null when the JSON has no taxes field.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("taxes")]
        public IEnumerable<ItemLineTaxes> Taxes { get; set; }
    }

}
