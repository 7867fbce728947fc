/*
 * Client of the catalogue (GCID) API's list calls: each method posts httpContent to its path
 * through Utils.RestAPIAsync (base address GCIDAPIUrl) and returns the reply text, or null when
 * the service answers with an error status.
 */
using System.Net.Http;
using System.Threading.Tasks;

namespace QuariRel
{
    public class fetchData
    {
        public HttpContent httpContent { get; set; }

        public Task<string> FetchVendorList() => Utils.RestAPIAsync("api/get-vendors", "GCID", httpContent, "Post");

        public Task<string> fetchBrandsList() => Utils.RestAPIAsync("api/get-brands", "GCID", httpContent, "Post");

        public Task<string> FetchManufacturersList() => Utils.RestAPIAsync("api/get-manufacturers", "GCID", httpContent, "Post");

        public Task<string> FetchCategoryList() => Utils.RestAPIAsync("api/get-categories", "GCID", httpContent, "Post");
    }
}
