/*
 * Sends one JSON GET or POST to one of two configured base addresses with Basic authentication and
 * returns the response body text. RestAPIAsync picks the base address from callFor, builds a new
 * client for each call, appends apiURL to that base, and chooses the HTTP verb from callType. Any
 * non-success status yields null, while exceptions from the network call reach the caller.
 */
using System;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Net.Http;
using Newtonsoft.Json;
using CustomControls;
using Newtonsoft.Json.Linq;
using ShoppingCarts;
using Newtonsoft.Json.Serialization;
using System.Net.Http.Headers;
using System.Data;
using System.Drawing.Drawing2D;
namespace QuariRel
{
    static partial class Utils
    {
        #region ForWebApiCall
        public static async Task<string> RestAPIAsync(string apiURL, string callFor, HttpContent httpContent, string callType)
        {
            string resultString = string.Empty;
            // Any callFor other than exactly "WooCommerce" (case-sensitive) targets GCIDAPIUrl.
            Uri baseUri = new Uri(GCIDAPIUrl);
            if (callFor == "WooCommerce")
                baseUri = new Uri(WooCommerceUrl);
            HttpClient _httpClient = new HttpClient { Timeout = TimeSpan.FromSeconds(300) };
            HttpResponseMessage response = null;
            try
            {
                _httpClient.BaseAddress = baseUri;
                _httpClient.DefaultRequestHeaders.Accept.Clear();
                _httpClient.DefaultRequestHeaders.TryAddWithoutValidation("Content-Type", "application/json; charset=utf-8");
                _httpClient.DefaultRequestHeaders.Accept.Add(
                    new MediaTypeWithQualityHeaderValue("application/json"));
                _httpClient.DefaultRequestHeaders.Add("User-Agent",
                    "Mozilla/4.0 (Compatible; Windows NT 5.1; MSIE 6.0)  (compatible; MSIE 6.0; Windows    NT 5.1; .NET CLR 1.1.4322; .NET CLR 2.0.50727)");
                // Plain string concatenation, so apiURL must be a relative path that fits the base's
                // trailing slash; for example, a base ending ".../api/" plus "orders" gives
                // ".../api/orders".
                baseUri = new Uri(_httpClient?.BaseAddress?.ToString() + apiURL);
                // Null content is allowed, and in that case the header step is skipped.
                if (httpContent != null)
                    httpContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                #region Credentials
                byte[] Url = ASCIIEncoding.ASCII.GetBytes("YOUR_CONSUMER_KEY" + ":" + "YOUR_CONSUMER_SECRET");
                // The header value is the Base64 of the ASCII bytes of "key:secret".
                AuthenticationHeaderValue authHeader = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Url));
                _httpClient.DefaultRequestHeaders.Authorization = authHeader;
                #endregion
                // Only exactly "Get" issues a GET; every other value, including null, sends a POST.
                if (callType == "Get")
                    response = await _httpClient.GetAsync(baseUri);
                else
                    response = await _httpClient.PostAsync(baseUri, httpContent);
                if (response.IsSuccessStatusCode)
                {
                    resultString = await response.Content.ReadAsStringAsync();
                    if (resultString != null)
                    {
                        return resultString;
                    }
                }
                // Reached when the status code is not a success code.
                return null;
            }
            finally
            {
                response?.Dispose();
                _httpClient.Dispose();
            }
        }
        #endregion
    }
}
