/*
 * Holds one variant of a shop product as it travels to and from the shop's JSON interface; each
 * property is tied by JsonProperty to a snake_case field name, so Newtonsoft.Json fills and writes
 * it with no mapping code. Prices, stock and shipping settings are mostly kept as text, while
 * nested shop types carry dimensions, image, attributes and downloads. Two public fields carry
 * local flags that never reach the JSON.
 */
using Newtonsoft.Json;
using System;

namespace WooCommerceAPI.Data.Products
{
    /// <summary>
    /// With a DataContract attribute, Newtonsoft.Json treats the class as opt-in, so only members
    /// carrying JsonProperty or DataMember are read or written.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class Variation
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public int Id { get; set; }
        

        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty("status")]
        public string Status { get; set; }

        /// <summary>
        /// Nullable, so a missing or null date leaves the property null instead of a default
        /// DateTime.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("date_created"), JsonConverter(typeof(IgnoreDataTypeConverter))]
        public DateTime? DateCreated { get; set; } 

        [Newtonsoft.Json.JsonProperty("date_modified"), JsonConverter(typeof(IgnoreDataTypeConverter))]
        public DateTime? DateModified { get; set; } 

        [Newtonsoft.Json.JsonProperty("permalink")]
        public string Permalink { get; set; }

        [Newtonsoft.Json.JsonProperty("description")]
        public string Description { get; set; }

        [Newtonsoft.Json.JsonProperty("sku")]
        public string Sku { get; set; }

        /// <summary>
        /// All three prices are strings, so callers must parse them before doing arithmetic or
        /// comparing amounts.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("price")]
        public string Price { get; set; }

        [Newtonsoft.Json.JsonProperty("regular_price")]
        public string RegularPrice { get; set; }

        [Newtonsoft.Json.JsonProperty("sale_price")]
        public string SalePrice { get; set; }

        /// <summary>
        /// The sale window is held as text rather than DateTime, so callers parse it themselves.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("date_on_sale_from_gmt")]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.IgnoreDataTypeConverter))]
        public string SalePriceDatesFromGmt { get; set; }

        [Newtonsoft.Json.JsonProperty("date_on_sale_to_gmt")]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.IgnoreDataTypeConverter))]
        public string SalePriceDatesToGmt { get; set; }

        [Newtonsoft.Json.JsonProperty("on_sale")]
        public bool OnSale { get; set; }

        [Newtonsoft.Json.JsonProperty("purchaseable")]
        public bool Purchaseable { get; set; }

        [Newtonsoft.Json.JsonProperty("virtual")]
        public bool Virtual { get; set; }

        [Newtonsoft.Json.JsonProperty("downloadable")]
        public bool Downloadable { get; set; }

        [Newtonsoft.Json.JsonProperty("downloads")]
        public WooCommerceAPI.Data.Downloads.DownloadableFile[] Downloads { get; set; }

        [Newtonsoft.Json.JsonProperty("download_limit")]
        public int? DownloadLimit { get; set; }

        [Newtonsoft.Json.JsonProperty("download_expiry")]
        public int? DownloadExpiry { get; set; }

        [Newtonsoft.Json.JsonProperty("tax_status")]
        public string TaxStatus { get; set; }

        [Newtonsoft.Json.JsonProperty("tax_class")]
        public string TaxClass { get; set; }

        /// <summary>
        /// Typed as string rather than bool, so checks must compare text.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("manage_stock")]
        public string ManageStock { get; set; }

        /// <summary>
        /// Nullable decimal, so an absent or null quantity stays null rather than reading as zero.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("stock_quantity")]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.DecimalIntQtyConverter))]
        public decimal? StockQuantity { get; set; }

        [Newtonsoft.Json.JsonProperty("stock_status")]
        public string StockStatus { get; set; }

        [Newtonsoft.Json.JsonProperty("visible")]
        public bool Visible { get; set; }

        /// <summary>
        /// BackOrders keeps the text setting, while BackOrdered and BackordersAllowed are plain
        /// flags.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("backorders")]
        public string BackOrders { get; set; }

        [Newtonsoft.Json.JsonProperty("backordered")]
        public bool BackOrdered { get; set; }

        [Newtonsoft.Json.JsonProperty("backorders_allowed")]
        public bool BackordersAllowed { get; set; }

        [Newtonsoft.Json.JsonProperty("weight")]
        public string Weight { get; set; }

        [Newtonsoft.Json.JsonProperty("dimensions")]
        public Dimensions Dimensions { get; set; }

        [Newtonsoft.Json.JsonProperty("shipping_class")]
        public string ShippingClass { get; set; }

        [Newtonsoft.Json.JsonProperty("shipping_class_id")]
        public int? ShippingClassId { get; set; }

        /// <summary>
        /// Because nulls are ignored here, a null Image is left out of the written JSON entirely,
        /// while other null references are written as explicit nulls.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("image", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Image Image { get; set; }

        [Newtonsoft.Json.JsonProperty("attributes")]
        public DefaultAttribute[] Attributes { get; set; }

        [Newtonsoft.Json.JsonProperty("menu_order")]
        public int? MenuOrder { get; set; }

        /// <summary>
        /// Typed as object, so Newtonsoft.Json yields a JToken such as a JArray rather than typed
        /// entries.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("meta_data")]
        public object MetaData { get; set; }


        /// <summary>
        /// A local flag only; JsonIgnore keeps it out of both reading and writing, and it starts
        /// false.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool HideOnWeb = false;

        /// <summary>
        /// Local flag excluded from JSON like HideOnWeb, also starting false.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool OriginalHasImage = false;
    }
}
