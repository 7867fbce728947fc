/*
 * One file that a downloadable product or variation gives its buyer.
 */
namespace WooCommerceAPI.Data.Downloads
{
    public class DownloadableFile
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public string Id { get; set; }

        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty("file")]
        public string File { get; set; }
    }

}
