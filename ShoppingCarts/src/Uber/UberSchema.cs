/*
 * Plain classes that Newtonsoft.Json fills from the delivery service's JSON: an order with its
 * store, eaters, cart, charges and deliveries, a list of stores with location and POS flag, menu
 * modifier groups with quantity limits, and an access token. Each JsonProperty maps a snake_case
 * JSON field onto a property. With default serializer settings, a JSON field that no property
 * names is skipped, and a property whose field is absent keeps its default value.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ShoppingCarts.Uber
{
    public partial class ModifierGroup
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("external_data")]
        public string ExternalData { get; set; }

        [JsonProperty("title")]
        public Title Title { get; set; }

        [JsonProperty("quantity_info")]
        public ModifierGroupQuantityInfo QuantityInfo { get; set; }

        /// <summary>
        /// Typed only as object, so Newtonsoft leaves each option as a raw JSON token that callers
        /// must read themselves.
        /// </summary>
        [JsonProperty("modifier_options")]
        public object[] ModifierOptions { get; set; }
    }

    public partial class ModifierGroupQuantityInfo
    {
        [JsonProperty("quantity")]
        public QuantityInfoQuantity Quantity { get; set; }

        [JsonProperty("overrides")]
        public object[] Overrides { get; set; }
    }

    public partial class QuantityInfoQuantity
    {
        /// <summary>
        /// Both bounds are stored exactly as received; nothing here checks that MinPermitted does
        /// not exceed MaxPermitted.
        /// </summary>
        [JsonProperty("min_permitted")]
        public long MinPermitted { get; set; }

        [JsonProperty("max_permitted")]
        public long MaxPermitted { get; set; }
    }

    public partial class UberOrder
    {
        /// <summary>
        /// Parsed as a Guid, so an id that is not GUID text makes the whole order fail to
        /// deserialize, while DisplayId is kept as free text.
        /// </summary>
        [JsonProperty("id")]
        public Guid Id { get; set; }

        [JsonProperty("display_id")]
        public string DisplayId { get; set; }

        /// <summary>
        /// A plain string rather than an enum, so a state value not seen before still loads.
        /// </summary>
        [JsonProperty("current_state")]
        public string CurrentState { get; set; }

        [JsonProperty("store")]
        public Store Store { get; set; }

        [JsonProperty("eater")]
        public PurpleEater Eater { get; set; }

        [JsonProperty("cart")]
        public Cart Cart { get; set; }

        [JsonProperty("payment")]
        public Payment Payment { get; set; }

        /// <summary>
        /// DateTimeOffset keeps the offset carried in the timestamp rather than converting it to
        /// local time.
        /// </summary>
        [JsonProperty("placed_at")]
        public DateTimeOffset PlacedAt { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("packaging")]
        public Packaging Packaging { get; set; }

        /// <summary>
        /// Kept separately from the single Eater above; both are read from their own JSON fields.
        /// </summary>
        [JsonProperty("eaters")]
        public EaterElement[] Eaters { get; set; }

        [JsonProperty("brand")]
        public string Brand { get; set; }

        [JsonProperty("deliveries")]
        public Delivery[] Deliveries { get; set; }
    }

    public partial class Cart
    {
        /// <summary>
        /// Left as object, so the item structure arrives as an untyped JSON token.
        /// </summary>
        [JsonProperty("items")]
        public object Items { get; set; }

        [JsonProperty("fulfillment_issues")]
        public object[] FulfillmentIssues { get; set; }
    }

    public partial class Delivery
    {
        [JsonProperty("id")]
        public Guid Id { get; set; }

        [JsonProperty("current_state")]
        public string CurrentState { get; set; }
    }

    public partial class PurpleEater
    {
        [JsonProperty("first_name")]
        public string FirstName { get; set; }

        [JsonProperty("last_name")]
        public string LastName { get; set; }
    }

    public partial class EaterElement
    {
        [JsonProperty("first_name")]
        public string FirstName { get; set; }

        [JsonProperty("id")]
        public Guid Id { get; set; }
    }

    public partial class Packaging
    {
        [JsonProperty("disposable_items")]
        public DisposableItems DisposableItems { get; set; }
    }

    public partial class DisposableItems
    {
        [JsonProperty("should_include")]
        public bool ShouldInclude { get; set; }
    }

    public partial class Payment
    {
        [JsonProperty("charges")]
        public Charges Charges { get; set; }
    }

    public partial class Charges
    {
        /// <summary>
        /// Total, SubTotal and Tax all reuse the SubTotal shape: an amount, a currency code and
        /// formatted text.
        /// </summary>
        [JsonProperty("total")]
        public SubTotal Total { get; set; }

        [JsonProperty("sub_total")]
        public SubTotal SubTotal { get; set; }

        [JsonProperty("tax")]
        public SubTotal Tax { get; set; }
    }

    public partial class SubTotal
    {
        /// <summary>
        /// An int, so an amount outside the Int32 range makes deserialization throw;
        /// FormattedAmount is stored as given and is never derived from Amount here.
        /// </summary>
        [JsonProperty("amount")]
        public int Amount { get; set; }

        [JsonProperty("currency_code")]
        public string CurrencyCode { get; set; }

        [JsonProperty("formatted_amount")]
        public string FormattedAmount { get; set; }
    }

    public partial class StoresList
    {
        [JsonProperty("stores")]
        public List<Store> Stores { get; set; }
    }

    public partial class Store
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("store_id")]
        public Guid StoreId { get; set; }

        [JsonProperty("location")]
        public Location Location { get; set; }

        /// <summary>
        /// Elements are untyped, so each email arrives as whatever JSON value was sent.
        /// </summary>
        [JsonProperty("contact_emails")]
        public List<object> ContactEmails { get; set; }

        /// <summary>
        /// Text in this field is converted into a Uri instance; a JSON null leaves the property
        /// null.
        /// </summary>
        [JsonProperty("raw_hero_url")]
        public Uri RawHeroUrl { get; set; }

        [JsonProperty("avg_prep_time")]
        public long AvgPrepTime { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("timezone")]
        public string Timezone { get; set; }

        [JsonProperty("pos_data")]
        public PosData PosData { get; set; }

        [JsonProperty("web_url")]
        public Uri WebUrl { get; set; }
    }

    public partial class Location
    {
        [JsonProperty("address")]
        public string Address { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("country")]
        public string Country { get; set; }

        [JsonProperty("postal_code")]
        public string PostalCode { get; set; }

        [JsonProperty("state")]
        public string State { get; set; }

        /// <summary>
        /// Stored as doubles; no range check on the coordinates is made here.
        /// </summary>
        [JsonProperty("latitude")]
        public double Latitude { get; set; }

        [JsonProperty("longitude")]
        public double Longitude { get; set; }
    }

    public partial class PosData
    {
        [JsonProperty("integration_enabled")]
        public bool IntegrationEnabled { get; set; }
    }

    public partial class UberToken
    {
        /// <summary>
        /// Follows the OAuth 2.0 token response layout, where the token and its type are sent
        /// together with the granted scope.
        /// </summary>
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty("token_type")]
        public string TokenType { get; set; }

        /// <summary>
        /// Under OAuth 2.0 this is a lifetime in seconds counted from when the token was issued,
        /// not an absolute expiry time.
        /// </summary>
        [JsonProperty("expires_in")]
        public int ExpiresIn { get; set; }

        [JsonProperty("scope")]
        public string Scope { get; set; }
    }
}
