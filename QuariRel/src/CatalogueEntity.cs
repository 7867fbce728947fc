/*
 * Wire shapes of the catalogue (GCID) API's release calls: the request that asks for a type's
 * releases or for one release file's address (GetJsonData), the release list it answers with
 * (ItemListResponse of ItemList entries) and the file address reply (FileResponse).
 */
using System.Collections.Generic;

namespace QuariRel
{
    public class GetJsonData
    {
        public string previous_release_id { get; set; }
        public string previous_request_date { get; set; }
        public string license_key { get; set; }
        public string type { get; set; }
        public string file_id { get; set; }
    }

    public class ItemListResponse
    {
        public List<ItemList> data { get; set; } = new List<ItemList>();
    }

    /// <summary>
    /// One release file. requestFiletype is not sent by the service: the import sets it to the
    /// type it asked for.
    /// </summary>
    public class ItemList
    {
        public string _id { get; set; }
        public string type { get; set; }
        public string release_type { get; set; }
        public string requestFiletype { get; set; }
        public string file_name { get; set; }
        public string release_id { get; set; }
        public string type_id { get; set; }
        public string file_extension { get; set; }
        public string created_at { get; set; }
    }

    public class FileResponse
    {
        public string url { get; set; }
        public string img_base_url { get; set; }
    }
}
