/*
 * Holds plain data shapes, nested in one static class, for request bodies, replies and grid rows
 * used for license checks, series subscriptions, the product catalogue, customers, orders,
 * receiving, reconciling and cycle sheets. No type here has methods or validation; each is a set
 * of auto-properties whose only behaviour is the default from its property initializer, which runs
 * when the object is built and is replaced by any later assignment, including null. Several
 * requests share a base that carries the machine name and license key, and several replies share a
 * base with a success flag and message. Most numbers, prices and dates are held as strings, so
 * callers parse and format them themselves.
 */
using System;
using System.Collections.Generic;

namespace QuariRel.Shared

{
    /// <summary>
    /// Static, so it cannot be instantiated; it only scopes the nested types, which outside code
    /// names as RestHelperEntity.CommonRequest and so on. Nested types may be declared in any
    /// order, which is why licensesResponse can derive from CommonResponse even though
    /// CommonResponse is declared after it.
    /// </summary>
    public static class RestHelperEntity
    {
        #region License

        #region Request

        /// <summary>
        /// Base for ActivateLicenseRequest, SubscribeProductStatus and GetPublisherRequest, so its
        /// three fields appear in each of them. [Serializable] only affects serializers that check
        /// it, such as BinaryFormatter, which also requires every object reachable from the
        /// instance to carry the attribute.
        /// </summary>
        [Serializable]
        public class CommonRequest
        {
            // Parameters
            public string machineName { get; set; }
            public string license_key { get; set; }
            /// <summary>
            /// Starts as false on every new request, so a caller has to set it to get true.
            /// </summary>
            public bool internal_request { get; set; } = false;  
        }

        [Serializable]
        public class ActivateLicenseRequest : CommonRequest
        {
            public string type { get; set; }
            /// <summary>
            /// A request built without further setup carries limit 500 and offset 0; both are plain
            /// ints with no range check, so zero or negative values pass through unchanged.
            /// </summary>
            public int limit { get; set; } = 500;
            public int offset { get; set; } = 0;
            
        }

        /// <summary>
        /// Does not derive from CommonRequest, so it carries license_key alone, without machineName
        /// or internal_request.
        /// </summary>
        [Serializable]
        public class updateSubscriptionRequest
        {
            // Parameters
            public string license_key { get; set; }
            /// <summary>
            /// Nullable ints let id and order_id stay unset, which a plain int would show as 0.
            /// SubscriptionDataResponse keeps its order_id as a string, so moving a value between
            /// them needs parsing, e.g. int.Parse("42") gives 42.
            /// </summary>
            public int? id { get; set; }
            public int? order_id { get; set; }
        }


        /// <summary>
        /// Also stands alone rather than deriving from CommonRequest, so it has no machineName
        /// field.
        /// </summary>
        [Serializable]
        public class usersSubscriptionRequest
        {
            // Parameters
            public string license_key { get; set; }
            public string domain { get; set; }
            public string path { get; set; }
            /// <summary>
            /// status and source are plain ints; the SubscriptionStatus and SubscriptionSource
            /// enums convert to them with a cast, e.g. (int)SubscriptionStatus.Pending gives 2.
            /// </summary>
            public int status { get; set; }
            public int source { get; set; }
            /// <summary>
            /// Starts as "id", so a request that never sets order_by still holds that text.
            /// </summary>
            public string order_by { get; set; } = "id";
        }

        /// <summary>
        /// IsChecked and IsAdjustOrder start false and Qty starts at 1, so a new item is one
        /// unchecked unit until changed.
        /// </summary>
        [Serializable]
        public class SubscriptionItems
        {
            public bool IsChecked { get; set; } = false;
            public bool IsAdjustOrder { get; set; } = false;
            public int Qty { get; set; } = 1;
            /// <summary>
            /// Id and _Id are separate string properties; nothing here links them, so each must be
            /// set on its own.
            /// </summary>
            public string Id { get; set; }
            public string _Id { get; set; }
            public string Description { get; set; }
            public string SeriesNo { get; set; }
            public string Sku { get; set; }
            /// <summary>
            /// Price, FocDate and ShipDate are text, so sorting or comparing them as strings orders
            /// by characters, e.g. "10.00" sorts before "9.00"; parse them first for numeric or
            /// date order.
            /// </summary>
            public string Price { get; set; }
            public string FocDate { get; set; }
            public string ShipDate { get; set; }
            /// <summary>
            /// The line's amount, which createOrder totals: its Price as a number, as the caller set it.
            /// </summary>
            public decimal Cost => decimal.TryParse(Price, out decimal price) ? price : 0;
        }


        /// <summary>
        /// Inherits machineName, license_key and internal_request from CommonRequest, unlike
        /// usersSubscriptionRequest; its status and source are ints in the same way.
        /// </summary>
        [Serializable]
        public class SubscribeProductStatus : CommonRequest
        {
            // Parameters
            public string domain_name { get; set; }
            public string path { get; set; }
            public string user_email { get; set; }
            public string series_code { get; set; }
            public int status { get; set; }
            public int source { get; set; }
        }

        /// <summary>
        /// Values are set explicitly to 1 and 2, so default(SubscriptionSource), which is 0,
        /// matches no named member and Enum.IsDefined returns false for it.
        /// </summary>
        public enum SubscriptionSource
        {
            wpwc = 1,
            WooPos =2
        }

        /// <summary>
        /// Values 0, 1 and 2 are fixed explicitly, so adding or reordering members does not shift
        /// them; default(SubscriptionStatus) is UnSubscription.
        /// </summary>
        public enum SubscriptionStatus
        {
            UnSubscription = 0,
            Subscription =1,
            Pending = 2
        }

        /// <summary>
        /// parent, children_recursive and parent_recursive are typed as object, so their runtime
        /// type is whatever the code that fills them supplies; readers must check the type before
        /// casting. CategoryList offers a typed tree instead.
        /// </summary>
        [Serializable]
        public class CategoryDetails
        {
            public string _id { get; set; }
            public object parent { get; set; }
            public string name { get; set; }
            public List<object> children_recursive { get; set; }
            public object parent_recursive { get; set; }
        }

        /// <summary>
        /// Adds code to the _id, name and slug inherited from GetProductType; GCIDDataEntity and
        /// ProductVariant use it for every name-and-code list, such as artist, writer and brand,
        /// not only genre.
        /// </summary>
        [Serializable]
        public class GenreDetails :GetProductType
        {
            public string code { get; set; }
        }

        /// <summary>
        /// status is a bool defaulting to false, while CommonListResponse.status is an int, so
        /// values copied between them need an explicit mapping.
        /// </summary>
        [Serializable]
        public class ManufacturerDetails : GetProductType
        {
            public bool status { get; set; } = false;
        }

        /// <summary>
        /// Base holding _id, name and slug for GenreDetails and ManufacturerDetails; it is
        /// concrete, so it can also be used by itself.
        /// </summary>
        [Serializable]
        public class GetProductType
        {
            public string _id { get; set; }
            public string name { get; set; }
            public string slug { get; set; }
        }

        /// <summary>
        /// Every part of the variant key, including issue, variant and print numbers, is text, so
        /// leading zeros stay as written and "01" and "1" compare as different values.
        /// </summary>
        [Serializable]
        public class Variant
        {
            public string publisherCode { get; set; }
            public string seriesCode { get; set; }
            public string issueNumber { get; set; }
            public string variantNumber { get; set; }
            public string printNumber { get; set; }
            public string variant_type { get; set; }
        }

        /// <summary>
        /// None of the three lists is initialized, so low, thumb and high are null until assigned;
        /// check for null before reading Count or indexing.
        /// </summary>
        [Serializable]
        public class Image
        {
            public List<string> low { get; set; }
            public List<string> thumb { get; set; }
            public List<string> high { get; set; }
        }
        /// <summary>
        /// Pairs a sku with one image address as a single string rather than lists, and has no
        /// [Serializable] attribute.
        /// </summary>
        public class ProductImage
        {
            public string sku { get; set; }
            public string ImageUrl { get; set; }
        }

        /// <summary>
        /// Objects reachable from a new record (variant, child_product, and the genre-like, barcode
        /// and case lists) start non-null, so code can add to them straight away; image,
        /// category_details, manufacturer_details and alternate_vendor have no initializer and stay
        /// null until set.
        /// </summary>
        [Serializable]
        public class GCIDDataEntity
        {
            #region MyRegion

            /// <summary>
            /// Starts at 1 on every new record, while most ints in this class are left at 0.
            /// </summary>
            public int status { get; set; } = 1;
            public Variant variant { get; set; } = new Variant();
            // For Check Sku have Duplicate GCID
            public bool is_duplicate { get; set; } = false;
            // Marks the catalogue's master inventory products
            public bool master_inventory_item { get; set; }
            // For Genre
            public List<GenreDetails> genre { get; set; } = new List<GenreDetails>();
            // For Artist
            public List<GenreDetails> artist { get; set; } = new List<GenreDetails>();
            // For Cover Artist
            public List<GenreDetails> coverartist { get; set; } = new List<GenreDetails>();
            // For Mechanics
            public List<GenreDetails> mechanics { get; set; } = new List<GenreDetails>();
            // For Writer
            public List<GenreDetails> writer { get; set; } = new List<GenreDetails>();
            // For Brand
            public List<GenreDetails> brand { get; set; } = new List<GenreDetails>();
            // For Designers
            public List<GenreDetails> designers { get; set; } = new List<GenreDetails>();
            // For Ages
            public List<GenreDetails> ages { get; set; } = new List<GenreDetails>();
            // For Players
            public List<GenreDetails> players { get; set; } = new List<GenreDetails>();
            // For Playtime
            public List<GenreDetails> playtime { get; set; } = new List<GenreDetails>();

            /// <summary>
            /// Starts as an empty ChildNode with all fields null, so a null check on child_product
            /// alone cannot tell whether child data was supplied; check its fields instead.
            /// </summary>
            public ChildNode child_product { get; set; } = new ChildNode();

            /// <summary>
            /// barcode_upc and upc_other share the barcodeUpc shape; the single upc string further
            /// down is a separate field, and nothing here keeps it in step with these lists.
            /// </summary>
            public List<barcodeUpc> barcode_upc { get; set; } = new List<barcodeUpc>();

            public List<barcodeUpc> upc_other { get; set; } = new List<barcodeUpc>();

            /// <summary>
            /// Each entry pairs a quantity with a upc and a custom_upc, all as text.
            /// </summary>
            public List<caseQuantity> case_quantity { get; set; } = new List<caseQuantity>();

            /// <summary>
            /// The three flags all start false; nothing here stops more than one from being true at
            /// once, so code reading them decides which wins.
            /// </summary>
            public bool is_parent { get; set; } = false;

            public bool main_variant_product { get; set; } = false;

            public bool inner_variant_product { get; set; } = false;


            public string _id { get; set; }
            public string publisher { get; set; }
            public string name { get; set; }
            public string content { get; set; }
            public string approved { get; set; }
            public string type { get; set; }
            public string author { get; set; }
            public string category { get; set; }
            public string categoryName { get; set; }
            public string actuall_category_id { get; set; }
            public string manufacturer { get; set; }
            public Image image { get; set; }
            /// <summary>
            /// cost, price, salesprice, qty and srp are strings; decimal.Parse throws
            /// ArgumentNullException on null and FormatException on empty text, so callers guard
            /// before parsing.
            /// </summary>
            public string cost { get; set; }
            public string price { get; set; }
            public string salesprice { get; set; }
            public string qty { get; set; }
            public string releasedate { get; set; }
            public string sku { get; set; }            
            /// <summary>
            /// The same sku and gcid_sku pair also appears on ChildNode, AlternateVendor,
            /// ProductVariant and UpdateJsonProp, always as independent strings.
            /// </summary>
            public string gcid_sku { get; set; }
            public string meta { get; set; }
            public string upc { get; set; }
            public string isbn { get; set; }
            public string ean { get; set; }
            public string itemcode { get; set; }
            public string itemno { get; set; }
            public string bounceuseitem { get; set; }
            public string variantdesc { get; set; }
            public string seriescode { get; set; }
            public string seriesnumber { get; set; }
            public string variantsequence { get; set; }
            public string volumecode { get; set; }
            public string maxissue { get; set; }
            public string description { get; set; }
            public string cardsperpack { get; set; }
            public string packperboc { get; set; }
            public string boxpercase { get; set; }
            public string discountcode { get; set; }
            public string increment { get; set; }
            public string focdate { get; set; }
            public string focvendor { get; set; }
            public string shipdate { get; set; }
            public string srp { get; set; }
            public string maturerating { get; set; }
            public string adultrating { get; set; }
            public string oa { get; set; }
            public string caut1 { get; set; }
            public string caut2 { get; set; }
            public string caut3 { get; set; }
            public string resol { get; set; }
            public string noteprice { get; set; }
            public string ordernotes { get; set; }
            public string page { get; set; }
            public string colorist { get; set; }
            public string alliancesku { get; set; }
            public string orderdate { get; set; }
            public string totalpages { get; set; }
            public string weight { get; set; }
            public string length { get; set; }
            public string width { get; set; }
            public string height { get; set; }
            public string caseweight { get; set; }
            public string caselength { get; set; }
            public string casewidth { get; set; }
            public string caseheight { get; set; }
            public string variantdescription { get; set; }
            public string publishinggroup { get; set; }
            public string formatcode { get; set; }
            public string formatname { get; set; }
            public string cartooncount { get; set; }
            public string onsaledate { get; set; }
            public string type_id { get; set; }
            public string distributor_id { get; set; }
            public string distributor { get; set; }           
            public string product_type { get; set; }
            public string import_id { get; set; }
            public string clean_date { get; set; }
            public string created_at { get; set; }
            public string updated_at { get; set; }

            /// <summary>
            /// Each Value and CodeValue string pair sits beside the list of the same name above,
            /// such as genre with genreValue and genreCodeValue; they are independent properties,
            /// so changing the list does not update the strings, and changing the strings does not
            /// update the list.
            /// </summary>
            public string genreValue { get; set; }
            public string genreCodeValue { get; set; }
            public string artistValue { get; set; }
            public string artistCodeValue { get; set; }
            public string coverartistValue { get; set; }
            public string coverartistCodeValue { get; set; }
            public string mechanicsValue { get; set; }
            public string mechanicsCodeValue { get; set; }
            public string writerValue { get; set; }
            public string writerCodeValue { get; set; }
            public string brandValue { get; set; }
            public string brandCodeValue { get; set; }
            public string designersValue { get; set; }
            public string designersCodeValue { get; set; }
            public CategoryDetails category_details { get; set; }
            public ManufacturerDetails manufacturer_details { get; set; }
            /// <summary>
            /// ages, players and playtime get only a Value string, with no CodeValue partner like
            /// the other lists have.
            /// </summary>
            public string agesValue { get; set; }
            public string playersValue { get; set; }
            public string playtimeValue { get; set; }
            public string retailloosebuy { get; set; }
            public string retailloosesell { get; set; }
            public string retailcibbuy { get; set; }
            public string retailcibsell { get; set; }
            public string retailnewbuy { get; set; }
            public string retailnewsell { get; set; }
            public string asin { get; set; }
            public string epid { get; set; }
            /// <summary>
            /// Has no initializer, so alternate_vendor is null on a new record, unlike the other
            /// lists; guard before adding or iterating.
            /// </summary>
            public List<AlternateVendor> alternate_vendor { get; set; }
            public string alternateVendorProductNumber { get; set; }
            /// <summary>
            /// Text here, while ProductVariant and SkuVariantResponse hold variant_group_number as
            /// long, so copying needs conversion, e.g. long.Parse("12") one way and 12L.ToString()
            /// the other; long.Parse throws on null or non-numeric text.
            /// </summary>
            public string variant_group_number { get; set; }
            /// <summary>
            /// ProductType and product_type are two different properties whose names differ only in
            /// case and underscore; C# keeps them apart, so setting one leaves the other untouched.
            /// </summary>
            public string ProductType { get; set; }
            /// <summary>
            /// Plain string with no default here, whereas ProductVariant and SkuVariantResponse
            /// start attribute_set as "Default".
            /// </summary>
            public string attribute_set  { get; set; }
            public string shortcode { get; set; }
            public string gcid_seriescode { get; set; }
            #endregion
        }

        /// <summary>
        /// sku starts as an empty string rather than null, so sku.Length on a new object does not
        /// throw; the other fields start null.
        /// </summary>
        public class AlternateVendor
        {
            // Parameters 
            public string sku { get; set; } = string.Empty;
            public string gcid_sku { get; set; }
            public string name { get; set; }
            public string distributor_id { get; set; }
            public string price { get; set; }
            public string shortcode { get; set; }
            public string distributor { get; set; }
        }

        /// <summary>
        /// parent_gcid_sku refers to a parent only by text; nothing here checks that such a parent
        /// exists.
        /// </summary>
        public class ChildNode
        {
            public string _id { get; set; }
            public string gcid_sku { get; set; }
            public string sku { get; set; }
            public string parent_gcid_sku { get; set; }
        }

        /// <summary>
        /// Both fields are text, so a code with leading zeros keeps them.
        /// </summary>
        public class barcodeUpc     // For UPC
        {
            public string description { get; set; }
            public string upc { get; set; }
        }

        /// <summary>
        /// quantity is a string even though it counts units, so summing case sizes needs parsing
        /// first, e.g. int.Parse("24") gives 24.
        /// </summary>
        public class caseQuantity
        {
            public string quantity { get; set; }
            public string upc { get; set; }
            public string custom_upc { get; set; }
        }

        /// <summary>
        /// Money and quantity fields are strings seeded with "0" and "1", so parsing a fresh object
        /// gives 0 for each price and 1 for Qty; lineNumer starts at 1 and Points at 0.
        /// </summary>
        public class TransactionDetails
        {
            public int lineNumer { get; set; } = 1;
            public string AvgCost { get; set; } = "0";
            public string Qty { get; set; } = "1";
            public string Price1 { get; set; } = "0";
            public string SystemPrice { get; set; } = "0";
            public string Price { get; set; } = "0";
            public int Points { get; set; } = 0;
            public string Sku { get; set; }
            /// <summary>
            /// Held as text, so comparing two values as strings is sensitive to letter case and
            /// braces; Guid.Parse on both sides compares them as Guid values.
            /// </summary>
            public string TransactionGUID { get; set; }
            public string customerID { get; set; }
            public string customerStoreID { get; set; }
            public string Description { get; set; }
        }

        /// <summary>
        /// Starts NewLookup as an empty string rather than null, so string methods can be called on
        /// it without a null check; Sku and UpcType start null.
        /// </summary>
        public class LookupCodes
        {
            public string Sku { get; set; }
            public string UpcType { get; set; }
            public string NewLookup { get; set; } = "";
        }
        #endregion
        #endregion

        #region Publisher

        /// <summary>
        /// Adds a categories list to the CommonRequest fields; it starts empty rather than null, so
        /// callers can add to it right away, and a request that adds nothing carries an empty list.
        /// </summary>
        [Serializable]
        public class GetPublisherRequest : CommonRequest
        {
             public List<string> categories { get; set; } = new List<string>();
        }

        public class Attributes
        {
            public string type { get; set; }
        }

        /// <summary>
        /// Generic key and value pair as two strings; neither has a default, so either may be null.
        /// </summary>
        [Serializable]
        public class CommonComboBoxClass
        {
            public string Value { get; set; }
            public string Key { get; set; }
        }

        #endregion

        #region Response
        /// <summary>
        /// data has no initializer, so it is null unless filled; check it before reading the
        /// license fields, whatever success says.
        /// </summary>
        [Serializable]
        public class licensesResponse : CommonResponse
        {
            public licensesDetailsResponse data { get; set; }
        }
        /// <summary>
        /// success defaults to false, so a reply object that is never filled reads as a failure.
        /// </summary>
        [Serializable]
        public class CommonResponse
        {
            // Parameters 
            public bool success { get; set; }
            public string message { get; set; }
        }
        /// <summary>
        /// Has the same success and message pair as CommonResponse but does not derive from it, so
        /// it cannot be passed where a CommonResponse is expected; data is a single int starting at
        /// 0.
        /// </summary>
        [Serializable]
        public class WooCommerceSubscriptionResponse
        {
            // Parameters 
            public bool success { get; set; }
            public string message { get; set; }
            public int data { get; set; } = 0;
        }

        /// <summary>
        /// Every field except id is nullable, so a missing value stays null rather than becoming 0
        /// or DateTime.MinValue; read them through HasValue or GetValueOrDefault, e.g.
        /// timesActivated null with timesActivatedMax 3 gives 0 and 3.
        /// </summary>
        [Serializable]
        public class licensesDetailsResponse
        {
            // Parameters 
            public int id { get; set; }
            public int? orderId { get; set; }
            public int? productId { get; set; }
            public int? userId { get; set; }
            public string licenseKey { get; set; }
            public DateTime? expiresAt { get; set; }
            public int? validFor { get; set; }
            public int? source { get; set; }
            public int? status { get; set; }
            public int? timesActivated { get; set; }
            public int? timesActivatedMax { get; set; }
            public DateTime? createdAt { get; set; }
            public int? createdBy { get; set; }
            public DateTime? updatedAt { get; set; }
            public int? updatedBy { get; set; }
        }

        /// <summary>
        /// Has success and a data list but no message and no CommonResponse base; data starts as an
        /// empty list, so iterating it needs no null check unless something assigns null.
        /// </summary>
        [Serializable]
        public class UserSubscriptionResponse
        {
            // Parameters 
            public bool success { get; set; }
            public List<SubscriptionDataResponse> data { get; set; } = new List<SubscriptionDataResponse>();
        }
        /// <summary>
        /// status and order_id are strings here, while the requests use int status and int?
        /// order_id, so moving values between them needs parsing; id starts at 0 and order_qty at
        /// 1.
        /// </summary>
        [Serializable]
        public class SubscriptionDataResponse
        {
            // Parameters 
            public int id { get; set; } = 0;
            public int site_id { get; set; }
            public int user_id { get; set; }
            public string user_email { get; set; }
            public string series_code { get; set; }
            public string status { get; set; }
            public string created_at { get; set; }
            public string updated_at { get; set; }
            public string order_id { get; set; }
            public string flag { get; set; }
            public int order_qty { get; set; } = 1;
        }
        #endregion

        #region CustomerDetails
        /// <summary>
        /// The attribute still applies to the class despite the blank line below it. Almost every
        /// field, including counts, money and flags such as Active and Tax1Exempt, is a string, so
        /// callers parse them.
        /// </summary>
        [Serializable]

        public class CustomerDetailsResponse
        {
            public string CustomerID { get; set; }
            public string StoreID { get; set; }
            public string CustomerTypeID { get; set; }
            public string Salutation { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
            public string Company { get; set; }
            public string Address { get; set; }
            public string City { get; set; }
            public string ProvState { get; set; }
            public string PostalZip { get; set; }
            public string Country { get; set; }
            public string ShippingAddress { get; set; }
            public string ShippingCity { get; set; }
            public string ShippingProvState { get; set; }
            public string ShippingPostalZip { get; set; }
            public string ShippingCountry { get; set; }
            public string Phone1 { get; set; }
            public string Phone1Ext { get; set; }
            public string Phone2 { get; set; }
            public string Phone2Ext { get; set; }
            public string CellPhone { get; set; }
            public string Fax { get; set; }
            public string Email { get; set; }
            public string MailingList { get; set; }
            public string SinceDate { get; set; }
            public string LastDate { get; set; }
            public string Points { get; set; }
            public string StoreCredit { get; set; }
            public string AR { get; set; }
            public string ARLimit { get; set; }
            public string NumTransactions { get; set; }
            public string TotalCost { get; set; }
            public string TotalRevenue { get; set; }
            public string TotalProfit { get; set; }
            public string TotalReturnsValue { get; set; }
            public string Notes { get; set; }
            public string Tax1Exempt { get; set; }
            public string Tax1Number { get; set; }
            public string Tax2Exempt { get; set; }
            public string Tax2Number { get; set; }
            public string Tax3Exempt { get; set; }
            public string Tax3Number { get; set; }
            public string UseCustomInterestRate { get; set; }
            public string CustomInterestRate { get; set; }
            public string Active { get; set; }
            public string SubCustomerOnly { get; set; }
            public string SysTimeStamp { get; set; }
            public string LastUpdateTime { get; set; }
            public string rowguid { get; set; }
            public string EmailList { get; set; }
            public string LastUpdatedByClerkId { get; set; }
            public string LastUpdatedByClerkStoreId { get; set; }
            public string MemberID { get; set; }
            public string LastPaidToArDate { get; set; }
            public string FirstSaleClerkId { get; set; }
            public string FirstSaleClerkStoreId { get; set; }
            public string MemberSince { get; set; }
            public string FirstSaleStoreId { get; set; }
            public string GroupName { get; set; }
            public string SubGroupName { get; set; }
            public string SearchText { get; set; }
            public string LastUpdateTimeInfo { get; set; }
            public string LastUpdateTimeTransaction { get; set; }
            public string CustomerWebID { get; set; }
            public string LastResetRevenue { get; set; }
            public string LastEmailARDate { get; set; }
            public string SMSList { get; set; }
            public string AutoEmailInvoice { get; set; }
            public string AutoSMSTextInvoice { get; set; }
            public string Notifier { get; set; }
            public string PassHolder { get; set; }
            public string SalesClerk { get; set; }
            public string AutoPrintPackingSlip { get; set; }
            public string AutoPrintGiftReceipt { get; set; }
            public string EmailVerified { get; set; }
            public string LicenseExpiration { get; set; }
            public string ShippingCounty { get; set; }
            public string CustomerNameWithCompany { get; set; }
            public string Picture { get; set; }
            public string CustomerTypeName { get; set; }
            public string ContactMethod { get; set; }
            /// <summary>
            /// These options are real bools starting false, unlike the string flags above, so a new
            /// customer has every one of them off; EmailType alone starts with text, "Html".
            /// </summary>
            public bool BagBoard { get; set; } = false;
            public bool SubEmails { get; set; } = false;
            public bool BulkEmails { get; set; } = false;
            public string EmailType { get; set; } = "Html";
            public bool StdVarAll { get; set; } = false;
            public bool CardVarAll { get; set; } = false;
            public bool IncVarAll { get; set; } = false;
            public bool Suspended { get; set; } = false;
            public bool PostSubIssues { get; set; } = false;
            public bool SubscriptionAddOns { get; set; } = false;
            public bool MainCvr { get; set; } = false;
        }
        /// <summary>
        /// TransactionID is text while TransactionNumber is an int, so an unset number reads as 0.
        /// </summary>
        [Serializable]
        public class CommonOrderResponse
        {
            // Parameters 
            public string TransactionID { get; set; }
            public int TransactionNumber { get; set; }
        }
        #endregion

        #region SKU Entity

        /// <summary>
        /// Cost and prices are decimals and the tax flags are bools, so no parsing is needed; each
        /// defaults to 0 or false.
        /// </summary>
        [Serializable]
        public class SkuDetails
        {
            public string _Sku { get; set; }
            public string _Description { get; set; }
            public decimal _AvgCost { get; set; }
            public decimal _Price1 { get; set; }
            public decimal _CurrentPrice { get; set; }
            public bool _Taxable1 { get; set; }
            public bool _Taxable2 { get; set; }
            public bool _Taxable3 { get; set; }
        }

        #endregion

        #region Cycle Entity
        /// <summary>
        /// Holds one issue row of a cycle sheet. Sales are split into five week buckets plus an
        /// Other bucket, each with the same five fields: OffRackSold, SubSold, SOSold, TransOut and
        /// InvOnHand. Nothing here sums them; the totals and percentages further down are separate
        /// fields that whoever fills the row must keep consistent.
        /// </summary>
        [Serializable]
        public class CycleSheetData
        {
            public string _IssueNumber { get; set; }
            /// <summary>
            /// The explicit = 0 initializers equal the default of int and decimal, so removing them
            /// would change nothing.
            /// </summary>
            public int _QtyOrd { get; set; } = 0;
            public string _ItemNumber { get; set; }
            public int _QtyRec { get; set; } = 0;
            public int _SubQty { get; set; } = 0;
            /// <summary>
            /// _RecDate is a string, so date order needs parsing rather than string comparison.
            /// </summary>
            public string _RecDate { get; set; }
            public int _BackIssue { get; set; } = 0;
            public int _RackQty { get; set; } = 0;
            public int _Week1OffRackSold { get; set; } = 0;
            public int _Week1SubSold { get; set; } = 0;
            public int _Week1SOSold { get; set; } = 0;
            public int _Week1TransOut { get; set; } = 0;
            public int _Week1InvOnHand { get; set; } = 0;
            public int _Week2OffRackSold { get; set; } = 0;
            public int _Week2SubSold { get; set; } = 0;
            public int _Week2SOSold { get; set; } = 0;
            public int _Week2TransOut { get; set; } = 0;
            public int _Week2InvOnHand { get; set; } = 0;
            public int _Week3OffRackSold { get; set; } = 0;
            public int _Week3SubSold { get; set; } = 0;
            public int _Week3SOSold { get; set; } = 0;
            public int _Week3TransOut { get; set; } = 0;
            public int _Week3InvOnHand { get; set; } = 0;
            public int _Week4OffRackSold { get; set; } = 0;
            public int _Week4SubSold { get; set; } = 0;
            public int _Week4SOSold { get; set; } = 0;
            public int _Week4TransOut { get; set; } = 0;
            public int _Week4InvOnHand { get; set; } = 0;
            public int _Week5OffRackSold { get; set; } = 0;
            public int _Week5SubSold { get; set; } = 0;
            public int _Week5SOSold { get; set; } = 0;
            public int _Week5TransOut { get; set; } = 0;
            public int _Week5InvOnHand { get; set; } = 0;
            public int _OtherOffRackSold { get; set; } = 0;
            public int _OtherSubSold { get; set; } = 0;
            public int _OtherSOSold { get; set; } = 0;
            public int _OtherTransOut { get; set; } = 0;
            public int _OtherInvOnHand { get; set; } = 0;
            public int _RackSalesValue { get; set; } = 0;
            /// <summary>
            /// Percent fields are decimal, so a share such as 3 out of 8 can hold 0.375, whereas
            /// int division of 3 by 8 gives 0.
            /// </summary>
            public decimal _RackSalesPercentValue { get; set; } = 0;
            public int _SubSalesValue { get; set; } = 0;
            public decimal _SubSalesPercentValue { get; set; } = 0;
            public int _SOSalesValue { get; set; } = 0;
            public decimal _SOSalesPercentValue { get; set; } = 0;
            public int _TotalSalesValue { get; set; } = 0;
            public decimal _TotalSalesPercentValue { get; set; } = 0;
            public int _TransOutValue { get; set; } = 0;
            public int _InvAdjValue { get; set; } = 0;
            public int _UnsoldValue { get; set; } = 0;
            public int _ComtdQtyValue { get; set; } = 0;
        }
        #endregion

        #region Subscription

        /// <summary>
        /// Flat row of member, name, email and series fields, all text with no defaults.
        /// </summary>
        [Serializable]
        public class Subscriber
        {
            public string MemberID { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
            public string Email { get; set; }
            public string SeriesCode { get; set; }
            public string SeriesName { get; set; }
        }
        #endregion

        #region Temp Table
        /// <summary>
        /// Pairs a Sku with a SeriesCode, both text.
        /// </summary>
        [Serializable]
        public class TempDetails
        {
            public string Sku { get; set; }
            public string SeriesCode { get; set; }
        }
        #endregion

        #region New Sku
        /// <summary>
        /// data starts as an empty list, and each CategoryList holds its own children_recursive
        /// list of CategoryList, so the tree can nest to any depth.
        /// </summary>
        public class CategoryResponse : CommonResponse
        {
           public List<CategoryList> data { get; set; } = new List<CategoryList>();
        }
        /// <summary>
        /// updated_at is a non-nullable DateTime, so an unset value reads as DateTime.MinValue,
        /// while created_at is kept as text. children_recursive has no initializer and is null
        /// unless filled, so a recursive walk must check it before descending.
        /// </summary>
        public class CategoryList : CategoryDetail
        {
            public string code { get; set; }
            public string slug { get; set; }
            public DateTime updated_at { get; set; }
            public string created_at { get; set; }
            public List<CategoryList> children_recursive { get; set; }
        }

        /// <summary>
        /// parent is a string here, unlike CategoryDetails where it is an object; isChecked starts
        /// false on each node.
        /// </summary>
        public class CategoryDetail
        {
            public string _id { get; set; }
            public string parent { get; set; }
            public string name { get; set; }
            public bool isChecked { get; set; } = false;
        }


        /// <summary>
        /// Adds a non-nullable DateTime created_at to the CommonListResponse fields, so an unset
        /// date reads as DateTime.MinValue.
        /// </summary>
        [Serializable]
        public class Vendor : CommonListResponse
        {
            public DateTime created_at { get; set; }
        }

        /// <summary>
        /// data starts as an empty list of CommonListResponse.
        /// </summary>
        [Serializable]
        public class commonOtherListResponse : CommonResponse
        {
            public List<CommonListResponse> data { get; set; } = new List<CommonListResponse>();
        }

        /// <summary>
        /// status is an int here, unlike the bool status on ManufacturerDetails.
        /// </summary>
        [Serializable]
        public class CommonListResponse
        {
            public string _id { get; set; }
            public string name { get; set; }
            public string slug { get; set; }
            public int status { get; set; }
        }
        /// <summary>
        /// Every field, prices included, is text. ProductVariant repeats many of these names at its
        /// top level and also nests a FileFields in file_fields, and the two copies are
        /// independent.
        /// </summary>
        public class FileFields
        {
            public string id { get; set; }
            public string consolename { get; set; }
            public string productname { get; set; }
            public string looseprice { get; set; }
            public string cibprice { get; set; }
            public string newprice { get; set; }
            public string gamestopprice { get; set; }
            public string gamestoptradeprice { get; set; }
            public string retailloosebuy { get; set; }
            public string retailloosesell { get; set; }
            public string retailcibbuy { get; set; }
            public string retailcibsell { get; set; }
            public string retailnewbuy { get; set; }
            public string retailnewsell { get; set; }
            public string upc { get; set; }
            public string genre { get; set; }
            public string asin { get; set; }
            public string epid { get; set; }
            public string releasedate { get; set; }
        }

        /// <summary>
        /// cost and price start as "0" and attribute_set as "Default", and the bool flags all start
        /// false. genre, image, variant and file_fields have no initializer and stay null until
        /// set, unlike GCIDDataEntity, where variant and genre start non-null.
        /// </summary>
        public class ProductVariant
        {
            public string cost { get; set; } = "0";
            public string price { get; set; } = "0";
            public string _id { get; set; }
            public string sku { get; set; }
            public string consolename { get; set; }
            public string name { get; set; }
            public string looseprice { get; set; }
            public string cibprice { get; set; }
            public string newprice { get; set; }
            public string retailloosebuy { get; set; }
            public string retailloosesell { get; set; }
            public string retailcibbuy { get; set; }
            public string retailcibsell { get; set; }
            public string retailnewbuy { get; set; }
            public string retailnewsell { get; set; }
            public string upc { get; set; }
            public List<GenreDetails> genre { get; set; }
            public string asin { get; set; }
            public string epid { get; set; }
            public string releasedate { get; set; }
            public Image image { get; set; }
            public string description { get; set; }
            public string type_id { get; set; }
            public string distributor_id { get; set; }
            public string distributor { get; set; }
            public string product_type { get; set; }
            public string import_id { get; set; }
            public string clean_date { get; set; }
            public string block { get; set; }
            public Variant variant { get; set; }
            public string gcid_sku { get; set; }
            public FileFields file_fields { get; set; }
            public string category { get; set; }
            public bool is_duplicate { get; set; } = false;
            public bool price_updated { get; set; } = false;
            public string preorder { get; set; }
            public string actuall_category_id { get; set; }
            public bool added_in_release { get; set; } = false;
            public bool manual_update { get; set; } = false;
            public bool brand_processed { get; set; } = false;
            public bool price_charting_variants_created { get; set; } = false;
            public bool added_in_variable { get; set; } = false;
            public string name_convention { get; set; }
            public string sku_original { get; set; }
            /// <summary>
            /// A long here, while GCIDDataEntity holds the same name as a string.
            /// </summary>
            public long variant_group_number { get; set; }
            public string attribute_set { get; set; } = "Default";
            public string created_at_pos { get; set; }
            public string updated_at_pos { get; set; }
        }

        /// <summary>
        /// count is a separate int, so nothing keeps it equal to product_variant.Count, which
        /// starts at 0 on the initial empty list.
        /// </summary>
        public class SkuVariantResponse
        {
            public string _id { get; set; }
            public string sku { get; set; }
            public string name { get; set; }
            public string attribute_set { get; set; } = "Default";
            public string gcid_sku { get; set; }
            public int count { get; set; }
            public List<ProductVariant> product_variant { get; set; } = new List<ProductVariant>();
            public long variant_group_number { get; set; }
            public bool release_generated { get; set; }
            public int generated_flag { get; set; }
            
        }

        /// <summary>
        /// Holds one MainSku and one VariationSku, so a main sku with three variations takes three
        /// objects.
        /// </summary>
        public class SkuVariations
        {
            public string MainSku { get; set; }
            public string VariationSku { get; set; }
        }

        /// <summary>
        /// Each Id string sits beside its name, for category, publisher, department, genre and the
        /// Sec, Fam and SubSec levels; nothing here checks that the two agree.
        /// </summary>
        [Serializable]
        public class Receiving2Entity
        {
            public string StockNo { get; set; }
            public string DiamondNo { get; set; }
            public string Description { get; set; }
            public string CategoryId { get; set; }
            public string Category { get; set; }
            public string PublisherId { get; set; }
            public string Publisher { get; set; }
            public string DepartmentId { get; set; }
            public string Department { get; set; }
            public string SecId { get; set; }
            public string SecName { get; set; }
            public string FamId { get; set; }
            public string FamName { get; set; }
            public string SubSecId { get; set; }
            public string SubSecName { get; set; }
            public string GenreId { get; set; }
            public string GenreName { get; set; }
            public string Sku { get; set; }
        }

        /// <summary>
        /// Cost, Price and RMSPrice start as "$0.00", which is currency text, so
        /// decimal.Parse("$0.00") with default settings throws FormatException; parse with
        /// NumberStyles.Currency and a culture whose symbol is "$", or strip the symbol first. Qty,
        /// SubRem and SpecRem start at 0 and Closed at false.
        /// </summary>
        [Serializable]
        public class ReceivingEntry
        {
            public string PONumber { get; set; }
            public string ItemNumber { get; set; }
            public string Description { get; set; }
            public int Qty { get; set; } = 0;
            /// <summary>
            /// QtyRec, Short, Damaged, Overship and OrderMore have no initializer, so they start at
            /// 0; nothing here relates them to Qty.
            /// </summary>
            public int QtyRec { get; set; }
            public int Short { get; set; }
            public int Damaged { get; set; }
            public int Overship { get; set; }
            public int OrderMore { get; set; }
            public string Sku { get; set; }
            public int SubRem { get; set; } = 0;
            public int SpecRem { get; set; } = 0;
            public string Cost { get; set; } = "$0.00";
            public string Price { get; set; } = "$0.00";
            public string RMSPrice { get; set; } = "$0.00";
            public bool Closed { get; set; } = false;
        }

        /// <summary>
        /// Unlike ReceivingEntry, Cost, Price and TotalCost start as "0" with no currency symbol,
        /// so decimal.Parse works on the defaults; TotalCost is its own field and is not derived
        /// from Qty and Cost here.
        /// </summary>
        public class ReconCileGridEntity
        {
            public string Sku { get; set; }
            public string ItemNumber { get; set; }
            public string Description { get; set; }
            public string PONumber { get; set; }
            public int Qty { get; set; } = 0;
            public string Cost { get; set; } = "0";
            public string Price { get; set; } = "0";
            public string TotalCost { get; set; } = "0";
            /// <summary>
            /// Reorder point and restock min and max each come as an old and new pair, all starting
            /// at 0.
            /// </summary>
            public int ReorderPointOldQty { get; set; } = 0;
            public int ReorderPointNewQty { get; set; } = 0;
            public int RestockLevelOldMinQty { get; set; } = 0;
            public int RestockLevelOldMaxQty { get; set; } = 0;
            public int RestockLevelNewMinQty { get; set; } = 0;
            public int RestockLevelNewMaxQty { get; set; } = 0;
            /// <summary>
            /// Accept starts true, so a new row counts as accepted until something clears it.
            /// </summary>
            public bool Accept { get; set; } = true;
            public int StoreId { get; set; } = 0;
        }

        /// <summary>
        /// Holds a subset of GCIDDataEntity fields plus old_price, price1, productNumber and
        /// department; status starts at 1, and variant and brand start non-null, as in
        /// GCIDDataEntity.
        /// </summary>
        public class UpdateJsonProp
        {        
            public string _id { get; set; }
            public string content { get; set; }
            public string upc { get; set; }
            public string old_price { get; set; }
            public string price { get; set; }
            public string sku { get; set; }
            public string gcid_sku { get; set; }
            public string name { get; set; }
            public string productNumber { get; set; }
            public string brandValue { get; set; }
            public string brandCodeValue { get; set; }
            public string department { get; set; }
            public string cost { get; set; }
            public string price1 { get; set; }
            public CategoryDetails category_details { get; set; }
            public int status { get; set; } = 1;
            public Variant variant { get; set; } = new Variant();
            public List<GenreDetails> brand { get; set; } = new List<GenreDetails>();
            public string isbn { get; set; }
            public string ean { get; set; }
            public string itemcode { get; set; }
            public string itemno { get; set; }
        }

        #endregion

        #region Manufacturer 
        /// <summary>
        /// data starts as an empty list of PublisherDetail.
        /// </summary>
        [Serializable]
        public class PublisherResponse : CommonResponse
        {
            public List<PublisherDetail> data { get; set; } = new List<PublisherDetail>();
        }

        /// <summary>
        /// manufacturer_details starts as a new ManufacturerDetails, so its status is false and its
        /// _id, name and slug are null until filled.
        /// </summary>
        public class PublisherDetail
        {
            public string category { get; set; }
            public string manufacturer { get; set; }
            public ManufacturerDetails manufacturer_details { get; set; } = new ManufacturerDetails();
        }
        #endregion

        #region Attributes
        /// <summary>
        /// Sets nest three levels deep: each set holds Group entries, each group holds
        /// AttributeTypeDetails, and each type holds AttributeTypeOption values; every one of these
        /// lists starts empty.
        /// </summary>
        public class AttributesSetResult : CommonResponse
        {
            public List<AttributesSetDetails> data { get; set; } = new List<AttributesSetDetails>();
        }

        public class AttributesSetDetails
        {
            public string _id { get; set; }
            public string AttributeSet { get; set; }
            public string type { get; set; }
            public List<AttributeGroup> Group { get; set; } = new List<AttributeGroup>();
        }

        public class AttributeGroup
        {
            public string GroupName { get; set; }
            public List<AttributeTypeDetails> AttributeTypeName { get; set; } = new List<AttributeTypeDetails>();
        }

        /// <summary>
        /// Lists attribute types directly, without the set and group levels around them.
        /// </summary>
        public class AttributesTypeResult : CommonResponse
        {
            public List<AttributeTypeDetails> data { get; set; } = new List<AttributeTypeDetails>();
        }
        public class AttributeTypeDetails
        {
            public string _id { get; set; }
            public string AttributeType { get; set; }
            public string type { get; set; }
            public List<AttributeTypeOption> AttributeOption { get; set; } = new List<AttributeTypeOption>();
        }

        /// <summary>
        /// Flat row naming a set, an attribute, a type id, an option value with its alias, and a
        /// Table string; it has no list fields, unlike the nested set and type shapes.
        /// </summary>
        public class AttributeDetails
        {
            public string OptionValue { get; set; }
            public string AttributeTypeID { get; set; }
            public string OptionAlias { get; set; }
            public string Table { get; set; }
            public string AttributeName { get; set; }
            public string AttributeSetName { get; set; }
        }

        /// <summary>
        /// Pairs an Option with its Alias, both text.
        /// </summary>
        public class AttributeTypeOption
        {
            public string Option { get; set; }
            public string Alias { get; set; }
        }
        #endregion
    }
}
