/*
 * Plain data classes that mirror the marketplace's menu JSON through Newtonsoft.Json attributes,
 * used to read and write a published menu. They hold no logic, so the JsonProperty names alone fix
 * the wire format. The root object keeps menus, categories, items and modifier groups as flat
 * arrays that refer to one another by string ids rather than by nesting. Properties marked
 * NullValueHandling.Ignore are left out of the output when null; all others are written as
 * explicit nulls. Properties typed object carry whatever JSON token was read and write it back
 * unchanged.
 */
using Newtonsoft.Json;
using System;

namespace ShoppingCarts.Uber
{
    /// <summary>
    /// Root of the document. A menu lists its categories by id in CategoryIds, and a category lists
    /// its contents as Entity ids, so the caller has to resolve ids against these arrays.
    /// </summary>
    public class UberMenu
    {
        [JsonProperty("menus")]
        public Menu[] Menus { get; set; }

        [JsonProperty("categories")]
        public Category[] Categories { get; set; }

        [JsonProperty("items")]
        public Item[] Items { get; set; }

        [JsonProperty("modifier_groups")]
        public ModifierGroup[] ModifierGroups { get; set; }

        /// <summary>
        /// DisableItemInstructions is a non-nullable bool, so it reads as false when absent and is
        /// always written.
        /// </summary>
        [JsonProperty("display_options")]
        public DisplayOptions DisplayOptions { get; set; }
    }

    public class Category
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("title")]
        public Title Title { get; set; }

        [JsonProperty("entities")]
        public Entity[] Entities { get; set; }
    }

    /// <summary>
    /// Carries only an id, so a category holds references to its contents rather than copies of
    /// them.
    /// </summary>
    public class Entity
    {
        [JsonProperty("id")]
        public string Id { get; set; }
    }

    /// <summary>
    /// Only the "en" translation is mapped. Other language keys are skipped on read by Newtonsoft's
    /// default handling, so they are lost when the menu is written back.
    /// </summary>
    public class Title
    {
        [JsonProperty("translations")]
        public Translations Translations { get; set; }
    }

    public class Translations
    {
        [JsonProperty("en")]
        public string En { get; set; }
    }

    public class DisplayOptions
    {
        [JsonProperty("disable_item_instructions")]
        public bool DisableItemInstructions { get; set; }
    }

    public class Item
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Omitted from the output when null, unlike title, description and the info blocks below,
        /// which are written as null when unset.
        /// </summary>
        [JsonProperty("external_data", NullValueHandling = NullValueHandling.Ignore)]
        public string ExternalData { get; set; }

        [JsonProperty("title")]
        public Title Title { get; set; }

        [JsonProperty("description")]
        public Title Description { get; set; }

        /// <summary>
        /// Newtonsoft converts the JSON string to a Uri on read and back to a string on write. It
        /// is omitted when null.
        /// </summary>
        [JsonProperty("image_url", NullValueHandling = NullValueHandling.Ignore)]
        public Uri ImageUrl { get; set; }

        [JsonProperty("price_info")]
        public PriceInfo PriceInfo { get; set; }

        [JsonProperty("suspension_info", NullValueHandling = NullValueHandling.Ignore)]
        public SuspensionInfo SuspensionInfo { get; set; }

        [JsonProperty("tax_info")]
        public TaxInfo TaxInfo { get; set; }

        [JsonProperty("nutritional_info")]
        public NutritionalInfo NutritionalInfo { get; set; }

        [JsonProperty("dish_info")]
        public DishInfo DishInfo { get; set; }

        [JsonProperty("product_info")]
        public ProductInfo ProductInfo { get; set; }

        /// <summary>
        /// Typed object, so any JSON shape passes through as a raw token without being checked.
        /// </summary>
        [JsonProperty("bundled_items")]
        public object BundledItems { get; set; }

        [JsonProperty("tax_label_info", NullValueHandling = NullValueHandling.Ignore)]
        public TaxLabelInfo TaxLabelInfo { get; set; }

        [JsonProperty("quantity_info", NullValueHandling = NullValueHandling.Ignore)]
        public ItemQuantityInfo QuantityInfo { get; set; }

        [JsonProperty("selling_info", NullValueHandling = NullValueHandling.Ignore)]
        public SellingInfo SellingInfo { get; set; }
    }

    /// <summary>
    /// Each selling option names the unit an item is sold by. The priced_by_unit field of PriceInfo
    /// reuses the same MeasurementUnit type.
    /// </summary>
    public class SellingInfo
    {
        [JsonProperty("selling_options")]
        public SellingOption[] SellingOptions { get; set; }
    }

    public class SellingOption
    {
        [JsonProperty("sold_by_unit")]
        public MeasurementUnit MeasurementUnit { get; set; }
    }

    public class MeasurementUnit
    {
        [JsonProperty("measurement_type")]
        public string MeasurementType { get; set; }

        [JsonProperty("weight_unit")]
        public string WeightUnit { get; set; }
    }

    public class DishInfo
    {
        [JsonProperty("classifications")]
        public Classifications Classifications { get; set; }
    }

    public class Classifications
    {
        /// <summary>
        /// A non-nullable long, so a missing value reads as 0 and is always written.
        /// </summary>
        [JsonProperty("alcoholic_items")]
        public long AlcoholicItems { get; set; }

        [JsonProperty("ingredients")]
        public object Ingredients { get; set; }

        [JsonProperty("additives")]
        public object Additives { get; set; }

        [JsonProperty("dietary_label_info", NullValueHandling = NullValueHandling.Ignore)]
        public DietaryLabelInfo DietaryLabelInfo { get; set; }
    }

    public class DietaryLabelInfo
    {
        [JsonProperty("labels")]
        public string[] Labels { get; set; }
    }

    public class NutritionalInfo
    {
        [JsonProperty("allergens")]
        public object Allergens { get; set; }
    }

    public class PriceInfo
    {
        /// <summary>
        /// A whole number only. The price overrides below are kept as untyped tokens.
        /// </summary>
        [JsonProperty("price")]
        public long Price { get; set; }

        [JsonProperty("overrides")]
        public object[] Overrides { get; set; }

        [JsonProperty("priced_by_unit")]
        public MeasurementUnit MeasurementUnit { get; set; }
    }

    public class ProductInfo
    {
        [JsonProperty("gtin", NullValueHandling = NullValueHandling.Ignore)]
        public string Gtin { get; set; }

        [JsonProperty("product_traits")]
        public object[] ProductTraits { get; set; }

        [JsonProperty("countries_of_origin")]
        public object CountriesOfOrigin { get; set; }
    }

    /// <summary>
    /// Each override pairs a context type string with a max_permitted limit. The whole block is
    /// omitted from an item when null.
    /// </summary>
    public class ItemQuantityInfo
    {
        [JsonProperty("overrides")]
        public Override[] Overrides { get; set; }
    }

    public class Override
    {
        [JsonProperty("context_type")]
        public string ContextType { get; set; }

        [JsonProperty("quantity")]
        public OverrideQuantity Quantity { get; set; }
    }

    public class OverrideQuantity
    {
        /// <summary>
        /// A non-nullable long, so an override read without this field gets 0.
        /// </summary>
        [JsonProperty("max_permitted")]
        public long MaxPermitted { get; set; }
    }

    /// <summary>
    /// The overrides array is written even when null. The suspension is omitted when null, so an
    /// unsuspended item can leave it unset.
    /// </summary>
    public class SuspensionInfo
    {
        [JsonProperty("overrides")]
        public object[] Overrides { get; set; }

        [JsonProperty("suspension", NullValueHandling = NullValueHandling.Ignore)]
        public Suspension Suspension { get; set; }
    }

    public class Suspension
    {
        /// <summary>
        /// A non-nullable long, so a suspension object without suspend_until reads as 0.
        /// </summary>
        [JsonProperty("suspend_until")]
        public long SuspendUntil { get; set; }
    }

    public class TaxInfo
    {
        /// <summary>
        /// Both rates are single-precision floats and keep about seven significant digits when read
        /// and written.
        /// </summary>
        [JsonProperty("tax_rate")]
        public float TaxRate { get; set; }

        [JsonProperty("vat_rate_percentage")]
        public float VatRatePercentage { get; set; }
    }

    public class TaxLabelInfo
    {
        [JsonProperty("default_value")]
        public DefaultValue DefaultValue { get; set; }
    }

    public class DefaultValue
    {
        [JsonProperty("labels")]
        public string[] Labels { get; set; }

        [JsonProperty("source")]
        public string Source { get; set; }
    }

    /// <summary>
    /// CategoryIds lists categories by id, and ServiceAvailability gives one entry per day, each
    /// with its time periods.
    /// </summary>
    public class Menu
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("title")]
        public Title Title { get; set; }

        [JsonProperty("subtitle")]
        public Title SubTitle { get; set; }

        [JsonProperty("service_availability")]
        public ServiceAvailability[] ServiceAvailability { get; set; }

        [JsonProperty("category_ids")]
        public string[] CategoryIds { get; set; }
    }

    public class ServiceAvailability
    {
        [JsonProperty("day_of_week")]
        public string DayOfWeek { get; set; }

        [JsonProperty("time_periods")]
        public TimePeriod[] TimePeriods { get; set; }
    }

    /// <summary>
    /// Times stay as raw strings and are never parsed here, so their format is whatever the caller
    /// sets or the marketplace sends.
    /// </summary>
    public class TimePeriod
    {
        [JsonProperty("start_time")]
        public string StartTime { get; set; }

        [JsonProperty("end_time")]
        public string EndTime { get; set; }
    }
}
