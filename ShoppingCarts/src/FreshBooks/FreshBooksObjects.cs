/*
 * Declares the JSON shapes exchanged with the invoicing service, and JsonProperty binds each
 * property to its wire name for Newtonsoft.Json. Customer lookups arrive three levels deep: an
 * outer class holds "response", which holds "result", which holds either one Client or a page of
 * Client records with paging counts. Outgoing customer data is wrapped in ClientRequest, and
 * payments and login tokens have their own shapes.
 */
using Newtonsoft.Json;
using System;

namespace ShoppingCarts.FreshBooks
{
    public class PaymentResponseResult
    {
        /// <summary>
        /// The wire key is the capitalised "Payment", and serialising writes it that way, although
        /// Newtonsoft's reading also matches it case-insensitively.
        /// </summary>
        [JsonProperty("Payment")]
        public Payment Payment { get; set; }
    }

    public class Payment
    {
        [JsonProperty("invoiceid")]
        public int Invoiceid { get; set; }

        [JsonProperty("amount")]
        public Amount Amount { get; set; }

        [JsonProperty("clientid")]
        public int Clientid { get; set; }

        [JsonProperty("vis_state")]
        public long VisState { get; set; }

        [JsonProperty("note")]
        public string Note { get; set; }

        /// <summary>
        /// Newtonsoft.Json parses the date string into a DateTimeOffset and keeps any offset it
        /// carries, while a string it cannot read as a date fails the whole deserialisation.
        /// </summary>
        [JsonProperty("date")]
        public DateTimeOffset Date { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("id")]
        public int Id { get; set; }
    }

    public class ClientsResponseClass
    {
        [JsonProperty("response")]
        public ClientsResponse Response { get; set; }
    }

    public class ClientsResponse
    {
        [JsonProperty("result")]
        public ClientsResponseResult Result { get; set; }
    }

    public class ClientRequest
    {
        /// <summary>
        /// Wraps one customer under "client", the same key that single-client results use, so a
        /// Client read from a response has the shape this request sends.
        /// </summary>
        [JsonProperty("client")]
        public Client Client { get; set; }
    }

    public class ClientsResponseResult
    {
        /// <summary>
        /// Holds only the records on the current page, and Page, Pages, PerPage and Total place
        /// that slice within the full list.
        /// </summary>
        [JsonProperty("clients")]
        public Client[] Clients { get; set; }

        [JsonProperty("page")]
        public long Page { get; set; }

        [JsonProperty("pages")]
        public long Pages { get; set; }

        [JsonProperty("per_page")]
        public long PerPage { get; set; }

        [JsonProperty("total")]
        public long Total { get; set; }
    }

    public class ClientResponseClass
    {
        [JsonProperty("response")]
        public ClientResponse Response { get; set; }
    }

    public class ClientResponse
    {
        [JsonProperty("result")]
        public ClientResponseResult Result { get; set; }
    }

    public class ClientResponseResult
    {
        [JsonProperty("client")]
        public Client Client { get; set; }
    }

    public class Client
    {
        [JsonProperty("bus_phone")]
        public string BusPhone { get; set; }

        /// <summary>
        /// Typed as object, so Newtonsoft.Json fills this and the other object-typed fields with
        /// whatever JSON value arrives, a string, number, boolean or a JObject/JArray, and callers
        /// must check the runtime type before use.
        /// </summary>
        [JsonProperty("company_industry")]
        public object CompanyIndustry { get; set; }

        [JsonProperty("company_size")]
        public object CompanySize { get; set; }

        [JsonProperty("currency_code")]
        public string CurrencyCode { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("fax")]
        public string Fax { get; set; }

        [JsonProperty("fname")]
        public string Fname { get; set; }

        [JsonProperty("has_retainer")]
        public object HasRetainer { get; set; }

        [JsonProperty("home_phone")]
        public string HomePhone { get; set; }

        /// <summary>
        /// Nullable, so an explicit JSON null reads as null instead of failing, and a missing id
        /// stays null instead of becoming zero.
        /// </summary>
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("language")]
        public string Language { get; set; }

        [JsonProperty("lname")]
        public string Lname { get; set; }

        [JsonProperty("mob_phone")]
        public string MobPhone { get; set; }

        [JsonProperty("note")]
        public string Note { get; set; }

        [JsonProperty("notified")]
        public bool? Notified { get; set; }

        [JsonProperty("organization")]
        public string Organization { get; set; }

        /// <summary>
        /// The p_ and s_ fields form two separate address groups, each made of street, second
        /// street, city, province, code and country.
        /// </summary>
        [JsonProperty("p_city")]
        public string PCity { get; set; }

        [JsonProperty("p_code")]
        public string PCode { get; set; }

        [JsonProperty("p_country")]
        public string PCountry { get; set; }

        [JsonProperty("p_province")]
        public string PProvince { get; set; }

        [JsonProperty("p_street")]
        public string PStreet { get; set; }

        [JsonProperty("p_street2")]
        public string PStreet2 { get; set; }

        [JsonProperty("retainer_id")]
        public object RetainerId { get; set; }

        [JsonProperty("s_city")]
        public string SCity { get; set; }

        [JsonProperty("s_code")]
        public string SCode { get; set; }

        [JsonProperty("s_country")]
        public string SCountry { get; set; }

        [JsonProperty("s_province")]
        public string SProvince { get; set; }

        [JsonProperty("s_street")]
        public string SStreet { get; set; }

        [JsonProperty("s_street2")]
        public string SStreet2 { get; set; }
    }

    /// <summary>
    /// OptIn means only members marked with JsonProperty are read or written, so a property added
    /// here without that attribute is silently ignored.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class AccessTokens
    {
        [JsonProperty("expires_in")]
        public int Expiration { get; set; }

        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }
    }
}
