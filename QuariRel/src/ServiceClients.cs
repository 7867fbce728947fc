/*
 * Clients of the web shop's subscription service and of the licence service. Constants holds their
 * base addresses, read from the settings SubscriptionApiUrl and LicenseApiUrl (tests may set them).
 * ApiManager sends a JSON body with POST or PUT to a full address and returns the reply text, or
 * null when the service answers with an error status; network failures reach the caller.
 */
using System;
using System.Configuration;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace QuariRel
{
    public static class Constants
    {
        public static string BaseUrl = ConfigurationManager.AppSettings["SubscriptionApiUrl"];
        public static string LicenseApiUrl = ConfigurationManager.AppSettings["LicenseApiUrl"];
    }

    public static class OrderList
    {
        /// <summary>POST usersSubscriptionRequest → UserSubscriptionResponse.</summary>
        public static string getSubscriptionApiUrl() => Constants.BaseUrl + "api/get-subscriptions";

        /// <summary>PUT updateSubscriptionRequest → CommonResponse.</summary>
        public static string putSubscriptionApiUrl() => Constants.BaseUrl + "api/update-subscription";
    }

    /// <summary>
    /// Posts a customer's subscribe, unsubscribe or pending status for a series
    /// (SubscribeProductStatus → WooCommerceSubscriptionResponse).
    /// </summary>
    public class RestApiManager : IDisposable
    {
        private readonly string baseUrl;

        public HttpContent httpContent { get; set; }

        public RestApiManager(string baseUrl)
        {
            this.baseUrl = baseUrl;
        }

        public async Task<T> CallPostMethodWithCarrier<T>()
        {
            string reply = await PopupComic.ApiManager.PostAsync(baseUrl + "api/subscription-status", httpContent);
            if (reply == null || typeof(T) == typeof(string))
                return (T)(object)reply;
            return JsonConvert.DeserializeObject<T>(reply);
        }

        public void Dispose()
        {
            httpContent?.Dispose();
        }
    }

    public class ActivateLicensePostAPI
    {
        public HttpContent httpContent { get; set; }

        public Task<string> licenseActivate() => PopupComic.ApiManager.PostAsync(Constants.LicenseApiUrl + "api/activate", httpContent);
    }

    public class VerifyLicensePostAPI
    {
        public HttpContent httpContent { get; set; }

        public Task<string> licenseVerify() => PopupComic.ApiManager.PostAsync(Constants.LicenseApiUrl + "api/verify", httpContent);
    }
}

namespace QuariRel.PopupComic
{
    public static class ApiManager
    {
        private static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(300) };

        public static Task<string> PostAsync(string url, HttpContent content) => SendAsync(HttpMethod.Post, url, content);

        public static Task<string> PutAsync(string url, HttpContent content) => SendAsync(HttpMethod.Put, url, content);

        private static async Task<string> SendAsync(HttpMethod method, string url, HttpContent content)
        {
            using (HttpResponseMessage response = await client.SendAsync(new HttpRequestMessage(method, url) { Content = content }))
            {
                return response.IsSuccessStatusCode ? await response.Content.ReadAsStringAsync() : null;
            }
        }
    }
}
