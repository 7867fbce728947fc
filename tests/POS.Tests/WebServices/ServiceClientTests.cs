/*
 * The add-on's clients of the licence service and of the web shop's subscription service, against
 * their stand-ins: the bodies they send are the program's own request classes, and the replies are
 * read with its own response classes.
 */
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using QuariRel;
using QuariRel.PopupComic;
using Xunit;
using static QuariRel.Shared.RestHelperEntity;

namespace POS.Tests.WebServices
{
    [Collection("WebServices")]
    public class ServiceClientTests
    {
        private readonly WebServicesFixture services;

        public ServiceClientTests(WebServicesFixture services)
        {
            this.services = services;
            Constants.LicenseApiUrl = services.Url + "license/";
            Constants.BaseUrl = services.Url + "subscription/";
        }

        private static HttpContent Json(object body) => new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");

        [Fact]
        public async Task LicenceService_RefusesVerifyAndActivate()
        {
            var verify = new VerifyLicensePostAPI { httpContent = Json(new ActivateLicenseRequest { machineName = "POS1", license_key = "ANY-KEY" }) };
            CommonResponse verified = JsonConvert.DeserializeObject<CommonResponse>(await verify.licenseVerify());
            Assert.False(verified.success);
            Assert.False(string.IsNullOrWhiteSpace(verified.message));

            var activate = new ActivateLicensePostAPI { httpContent = Json(new CommonRequest { machineName = "POS1", license_key = "ANY-KEY" }) };
            licensesResponse activated = JsonConvert.DeserializeObject<licensesResponse>(await activate.licenseActivate());
            Assert.False(activated.success);
            Assert.Null(activated.data);
        }

        [Fact]
        public async Task SubscriptionStatus_IsListedAsPendingUntilTheOrderIdIsSet()
        {
            async Task<WooCommerceSubscriptionResponse> SetStatus(string email)
            {
                using (var client = new RestApiManager(Constants.BaseUrl))
                {
                    client.httpContent = Json(new SubscribeProductStatus
                    {
                        license_key = "KEY-1", domain_name = "shop.test", path = "comics", user_email = email, series_code = "SPIDEY",
                        status = (int)SubscriptionStatus.Subscription, source = (int)SubscriptionSource.wpwc,
                    });
                    return JsonConvert.DeserializeObject<WooCommerceSubscriptionResponse>(await client.CallPostMethodWithCarrier<string>());
                }
            }
            async Task<UserSubscriptionResponse> Pending() => JsonConvert.DeserializeObject<UserSubscriptionResponse>(await ApiManager.PostAsync(OrderList.getSubscriptionApiUrl(),
                Json(new usersSubscriptionRequest { license_key = "KEY-1", domain = "shop.test", path = "comics", status = (int)SubscriptionStatus.Pending, source = (int)SubscriptionSource.wpwc })));

            WooCommerceSubscriptionResponse unknown = await SetStatus("nobody@shop.test");
            Assert.False(unknown.success);
            Assert.Equal("User Not Found", unknown.message);

            WooCommerceSubscriptionResponse added = await SetStatus("ann@shop.test");
            Assert.True(added.success);
            SubscriptionDataResponse pending = Assert.Single((await Pending()).data);
            Assert.Equal((added.data, "1", 7, "SPIDEY"), (pending.id, pending.status, pending.user_id, pending.series_code));

            CommonResponse updated = JsonConvert.DeserializeObject<CommonResponse>(await ApiManager.PutAsync(OrderList.putSubscriptionApiUrl(),
                Json(new updateSubscriptionRequest { license_key = "KEY-1", id = pending.id, order_id = 55 })));
            Assert.True(updated.success);
            Assert.Empty((await Pending()).data);
        }
    }
}
