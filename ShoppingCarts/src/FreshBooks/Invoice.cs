/*
 * Maps the accounting service's JSON for invoices, line items, recurring invoice profiles and
 * payments onto .NET classes so that Newtonsoft.Json can read and write them. List and
 * single-record replies are nested as response, then result, then the records, with paging
 * counters next to the records. Requests wrap one record under a single key, for example
 * {"invoice_profile": {...}}. Money is held in the shared Amount class, and LineItem is used by
 * both Invoice and InvoiceProfile.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using CommonShare;


namespace ShoppingCarts.FreshBooks
{
    using System;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// Used both to read invoices and to build new ones, so every field may arrive empty from the
    /// server or be left unset by the caller.
    /// </summary>
    public class Invoice
    {
        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("accountid")]
        public string Accountid { get; set; }

        [JsonProperty("amount")]
        public Amount Amount { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so a JSON null here makes deserialization throw, whereas the
        /// nullable dates below simply stay null.
        /// </summary>
        [JsonProperty("create_date")]
        public DateTime CreateDate { get; set; }

        [JsonProperty("currency_code")]
        public string CurrencyCode { get; set; }

        [JsonProperty("customerid")]
        public long Customerid { get; set; }

        [JsonProperty("date_paid")]
        public DateTime? DatePaid { get; set; }

        [JsonProperty("due_date")]
        public DateTime? DueDate { get; set; }

        [JsonProperty("invoice_number")]
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Nullable, so an invoice built locally can omit its id; with default serializer settings
        /// it is still written out as "invoiceid": null.
        /// </summary>
        [JsonProperty("invoiceid")]
        public int? Invoiceid { get; set; }

        [JsonProperty("notes")]
        public string Notes { get; set; }

        [JsonProperty("paid")]
        public Amount Paid { get; set; }

        [JsonProperty("payment_details")]
        public string PaymentDetails { get; set; }

        [JsonProperty("payment_status")]
        public string PaymentStatus { get; set; }

        /// <summary>
        /// Typed as object, so whatever token arrives is kept without conversion: a string or
        /// number stays a primitive, and an object or array becomes a JToken.
        /// </summary>
        [JsonProperty("po_number")]
        public object PoNumber { get; set; }

        [JsonProperty("status")]
        public int Status { get; set; }

        [JsonProperty("terms")]
        public string Terms { get; set; }

        [JsonProperty("updated")]
        public DateTime? Updated { get; set; }

        [JsonProperty("v3_status")]
        public string V3Status { get; set; }

        [JsonProperty("vat_name")]
        public string VatName { get; set; }

        [JsonProperty("vat_number")]
        public string VatNumber { get; set; }

        [JsonProperty("vis_state")]
        public long? VisState { get; set; }

        /// <summary>
        /// The JSON key is "lines", not "line_items"; the attribute, not the property name, sets
        /// the wire name.
        /// </summary>
        [JsonProperty("lines")]
        public LineItem[] LineItems { get; set; }
    }

    /// <summary>
    /// One billed row, shared by invoices and invoice profiles; the keys mix camelCase (taxName1)
    /// and snake_case (unit_cost), exactly as each attribute spells them.
    /// </summary>
    public class LineItem
    {
        [JsonProperty("type")]
        public int Type { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("taxName1")]
        public string TaxName1 { get; set; }

        /// <summary>
        /// Written and read under the key "taxAmount1"; renaming the property leaves the JSON key
        /// unchanged.
        /// </summary>
        [JsonProperty("taxAmount1")]
        public decimal Tax1Percent { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("qty")]
        public int Qty { get; set; }

        [JsonProperty("taxName2")]
        public string TaxName2 { get; set; }

        [JsonProperty("taxAmount2")]
        public decimal Tax2Percent { get; set; }

        /// <summary>
        /// The unit price nests its own currency code instead of being a bare number.
        /// </summary>
        [JsonProperty("unit_cost")]
        public Amount UnitCost { get; set; }
    }

    /// <summary>
    /// A money value as a {"amount": ..., "code": ...} object; Newtonsoft also accepts a quoted
    /// numeric string such as "12.50" into the decimal.
    /// </summary>
    public class Amount
    {
        [JsonProperty("amount")]
        public decimal AmountValue { get; set; }

        [JsonProperty("code")]
        public string Code { get; set; }
    }

    /// <summary>
    /// Outer wrapper for a page of profiles; the caller reaches the records through
    /// Response.Result.InvoiceProfiles.
    /// </summary>
    public class InvoiceProfilesResponseClass
    {
        [JsonProperty("response")]
        public InvoiceProfilesResponse Response { get; set; }
    }

    public class InvoiceProfilesResponse
    {
        [JsonProperty("result")]
        public InvoiceProfilesResponseResult Result { get; set; }
    }

    /// <summary>
    /// Page, Pages, PerPage and Total are copied from the server's reply and never computed here.
    /// </summary>
    public class InvoiceProfilesResponseResult
    {
        [JsonProperty("invoice_profiles")]
        public InvoiceProfile[] InvoiceProfiles { get; set; }

        [JsonProperty("page")]
        public long Page { get; set; }

        [JsonProperty("pages")]
        public long Pages { get; set; }

        [JsonProperty("per_page")]
        public long PerPage { get; set; }

        [JsonProperty("total")]
        public long Total { get; set; }
    }
    /// <summary>
    /// Request body for sending one profile, serialized as {"invoice_profile": {...}}.
    /// </summary>
    public class InvoiceProfileRequest
    {
        [JsonProperty("invoice_profile")]
        public InvoiceProfile InvoiceProfile { get; set; }
    }
    public class InvoiceProfileResponseClass
    {
        [JsonProperty("response")]
        public InvoiceProfileResponse Response { get; set; }
    }

    public class InvoiceProfileResponse
    {
        [JsonProperty("result")]
        public InvoiceProfileResponseResult Result { get; set; }
    }

    public class InvoiceProfileResponseResult
    {
        [JsonProperty("invoice_profile")]
        public InvoiceProfile InvoiceProfile { get; set; }
    }

    /// <summary>
    /// A recurring profile, from which the service creates invoices repeatedly.
    /// </summary>
    public class InvoiceProfile
    {
        [JsonProperty("bill_gateway")]
        public string BillGateway { get; set; }

        [JsonProperty("create_date")]
        public DateTime CreateDate { get; set; }

        [JsonProperty("currency_code")]
        public string CurrencyCode { get; set; }

        [JsonProperty("customerid")]
        public long Customerid { get; set; }

        [JsonProperty("frequency")]
        public string Frequency { get; set; }

        /// <summary>
        /// A non-nullable int, so a profile built for creation serializes "id": 0 unless the caller
        /// sets it.
        /// </summary>
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("due_offset_days")]
        public int DueOffsetDays { get; set; }

        [JsonProperty("notes")]
        public string Notes { get; set; }

        [JsonProperty("numberRecurring")]
        public int NumberRecurring { get; set; }

        [JsonProperty("terms")]
        public string Terms { get; set; }

        [JsonProperty("vat_number")]
        public string VatNumber { get; set; }

        [JsonProperty("lines")]
        public LineItem[] LineItems { get; set; }

        /// <summary>
        /// When this is left null, it is written as JSON null under default settings, not as an
        /// empty array.
        /// </summary>
        [JsonProperty("allowed_gatewayids")]
        public int[] AllowedGatewayids { get; set; }
    }


    public class PaymentsResponseClass
    {
        [JsonProperty("response")]
        public PaymentsResponse Response { get; set; }
    }

    public class PaymentsResponse
    {
        [JsonProperty("result")]
        public PaymentsResponseResult Result { get; set; }
    }

    public class PaymentsResponseResult
    {
        /// <summary>
        /// The capitalised key "Payments" is used exactly when writing, while reading also accepts
        /// "payments" because Newtonsoft falls back to case-insensitive matching.
        /// </summary>
        [JsonProperty("Payments")]
        public Payment[] Payments { get; set; }

        [JsonProperty("page")]
        public long Page { get; set; }

        [JsonProperty("pages")]
        public long Pages { get; set; }

        [JsonProperty("per_page")]
        public long PerPage { get; set; }

        [JsonProperty("total")]
        public long Total { get; set; }
    }
    /// <summary>
    /// Request body for one payment, written with the capitalised key "Payment".
    /// </summary>
    public class PaymentRequest
    {
        [JsonProperty("Payment")]
        public Payment Payment { get; set; }
    }
    public class PaymentResponseClass
    {
        [JsonProperty("response")]
        public PaymentResponse Response { get; set; }
    }

    /// <summary>
    /// Middle layer of the single-payment reply, reached as PaymentResponseClass.Response.Result.
    /// </summary>
    public class PaymentResponse
    {
        [JsonProperty("result")]
        public PaymentResponseResult Result { get; set; }
    }
}
