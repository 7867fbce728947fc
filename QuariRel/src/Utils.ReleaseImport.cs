/*
 * Imports one catalogue release file into the store database, choosing how by the release type of
 * the given ItemList entry. It posts the file id and license key to get a download URL, downloads
 * and extracts the file, and then takes one of five paths. New products are filtered and inserted
 * in batches of 500 with their barcodes, images, alternate vendors and child links. Series-code
 * and SKU-update files go whole to a stored procedure. Variant files attach child SKUs to parents
 * that already exist, and update files rewrite existing products and show what changed. Each
 * attempt ends by logging the result, recording the file in the import table and clearing
 * DataChangeLog, and any exception reruns the whole attempt up to three more times, five seconds
 * apart; the static imageBaseURL is shared state that a file supplying a base URL replaces for
 * this and later imports.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Globalization;
using System.Data;
using System.Net.Http;
using System.IO.Compression;
using Newtonsoft.Json;
using System.Security.Cryptography;
using Newtonsoft.Json.Linq;
using CustomControls;
using static QuariRel.Shared.RestHelperEntity;

namespace QuariRel
{
    static partial class Utils
    {
        /// <summary>
        /// Request and save json data
        /// </summary>
        public static void SaveJsonInDbFromAPI(ItemList item, string selectedCateogryIds, string allCateogryIds,string selectedPublisherList, string allPublisherList)
        {
            // Number of retries still allowed after a failure. The catch decrements it and then
            // tests for zero or more, so the values 3, 2, 1 and 0 each allow another pass. That
            // gives at most four attempts, and the fourth failure ends the loop through the break
            // at the bottom.
            int retryUpdate = 3;
            // The loop only repeats attempts. Every path through the try reaches the break below,
            // and only the catch, while retries remain, uses continue to go around again.
            while (true)
            {
                // Everything from the request to the final change-log cleanup sits inside this one
                // try. A failure at any step, including one after some batches have already been
                // written to the database, restarts the whole import from the first request.
                try
                {
                    // Number of records reported in the success log, counted differently per
                    // branch: accepted new products, entries in a series-code or SKU-update file,
                    // variant SKUs created, or existing SKUs found in an update file. It is
                    // declared inside the loop, so each retry starts again from zero.
                    int count = 0;
                    // Request body naming the file to fetch by its id, together with the store's
                    // license key taken from CustomerInfo.
                    GetJsonData _rq = new GetJsonData
                    {
                        file_id = item._id,
                        license_key = CustomerInfo.licenseKey
                    };
                    // The request object is serialized with default Json.NET settings, so the
                    // property names file_id and license_key go out exactly as written in the
                    // class.
                    string requestJson = JsonConvert.SerializeObject(_rq);
                    HttpContent httpContent = new StringContent(requestJson, Encoding.UTF8, "application/json");

                    // GetJsonFromAPI runs on a thread-pool task, and this method blocks on Wait
                    // until that task finishes. An exception thrown inside it is rethrown by Wait
                    // wrapped in an AggregateException, which the outer catch logs before
                    // retrying.
                    Task<string> rs = Task.Run(() => GetJsonFromAPI(httpContent));
                    rs.Wait();
                    // rs is a freshly started task and so is never null here. The real test is
                    // whether the call produced a response text; when it did not, the else near
                    // the end logs a failure against the release id.
                    if (rs != null && rs.Result != null)
                    {
                        // The response is expected to carry the download url and, optionally,
                        // img_base_url. A response without a url runs no import branch and writes
                        // no success log, but it still falls through to the import-record and
                        // cleanup steps below.
                        FileResponse jsonReqFileDetails = JsonConvert.DeserializeObject<FileResponse>(rs.Result.ToString());
                        if (jsonReqFileDetails != null && !string.IsNullOrEmpty(jsonReqFileDetails.url))
                        {
                            // The Uri is parsed only to pass its AbsolutePath, the path part
                            // without host or query string, to SaveJsonInDbFromAPI alongside the full
                            // url. A url that is not absolute throws UriFormatException here,
                            // which counts as a failed attempt and is retried.
                            Uri uri = new Uri(jsonReqFileDetails.url);

                            // Release types are compared lowercased, so "New" and "NEW" also take
                            // this branch. A release type that matches none of the five branches
                            // downloads nothing, but it is still logged as a success with a count
                            // of zero.
                            if (item.release_type.ToLower()== "new")
                            {
                                // Buffers for one batch of up to 500 accepted products and the
                                // rows derived from them. At each flush below, every buffer is
                                // sent to its stored procedure and replaced with an empty list.
                                List<GCIDDataEntity> gcidData = new List<GCIDDataEntity>();
                                List<AlternateVendor> gcidAltVendorSkus = new List<AlternateVendor>();
                                List<ChildNode> gcidChildNodes = new List<ChildNode>();
                                List<GCIDDataEntity> duplicateSkus = new List<GCIDDataEntity>();
                                List<LookupCodes> gcidData_lookupcodes= new List<LookupCodes>();

                                // When the file response has no base URL, the shared value is
                                // kept. Image paths in this file are then prefixed with whatever
                                // an earlier import or the class's own initialization left in
                                // imageBaseURL.
                                imageBaseURL = string.IsNullOrWhiteSpace(jsonReqFileDetails.img_base_url) ? imageBaseURL : jsonReqFileDetails.img_base_url;

                                // The file is downloaded first and then extracted, and the
                                // extracted text is read as a JSON array of catalogue records.
                                string path = Utils.SaveJsonInDbFromAPI(jsonReqFileDetails.url, uri.AbsolutePath);
                                string json = Utils.ReadFile(path);
                                List<GCIDDataEntity> data = JsonConvert.DeserializeObject<List<GCIDDataEntity>>(json);

                                DateTime dtFirstday = DateTime.Now;
                                // Date cutoff passed to both record filters: January 1 of the year
                                // four years before the current one. If the current year is Y, the
                                // cutoff is January 1 of Y−4, whatever the current month or day.
                                DateTime dtFirstDay = new DateTime(dtFirstday.AddYears(-4).Year, 1, 1);


                                // userrecords collects the records that pass the category filter,
                                // and publisherFilerUserRecords the ones that also pass the
                                // publisher filter. productImages holds the image URLs queued for
                                // the next flush.
                                List<GCIDDataEntity> userrecords = new List<GCIDDataEntity>();
                                List<GCIDDataEntity> publisherFilerUserRecords = new List<GCIDDataEntity>();
                                List<ProductImage> productImages = new List<ProductImage>();
                                // Apply additional filters based on the selected categories and publishers
                                string[] checkedCategories = selectedCateogryIds.Split(',');
                                // Both category lists arrive as comma-separated id strings. Split
                                // keeps empty entries, so an empty string becomes one empty
                                // element and "3,7," becomes "3", "7" and "". The selected ids and
                                // the full id list are both handed to the filter, which decides
                                // how each is used.
                                string[] _cateogorys = allCateogryIds.Split(',');

                                // Walks the downloaded records 500 at a time. Each pass skips idx
                                // records and takes the next 500, so 1,234 records are filtered as
                                // 0–499, 500–999 and 1000–1233. The item type is checked again for
                                // each batch, although it is the same for the whole file.
                                for (int idx = 0; idx < data.Count; idx += 500)
                                {
                                    // Files whose type lowercases to "comics" use applyFilter, and
                                    // every other type uses applyFilterProduct. Both get the same
                                    // date cutoff and the same two category arrays.
                                    if (item.type.ToLower() == "comics")
                                    {
                                        // Extract a batch of records for the current iteration 
                                        var userRecordsBatch = data.Skip(idx).Take(500).Where(x => applyFilter(x, dtFirstDay, checkedCategories, _cateogorys)).ToList();

                                        // Add the batch to the user records list
                                        userrecords.AddRange(userRecordsBatch);
                                    }
                                    else
                                    {
                                        // Extract a batch of records for the current iteration
                                        var userRecordsBatch = data.Skip(idx).Take(500).Where(x => applyFilterProduct(x, dtFirstDay, checkedCategories, _cateogorys)).ToList();

                                        // Add the batch to the user records list
                                        userrecords.AddRange(userRecordsBatch);
                                    }
                                }


                                // The publisher ids are split from allPublisherList, and the same
                                // string also decides whether publisher filtering runs at all.
                                string[] _selectedPublishersIds = allPublisherList.Split(',');
                                // Apply additional filters based on the selected publishers
                                if (!string.IsNullOrWhiteSpace(allPublisherList) && allPublisherList != "," && item.type.ToLower() == "comics")
                                {
                                    // Uses the same 500-record batching as above, this time over
                                    // the category-filtered list, and keeps only the records that
                                    // writerFilter accepts for the publisher ids. Only comics
                                    // files take this path, and a blank list or a lone comma turns
                                    // publisher filtering off.
                                    for (int idx = 0; idx < userrecords.Count; idx += 500)
                                    {
                                        var userRecordsBatch = userrecords.Skip(idx).Take(500).Where(x => writerFilter(x, _selectedPublishersIds)).ToList();

                                        // Add the batch to the user records list
                                        publisherFilerUserRecords.AddRange(userRecordsBatch);
                                    }
                                }
                                else
                                {
                                    // When publisher filtering is skipped, both names refer to the
                                    // same list object, so every category-filtered record goes on
                                    // to the save loop.
                                    publisherFilerUserRecords = userrecords;
                                }



                                // i counts the records that were fully prepared and queued. jtotal
                                // fixes the loop bound and is also used to spot the final index,
                                // which forces the last partial batch to be written.
                                int i = 0;
                                int jtotal = publisherFilerUserRecords.Count;


                                //Create connection object
                                SQLCtrl daSQL = new SQLCtrl(false, false, 9999);
                                // One pass per filtered record. Preparation happens only for
                                // records that pass the two checks below, but the flush test after
                                // them runs for every index. The final index therefore always
                                // writes whatever is still buffered, even when that record was
                                // itself passed over.
                                for (int j = 0; j < jtotal; j++)
                                {
                                    // Only SKUs without a hyphen are inserted as new products
                                    // here. SKUs with a hyphen are the ones the variant branch
                                    // treats as child SKUs, taking the text after the last hyphen
                                    // as an option alias.
                                    if (publisherFilerUserRecords[j].gcid_sku.LastIndexOf("-") == -1)
                                    {
                                        //Check exists in database
                                        if (Utils.IsExistsItemSku(publisherFilerUserRecords[j].gcid_sku) == false)
                                        {

                                            // Any exception while preparing this record lands in
                                            // the catch below, so the record is left out of
                                            // gcidData and never inserted. Lookup codes, child
                                            // nodes, vendors or images queued for it before the
                                            // failure stay in their buffers and are still sent at
                                            // the next flush.
                                            try
                                            {

                                                // categoryName is a flat copy of the nested category
                                                // name. It is empty when the record has no
                                                // category_details object.
                                                publisherFilerUserRecords[j].categoryName = publisherFilerUserRecords[j].category_details == null ? string.Empty :publisherFilerUserRecords[j].category_details.name;

                                                //for Game workshop:--> sku = shortcode
                                                if (!string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].distributor))
                                                {
                                                    // The distributor is compared after lowercasing.
                                                    // Only the one distributor literal tested here gets
                                                    // the short-code rule, and every other distributor
                                                    // follows the plain trimming rule.
                                                    if (publisherFilerUserRecords[j].distributor.ToLower() == "game workshopsc")
                                                    {
                                                        // For this distributor, a non-blank short code
                                                        // becomes the SKU after trimming, so a short code of
                                                        // " AB123 " gives the SKU "AB123". With no short
                                                        // code, the SKU is kept exactly as received, without
                                                        // trimming.
                                                        publisherFilerUserRecords[j].sku = string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].shortcode) ? publisherFilerUserRecords[j].sku : publisherFilerUserRecords[j].shortcode.Trim();

                                                    }
                                                    else
                                                    {
                                                        // For every other distributor the SKU is trimmed,
                                                        // and a blank or null SKU becomes an empty string.
                                                        publisherFilerUserRecords[j].sku = string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].sku) ? string.Empty : publisherFilerUserRecords[j].sku.Trim();
                                                    }
                                                }
                                                else 
                                                {
                                                    // The same trimming applies when the record names no
                                                    // distributor.
                                                    publisherFilerUserRecords[j].sku = string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].sku) ? string.Empty : publisherFilerUserRecords[j].sku.Trim();
                                                }

                                                //set product as Simple (if no variant group number) or Variable (otherwise)
                                                if (string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].variant_group_number) || publisherFilerUserRecords[j].variant_group_number == "0")
                                                {
                                                    // A missing variant group, or a group number of "0",
                                                    // marks a standalone product. The group number is
                                                    // then blanked so that "0" is not stored as a real
                                                    // group.
                                                    publisherFilerUserRecords[j].ProductType = "Simple";
                                                    publisherFilerUserRecords[j].variant_group_number = string.Empty;
                                                }
                                                else
                                                {
                                                    // Inside a variant group, the two flags decide the
                                                    // type. An inner variant is Simple, the main variant
                                                    // is Variable, and a record with neither flag is
                                                    // also Simple. If both flags are set,
                                                    // inner_variant_product wins because it is tested
                                                    // first.
                                                    if (publisherFilerUserRecords[j].inner_variant_product)
                                                    {
                                                        publisherFilerUserRecords[j].ProductType = "Simple";
                                                    }
                                                    else if (publisherFilerUserRecords[j].main_variant_product)
                                                    {
                                                        publisherFilerUserRecords[j].ProductType = "Variable";
                                                    }
                                                    else
                                                    {
                                                        publisherFilerUserRecords[j].ProductType = "Simple";
                                                    }
                                                }

                                                if (!string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].created_at))
                                                {
                                                    // Timestamps are cut to their first 19 characters,
                                                    // and the T separator is replaced by a space. A
                                                    // value shaped like yyyy-MM-ddTHH:mm:ss.fffZ becomes
                                                    // yyyy-MM-dd HH:mm:ss. A non-blank value shorter
                                                    // than 19 characters makes Substring throw, and the
                                                    // catch below drops the record.
                                                    publisherFilerUserRecords[j].created_at = publisherFilerUserRecords[j].created_at.Substring(0, 19).Replace("T"," ");
                                                }
                                                else
                                                {
                                                    // A missing timestamp becomes the current UTC date
                                                    // in the current culture's short date format, with
                                                    // no time part.
                                                    publisherFilerUserRecords[j].created_at = DateTime.UtcNow.ToShortDateString();
                                                }
                                                if (!string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].updated_at))
                                                {
                                                    // updated_at follows the same 19-character rule as
                                                    // created_at.
                                                    publisherFilerUserRecords[j].updated_at = publisherFilerUserRecords[j].updated_at.Substring(0, 19).Replace("T", " ");
                                                }
                                                else
                                                {
                                                    publisherFilerUserRecords[j].updated_at = DateTime.UtcNow.ToShortDateString();
                                                }

                                                // Records with no attribute set are put in the
                                                // "Default" set.
                                                if (string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].attribute_set)) 
                                                {
                                                    publisherFilerUserRecords[j].attribute_set = "Default";
                                                }

                                                // Each of the four date fields is rewritten as
                                                // MM/dd/yyyy. TryParse runs first with the current
                                                // culture, then an exact MM/dd/yyyy parse with the
                                                // invariant culture. A value that neither accepts is
                                                // left unchanged, and blank values are not touched.
                                                if (!string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].focdate))
                                                {
                                                    try
                                                    {
                                                        DateTime result;
                                                        // On a machine whose culture reads day first, a
                                                        // month-first string is read day first by this
                                                        // TryParse whenever both numbers are 12 or less.
                                                        // Only strings the culture rejects, such as ones
                                                        // with a day above 12, reach the exact month-first
                                                        // parse below.
                                                        if (DateTime.TryParse(publisherFilerUserRecords[j].focdate, out result))
                                                        {
                                                            // The explicit en-US culture makes the output use
                                                            // slashes even where the current culture's date
                                                            // separator is a dot or a dash, because "/" in a
                                                            // custom format stands for the culture's date
                                                            // separator.
                                                            publisherFilerUserRecords[j].focdate = result.ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                                        }

                                                        else if (DateTime.TryParseExact(publisherFilerUserRecords[j].focdate, "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
                                                        {
                                                            // Reached only when the culture-aware parse failed.
                                                            // The output format is the same, so both paths
                                                            // produce identical text for the same day.
                                                            publisherFilerUserRecords[j].focdate = result.ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                                        }
                                                    }
                                                    catch { publisherFilerUserRecords[j].focdate = null; }
                                                }
                                                // shipdate is parsed the same two-step way, and an
                                                // exception sets it to null.
                                                if (!string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].shipdate))
                                                {
                                                    try
                                                    {
                                                        DateTime result;
                                                        if (DateTime.TryParse(publisherFilerUserRecords[j].shipdate, out result))
                                                        {
                                                            publisherFilerUserRecords[j].shipdate = result.ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                                        }

                                                        else if (DateTime.TryParseExact(publisherFilerUserRecords[j].shipdate, "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
                                                        {
                                                            publisherFilerUserRecords[j].shipdate = result.ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                                        }
                                                    }
                                                    catch { publisherFilerUserRecords[j].shipdate = null; }
                                                }
                                                // releasedate is handled the same way as shipdate,
                                                // and an exception also sets it to null.
                                                if (!string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].releasedate))
                                                {
                                                    try
                                                    {
                                                        DateTime result;
                                                        if (DateTime.TryParse(publisherFilerUserRecords[j].releasedate, out result))
                                                        {
                                                            publisherFilerUserRecords[j].releasedate = result.ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                                        }
                                                        else if (DateTime.TryParseExact(publisherFilerUserRecords[j].releasedate, "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
                                                        {
                                                            publisherFilerUserRecords[j].releasedate = result.ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                                        }
                                                    }
                                                    catch { publisherFilerUserRecords[j].releasedate = null; }
                                                }
                                                // clean_date is parsed the same two-step way. An
                                                // exception resets it to today's short date rather
                                                // than to null.
                                                if (!string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].clean_date))
                                                {
                                                    try
                                                    {
                                                        DateTime result;
                                                        if (DateTime.TryParse(publisherFilerUserRecords[j].clean_date, out result))
                                                        {
                                                            publisherFilerUserRecords[j].clean_date = result.ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                                        }
                                                        else if (DateTime.TryParseExact(publisherFilerUserRecords[j].clean_date, "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
                                                        {
                                                            publisherFilerUserRecords[j].clean_date = result.ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                                        }
                                                    }
                                                    catch { publisherFilerUserRecords[j].clean_date = DateTime.Now.ToShortDateString(); }
                                                }

                                                // Quantity is kept as text, and a blank or "0"
                                                // quantity is stored as 1.
                                                if (string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].qty) || publisherFilerUserRecords[j].qty == "0")
                                                {
                                                    publisherFilerUserRecords[j].qty = "1";

                                                }

                                                // Save Description in dbo.Skus
                                                if (!string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].description))
                                                {
                                                    // The description is saved as a "Full Description"
                                                    // attribute under "Skus_" plus the cart type, on a
                                                    // connection of its own. This reassigns daSQL,
                                                    // replacing the connection made before the loop, and
                                                    // the using block disposes the new one once the
                                                    // attribute is saved.
                                                    daSQL = new SQLCtrl();
                                                    using (daSQL)
                                                    {
                                                        HelperMethods.saveAttribute(daSQL, "Skus_" + Defaults.ShoppingCartType, publisherFilerUserRecords[j].gcid_sku, "Full Description", publisherFilerUserRecords[j].description);
                                                        daSQL.Close();
                                                    }
                                                }

                                                //Generate Genre
                                                if (publisherFilerUserRecords[j].genre != null && publisherFilerUserRecords[j].genre.Count > 0)
                                                {
                                                    // Each list-valued field below is flattened into a
                                                    // "; "-separated string, with a parallel string of
                                                    // codes where the entry has one. Null entries and
                                                    // entries with blank names are skipped. For example,
                                                    // genres named Horror and Comedy with codes H and C
                                                    // give genreValue "Horror; Comedy" and
                                                    // genreCodeValue "H; C".
                                                    foreach (GenreDetails genre in publisherFilerUserRecords[j].genre)
                                                    {
                                                        if (genre != null && !string.IsNullOrWhiteSpace(genre.name))
                                                        {
                                                            // The first kept name starts the string and later
                                                            // ones are appended after "; ". The test looks at
                                                            // the target field, so a genreValue already present
                                                            // in the downloaded record is appended to, not
                                                            // replaced.
                                                            if (string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].genreValue))
                                                            {
                                                                publisherFilerUserRecords[j].genreValue = genre.name;
                                                                publisherFilerUserRecords[j].genreCodeValue = genre.code;
                                                            }
                                                            else
                                                            {
                                                                // Codes are appended in step with names. A null code
                                                                // still adds "; " with nothing after it, so the name
                                                                // and code strings stay aligned by position.
                                                                publisherFilerUserRecords[j].genreValue += "; " + genre.name;
                                                                publisherFilerUserRecords[j].genreCodeValue += "; " + genre.code;
                                                            }
                                                        }
                                                    }
                                                }

                                                //Generate Artist
                                                if (publisherFilerUserRecords[j].artist != null && publisherFilerUserRecords[j].artist.Count > 0)
                                                {
                                                    // Artists are flattened the same way into
                                                    // artistValue and artistCodeValue.
                                                    foreach (GenreDetails artist in publisherFilerUserRecords[j].artist)
                                                    {
                                                        if (artist != null && !string.IsNullOrWhiteSpace(artist.name))
                                                        {
                                                            if (string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].artistValue))
                                                            {
                                                                publisherFilerUserRecords[j].artistValue = artist.name;
                                                                publisherFilerUserRecords[j].artistCodeValue = artist.code;
                                                            }
                                                            else
                                                            {
                                                                publisherFilerUserRecords[j].artistValue += "; " + artist.name;
                                                                publisherFilerUserRecords[j].artistCodeValue += "; " + artist.code;
                                                            }
                                                        }
                                                    }
                                                }

                                                //Generate CoverArtist
                                                if (publisherFilerUserRecords[j].coverartist != null && publisherFilerUserRecords[j].coverartist.Count > 0)
                                                {
                                                    // Cover artists are flattened the same way into
                                                    // coverartistValue and coverartistCodeValue.
                                                    foreach (GenreDetails coverartist in publisherFilerUserRecords[j].coverartist)
                                                    {
                                                        if (coverartist != null && !string.IsNullOrWhiteSpace(coverartist.name))
                                                        {
                                                            if (string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].coverartistValue))
                                                            {
                                                                publisherFilerUserRecords[j].coverartistValue = coverartist.name;
                                                                publisherFilerUserRecords[j].coverartistCodeValue = coverartist.code;
                                                            }
                                                            else
                                                            {
                                                                publisherFilerUserRecords[j].coverartistValue += "; " + coverartist.name;
                                                                publisherFilerUserRecords[j].coverartistCodeValue += "; " + coverartist.code;
                                                            }
                                                        }
                                                    }
                                                }

                                                //Generate Mechanics
                                                if (publisherFilerUserRecords[j].mechanics != null && publisherFilerUserRecords[j].mechanics.Count > 0)
                                                {
                                                    // Mechanics are flattened the same way into
                                                    // mechanicsValue and mechanicsCodeValue.
                                                    foreach (GenreDetails mechanics in publisherFilerUserRecords[j].mechanics)
                                                    {
                                                        if (mechanics != null && !string.IsNullOrWhiteSpace(mechanics.name))
                                                        {
                                                            if (string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].mechanicsValue))
                                                            {
                                                                publisherFilerUserRecords[j].mechanicsValue = mechanics.name;
                                                                publisherFilerUserRecords[j].mechanicsCodeValue = mechanics.code;
                                                            }
                                                            else
                                                            {
                                                                publisherFilerUserRecords[j].mechanicsValue += "; " + mechanics.name;
                                                                publisherFilerUserRecords[j].mechanicsCodeValue += "; " + mechanics.code;
                                                            }
                                                        }
                                                    }
                                                }

                                                //Generate Writer
                                                if (publisherFilerUserRecords[j].writer != null && publisherFilerUserRecords[j].writer.Count > 0)
                                                {
                                                    // Writers are flattened the same way into
                                                    // writerValue and writerCodeValue.
                                                    foreach (GenreDetails writer in publisherFilerUserRecords[j].writer)
                                                    {
                                                        if (writer != null && !string.IsNullOrWhiteSpace(writer.name))
                                                        {
                                                            if (string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].writerValue))
                                                            {
                                                                publisherFilerUserRecords[j].writerValue = writer.name;
                                                                publisherFilerUserRecords[j].writerCodeValue = writer.code;
                                                            }
                                                            else
                                                            {
                                                                publisherFilerUserRecords[j].writerValue += "; " + writer.name;
                                                                publisherFilerUserRecords[j].writerCodeValue += "; " + writer.code;
                                                            }
                                                        }
                                                    }
                                                }

                                                //Generate Brand
                                                if (publisherFilerUserRecords[j].brand != null && publisherFilerUserRecords[j].brand.Count > 0)
                                                {
                                                    foreach (GenreDetails brand in publisherFilerUserRecords[j].brand)
                                                    {
                                                        // Brands also skip the placeholder name "*None*". A
                                                        // record whose only brand is that placeholder keeps
                                                        // brandValue empty.
                                                        if (brand != null && brand.name != "*None*" && !string.IsNullOrWhiteSpace(brand.name))
                                                        {
                                                            if (string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].brandValue))
                                                            {
                                                                publisherFilerUserRecords[j].brandValue = brand.name;
                                                                publisherFilerUserRecords[j].brandCodeValue = brand.code;
                                                            }
                                                            else
                                                            {
                                                                publisherFilerUserRecords[j].brandValue += "; " + brand.name;
                                                                publisherFilerUserRecords[j].brandCodeValue += "; " + brand.code;
                                                            }
                                                        }
                                                    }
                                                }

                                                //Generate Designers
                                                if (publisherFilerUserRecords[j].designers != null && publisherFilerUserRecords[j].designers.Count > 0)
                                                {
                                                    // Designers are flattened the same way into
                                                    // designersValue and designersCodeValue.
                                                    foreach (GenreDetails designers in publisherFilerUserRecords[j].designers)
                                                    {
                                                        if (designers != null && !string.IsNullOrWhiteSpace(designers.name))
                                                        {
                                                            if (string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].designersValue))
                                                            {
                                                                publisherFilerUserRecords[j].designersValue = designers.name;
                                                                publisherFilerUserRecords[j].designersCodeValue = designers.code;
                                                            }
                                                            else
                                                            {
                                                                publisherFilerUserRecords[j].designersValue += "; " + designers.name;
                                                                publisherFilerUserRecords[j].designersCodeValue += "; " + designers.code;
                                                            }
                                                        }
                                                    }
                                                }

                                                //Generate Ages
                                                if (publisherFilerUserRecords[j].ages != null && publisherFilerUserRecords[j].ages.Count > 0)
                                                {
                                                    // Ages, players and playtime keep names only; no
                                                    // code string is built for any of them.
                                                    foreach (GenreDetails ages in publisherFilerUserRecords[j].ages)
                                                    {
                                                        if (ages != null && !string.IsNullOrWhiteSpace(ages.name))
                                                        {
                                                            if (string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].agesValue))
                                                                publisherFilerUserRecords[j].agesValue = ages.name;
                                                            else
                                                                publisherFilerUserRecords[j].agesValue += "; " + ages.name;
                                                        }
                                                    }
                                                }

                                                //Generate Players
                                                if (publisherFilerUserRecords[j].players != null && publisherFilerUserRecords[j].players.Count > 0)
                                                {
                                                    // Players are joined the same way into playersValue.
                                                    foreach (GenreDetails players in publisherFilerUserRecords[j].players)
                                                    {
                                                        if (players != null && !string.IsNullOrWhiteSpace(players.name))
                                                        {
                                                            if (string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].playersValue))
                                                                publisherFilerUserRecords[j].playersValue = players.name;
                                                            else
                                                                publisherFilerUserRecords[j].playersValue += "; " + players.name;
                                                        }
                                                    }
                                                }

                                                //Generate Playtime
                                                if (publisherFilerUserRecords[j].playtime != null && publisherFilerUserRecords[j].playtime.Count > 0)
                                                {
                                                    // Playtime entries are joined the same way into
                                                    // playtimeValue.
                                                    foreach (GenreDetails playtime in publisherFilerUserRecords[j].playtime)
                                                    {
                                                        if (playtime != null && !string.IsNullOrWhiteSpace(playtime.name))
                                                        {
                                                            if (string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].playtimeValue))
                                                                publisherFilerUserRecords[j].playtimeValue = playtime.name;
                                                            else
                                                                publisherFilerUserRecords[j].playtimeValue += "; " + playtime.name;
                                                        }
                                                    }
                                                }

                                                //Generate Child Nodes
                                                if (publisherFilerUserRecords[j].child_product != null)
                                                {
                                                    // A child product is linked only when it has an id.
                                                    // Its parent_gcid_sku is set to this record's SKU
                                                    // before it is queued, and the whole list goes to
                                                    // db_InsertParentDataAttribute at the next flush.
                                                    if (!string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].child_product._id))
                                                    {
                                                        publisherFilerUserRecords[j].child_product.parent_gcid_sku = publisherFilerUserRecords[j].gcid_sku;
                                                        gcidChildNodes.Add(publisherFilerUserRecords[j].child_product);
                                                    }
                                                }

                                                //Generate Upc
                                                if (string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].upc) || publisherFilerUserRecords[j].upc == "0")
                                                {
                                                    // When the record has no usable UPC, the ISBN, or
                                                    // failing that the EAN, is copied into upc so the
                                                    // product still carries a main barcode. No main-UPC
                                                    // lookup row is queued on this path, although the
                                                    // ISBN and EAN rows below still are.
                                                    if (!string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].isbn))
                                                        publisherFilerUserRecords[j].upc = publisherFilerUserRecords[j].isbn;
                                                    else if (!string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].ean))
                                                        publisherFilerUserRecords[j].upc = publisherFilerUserRecords[j].ean;
                                                }
                                                else //Added lookup code entry for main upc for the sku (Comics store specific)
                                                {
                                                    // A real UPC is also queued as a lookup code with an
                                                    // empty type, so each product's main barcode is
                                                    // saved through Add_Lookups as well.
                                                    LookupCodes lkupUpc = new LookupCodes
                                                    {
                                                        NewLookup = publisherFilerUserRecords[j].upc,
                                                        Sku = publisherFilerUserRecords[j].gcid_sku,
                                                        UpcType = string.Empty
                                                    };
                                                    gcidData_lookupcodes.Add(lkupUpc);
                                                }

                                                //Added ISBN code (Comics store specific)
                                                if (!string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].isbn) && publisherFilerUserRecords[j].isbn != "0")
                                                {
                                                    // A non-zero ISBN is queued with the type "Isbn".
                                                    // When it was also copied into upc above, it is
                                                    // queued only once, because the main-UPC row is
                                                    // skipped on that path.
                                                    LookupCodes lkupIsbn = new LookupCodes
                                                    {
                                                        NewLookup = publisherFilerUserRecords[j].isbn,
                                                        Sku = publisherFilerUserRecords[j].gcid_sku,
                                                        UpcType = "Isbn"
                                                    };
                                                    gcidData_lookupcodes.Add(lkupIsbn);
                                                }

                                                if (!string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].ean) && publisherFilerUserRecords[j].ean != "0")
                                                {
                                                    // A non-zero EAN is queued too, typed "Ean".
                                                    LookupCodes lkupEan = new LookupCodes
                                                    {
                                                        NewLookup = publisherFilerUserRecords[j].ean,
                                                        Sku = publisherFilerUserRecords[j].gcid_sku,
                                                        UpcType = "Ean"
                                                    };
                                                    gcidData_lookupcodes.Add(lkupEan);
                                                }
                                                //Added UPC List
                                                if (publisherFilerUserRecords[j].upc_other.Count > 0)
                                                {
                                                    // An extra barcode is queued only when it is
                                                    // non-blank, non-zero and not already among the
                                                    // lookup codes queued since the last flush. That
                                                    // check spans every record of the current batch, not
                                                    // just this one, so two products sharing an extra
                                                    // UPC in one batch queue it only for the first.
                                                    foreach (barcodeUpc _upcOther in publisherFilerUserRecords[j].upc_other)
                                                    {
                                                        if (!string.IsNullOrWhiteSpace(_upcOther.upc) && _upcOther.upc != "0")
                                                        {
                                                            if (gcidData_lookupcodes.Where(x => x.NewLookup == _upcOther.upc).FirstOrDefault() == null)
                                                            {
                                                                if (!string.IsNullOrWhiteSpace(_upcOther.description))
                                                                {
                                                                    // The barcode description, used as the lookup type,
                                                                    // is cut to at most 14 characters. Shorter
                                                                    // descriptions are kept whole.
                                                                    _upcOther.description = _upcOther.description.Substring(0, Math.Min(_upcOther.description.Length, 14));
                                                                }
                                                                LookupCodes lkupOtherUpc = new LookupCodes
                                                                {
                                                                    NewLookup = _upcOther.upc,
                                                                    Sku = publisherFilerUserRecords[j].gcid_sku,
                                                                    UpcType = _upcOther.description
                                                                };
                                                                gcidData_lookupcodes.Add(lkupOtherUpc);
                                                            }
                                                        }
                                                    }

                                                }

                                                //Added Case Quantity
                                                if (publisherFilerUserRecords[j].case_quantity.Count > 0)
                                                {
                                                    // Case quantities become lookup codes, and entries
                                                    // with a blank or "0" UPC are ignored. With a
                                                    // quantity, the code is the quantity, an asterisk
                                                    // and the UPC, so quantity "12" and UPC "0123456789"
                                                    // give "12*0123456789". Without a quantity, only the
                                                    // UPC is stored.
                                                    foreach (caseQuantity _caseQty in publisherFilerUserRecords[j].case_quantity)
                                                    {
                                                        if (!string.IsNullOrWhiteSpace(_caseQty.upc) && _caseQty.upc != "0")
                                                        {
                                                            if (!string.IsNullOrWhiteSpace(_caseQty.quantity))
                                                            {
                                                                LookupCodes lkuupCaseQty = new LookupCodes
                                                                {
                                                                    NewLookup = _caseQty.quantity + "*" + _caseQty.upc,
                                                                    Sku = publisherFilerUserRecords[j].gcid_sku,
                                                                    UpcType = string.Empty
                                                                };
                                                                gcidData_lookupcodes.Add(lkuupCaseQty);
                                                            }
                                                            else
                                                            {
                                                                LookupCodes lkupcQtyUpc = new LookupCodes
                                                                {
                                                                    NewLookup = _caseQty.upc,
                                                                    Sku = publisherFilerUserRecords[j].gcid_sku,
                                                                    UpcType = string.Empty
                                                                };
                                                                gcidData_lookupcodes.Add(lkupcQtyUpc);
                                                            }
                                                        }

                                                    }
                                                }


                                                // Each alternate vendor entry is stamped with this
                                                // record's SKU, so db_MergeSkuAlternateVendors can
                                                // match the rows by SKU when it receives them.
                                                if (publisherFilerUserRecords[j].alternate_vendor != null)
                                                {
                                                    foreach (AlternateVendor i_altvendor in publisherFilerUserRecords[j].alternate_vendor)
                                                    {
                                                        i_altvendor.gcid_sku = publisherFilerUserRecords[j].gcid_sku;
                                                        if (string.IsNullOrWhiteSpace(i_altvendor.name))
                                                        {
                                                            i_altvendor.name = string.Empty;
                                                        }
                                                        else
                                                        {
                                                            // Vendor names longer than 49 characters are cut to
                                                            // their first 49, and blank names become empty
                                                            // strings.
                                                            if (i_altvendor.name.Length > 49)
                                                            {
                                                                i_altvendor.name = i_altvendor.name.Substring(0, 49);
                                                            }
                                                        }
                                                        //for Game workshop:--> sku = shortcode
                                                        if (!string.IsNullOrWhiteSpace(i_altvendor.distributor))
                                                        {
                                                            // The alternate vendor's SKU follows the same
                                                            // distributor rule as the product's own SKU above.
                                                            if (i_altvendor.distributor.ToLower() == "game workshopsc")
                                                            {
                                                                i_altvendor.sku = string.IsNullOrWhiteSpace(i_altvendor.shortcode) ? i_altvendor.sku : i_altvendor.shortcode.Trim();

                                                            }
                                                            else
                                                            {
                                                                i_altvendor.sku = string.IsNullOrWhiteSpace(i_altvendor.sku) ? string.Empty : i_altvendor.sku.Trim();
                                                            }
                                                        }
                                                        else
                                                        {
                                                            i_altvendor.sku = string.IsNullOrWhiteSpace(i_altvendor.sku) ? string.Empty : i_altvendor.sku.Trim();
                                                        }

                                                        // The objects queued here are the ones inside the
                                                        // record. The changes made above therefore also
                                                        // appear in the record's own alternate_vendor list
                                                        // when the batch is serialized for the insert
                                                        // procedure.
                                                        gcidAltVendorSkus.Add(i_altvendor);
                                                    }
                                                }

                                                //Save image url in table - skuImages
                                                if (publisherFilerUserRecords[j].image != null)
                                                {
                                                    // Image paths become rows that pair the SKU with
                                                    // imageBaseURL plus the relative path. Blank entries
                                                    // are skipped.
                                                    if (publisherFilerUserRecords[j].image.low != null && publisherFilerUserRecords[j].image.low.Count > 0)
                                                    {
                                                        for (int k = 0; k < publisherFilerUserRecords[j].image.low.Count; k++)
                                                        {
                                                            if (!string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].image.low[k]))
                                                            {
                                                                ProductImage gcidIpimages = new ProductImage
                                                                {
                                                                    sku = publisherFilerUserRecords[j].gcid_sku,
                                                                    ImageUrl = imageBaseURL + publisherFilerUserRecords[j].image.low[k]
                                                                };
                                                                productImages.Add(gcidIpimages);
                                                            }
                                                        }
                                                    }

                                                    // Every non-blank high-resolution image is kept, in
                                                    // list order.
                                                    if (publisherFilerUserRecords[j].image.high != null && publisherFilerUserRecords[j].image.high.Count > 0)
                                                    {
                                                        for (int k = 0; k < publisherFilerUserRecords[j].image.high.Count; k++)
                                                        {
                                                            if (!string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].image.high[k]))
                                                            {
                                                                ProductImage gcidlrgimages = new ProductImage
                                                                {
                                                                    sku = publisherFilerUserRecords[j].gcid_sku,
                                                                    ImageUrl = imageBaseURL + publisherFilerUserRecords[j].image.high[k]
                                                                };
                                                                productImages.Add(gcidlrgimages);
                                                            }
                                                        }
                                                    }

                                                    // Every non-blank thumbnail is kept the same way.
                                                    if (publisherFilerUserRecords[j].image.thumb != null && publisherFilerUserRecords[j].image.thumb.Count > 0)
                                                    {
                                                        for (int k = 0; k < publisherFilerUserRecords[j].image.thumb.Count; k++)
                                                        {
                                                            if (!string.IsNullOrWhiteSpace(publisherFilerUserRecords[j].image.thumb[k]))
                                                            {
                                                                ProductImage tmbNailimages = new ProductImage
                                                                {
                                                                    sku = publisherFilerUserRecords[j].gcid_sku,
                                                                    ImageUrl = imageBaseURL + publisherFilerUserRecords[j].image.thumb[k]
                                                                };
                                                                productImages.Add(tmbNailimages);
                                                            }
                                                        }
                                                    }
                                                }
                                                // These two lines run only when every step above
                                                // succeeded, so gcidData holds fully prepared
                                                // records and i counts them.
                                                i++;
                                                gcidData.Add(publisherFilerUserRecords[j]);
                                            }
                                            catch
                                            {
                                                string skipItemNumb = item.type + " item no:" + j.ToString();
                                            }

                                        }
                                    }


                                    //Save improt details
                                    if (gcidData.Count == 500 || j == jtotal - 1)
                                    {
                                        // The flush runs when 500 records are buffered or at the
                                        // last index, and an empty buffer at the last index writes
                                        // nothing. For example, 1,200 accepted records are written
                                        // as 500, 500 and 200, and count rises to 1,200.
                                        if (gcidData.Count != 0)
                                        {
                                            count += gcidData.Count;

                                            // json is reused for every payload in this flush. The
                                            // downloaded text it held earlier is no longer needed
                                            // once the records were deserialized.
                                            json = JsonConvert.SerializeObject(gcidData);

                                            using (daSQL = new SQLCtrl())
                                            {
                                                daSQL.Parameters.Clear();
                                                // The whole batch is inserted in one
                                                // stored-procedure call, together with the store id
                                                // and the current image base URL.
                                                daSQL.AddParam(json, "@json", SqlDbType.NVarChar);
                                                daSQL.AddParam(Stores.StoreID, "@StoreId", SqlDbType.Int);
                                                daSQL.AddParam(imageBaseURL, "@ImageBaseUrl", SqlDbType.NVarChar);
                                                daSQL.RunProc("db_GCID_InsertDataFromJson");
                                                daSQL.Close();
                                            }

                                            //Update master inv =true
                                            gcidData = gcidData.Where(x => x.master_inventory_item).ToList();
                                            // After the insert, only the batch's master-inventory
                                            // products are kept. For each of them, every
                                            // subscription transaction on its series code gets a
                                            // line for the new product, built from its name, cost,
                                            // quantity and price, with line number 1 and no
                                            // points.
                                            foreach (GCIDDataEntity im in gcidData)
                                            {
                                                TransactionDetails transD = new TransactionDetails();
                                                // A fresh list for each product, so each product's
                                                // lines are collected and saved separately.
                                                List<TransactionDetails> transactionDetails = new List<TransactionDetails>();
                                                transD.Sku = im.gcid_sku;
                                                transD.lineNumer = 1;
                                                transD.Description = im.name;
                                                transD.AvgCost = im.cost;
                                                transD.Qty = im.qty;
                                                transD.Price1 = im.price;
                                                transD.SystemPrice = im.price;
                                                transD.Price = im.price;
                                                transD.Points = 0;

                                                using (daSQL = new SQLCtrl())
                                                {
                                                    daSQL.Parameters.Clear();
                                                    // Subscription transactions are selected by series
                                                    // code together with the subscription transaction
                                                    // type id.
                                                    daSQL.AddParam(im.seriescode, "@seriesCode", SqlDbType.NVarChar);
                                                    daSQL.AddParam(Convert.ToInt32(CustomerInfo.TransactionType.Subscription), "@transactionTypeID", SqlDbType.Int);
                                                    daSQL.RunProc("db_getTransactionDetailsBySeriesCode");
                                                    while (daSQL.sqlReader.Read())
                                                    {
                                                        // The first row fills the TransactionDetails built
                                                        // above, and each further row gets a new object with
                                                        // the same product values. Without this, every list
                                                        // entry would be the same object and all would carry
                                                        // the last row's ids.
                                                        if (transactionDetails.Count > 0)
                                                        {
                                                            transD = new TransactionDetails { Sku = im.gcid_sku, lineNumer = 1, Description = im.name, AvgCost = im.cost, Qty = im.qty, Price1 = im.price, SystemPrice = im.price, Price = im.price, Points = 0 };
                                                        }
                                                        transD.TransactionGUID = daSQL.sqlReader["TransactionGUID"].ToString();
                                                        transD.customerID = daSQL.sqlReader["customerID"].ToString();
                                                        transD.customerStoreID = daSQL.sqlReader["customerStoreID"].ToString();
                                                        transactionDetails.Add(transD);
                                                    }
                                                    daSQL.Close();
                                                }

                                                // Lines are saved one SaveTransactionDetails
                                                // call at a time, after the reader's connection is
                                                // closed. A product whose series code matches no
                                                // transaction saves nothing.
                                                foreach (TransactionDetails td in transactionDetails)
                                                {
                                                    Utils.SaveTransactionDetails(td);
                                                }
                                            }


                                            // Reset for the next batch, since the filtered list is
                                            // not needed again.
                                            gcidData = new List<GCIDDataEntity>();
                                            //Save child node details 
                                            if (gcidChildNodes.Count > 0)
                                            {
                                                //Save Data In database
                                                json = JsonConvert.SerializeObject(gcidChildNodes);
                                                // The batch's child links are saved in one call. The
                                                // list is replaced with an empty one afterwards,
                                                // whether or not anything was sent.
                                                using (daSQL = new SQLCtrl())
                                                {
                                                    daSQL.Parameters.Clear();
                                                    daSQL.AddParam(json, "@json", SqlDbType.NVarChar);
                                                    daSQL.RunProc("db_InsertParentDataAttribute");
                                                    daSQL.Close();
                                                }
                                            }
                                            gcidChildNodes = new List<ChildNode>();

                                            //Save lookupcodes
                                            if (gcidData_lookupcodes.Count > 0)
                                            {
                                                // Lookup codes are saved one call at a time with
                                                // their SKU and type, and a code equal to "0" is
                                                // skipped.
                                                foreach (LookupCodes _lkup in gcidData_lookupcodes)
                                                {
                                                    if (_lkup.NewLookup != "0")
                                                    {
                                                        Utils.Add_Lookups(_lkup.NewLookup, _lkup.Sku, _lkup.UpcType);
                                                    }
                                                }
                                                gcidData_lookupcodes = new List<LookupCodes>();
                                            }

                                            //Save alternate vendor details against each sku
                                            if (gcidAltVendorSkus.Count > 0)
                                            {
                                                // The batch's alternate vendors go to the merge
                                                // procedure as one JSON payload, and the list is
                                                // then cleared.
                                                json = JsonConvert.SerializeObject(gcidAltVendorSkus);

                                                using (daSQL = new SQLCtrl())
                                                {
                                                    daSQL.Parameters.Clear();
                                                    daSQL.AddParam(json, "@json", SqlDbType.NVarChar);
                                                    daSQL.RunProc("db_MergeSkuAlternateVendors");
                                                    daSQL.Close();
                                                }

                                                gcidAltVendorSkus = new List<AlternateVendor>();
                                            }

                                            //Save duplicates Skus
                                            if (duplicateSkus.Count > 0)
                                            {
                                                // Duplicate SKUs, when any are queued, are sent
                                                // twice with the same JSON: first to insert them
                                                // with the image base URL, then to insert their
                                                // attribute values.
                                                json = JsonConvert.SerializeObject(duplicateSkus);
                                                using (daSQL = new SQLCtrl())
                                                {
                                                    daSQL.Parameters.Clear();
                                                    daSQL.AddParam(json, "@json", SqlDbType.NVarChar);
                                                    daSQL.AddParam(imageBaseURL, "@ImageBaseUrl", SqlDbType.NVarChar);
                                                    daSQL.RunProc("db_InsertDuplicateSkusFromJson");
                                                    daSQL.Close();
                                                }

                                                using (daSQL = new SQLCtrl())
                                                {
                                                    daSQL.Parameters.Clear();
                                                    daSQL.AddParam(json, "@json", SqlDbType.NVarChar);
                                                    daSQL.RunProc("db_InsertGCIDAttributeValues");
                                                    daSQL.Close();
                                                }

                                                duplicateSkus = new List<GCIDDataEntity>();
                                            }

                                            //Save image path details
                                            if (productImages.Count > 0)
                                            {
                                                // The batch's image rows are added for this store in
                                                // one call.
                                                json = JsonConvert.SerializeObject(productImages);

                                                using (daSQL = new SQLCtrl())
                                                {
                                                    daSQL.Parameters.Clear();
                                                    daSQL.AddParam(json, "@json", SqlDbType.NVarChar);
                                                    daSQL.AddParam(Stores.StoreID, "@StoreId", SqlDbType.Int);
                                                    daSQL.RunProc("db_AddSkuImage");
                                                    daSQL.Close();
                                                }

                                                productImages = new List<ProductImage>();
                                            }
                                        }

                                    }
                                }


                                // Deletes the GCIDResponse folder at the root of the executable's
                                // drive, with everything in it; a program running from drive C
                                // uses C:\GCIDResponse. If the folder is absent, Directory.Delete
                                // throws, and the whole attempt goes to the retry path.
                                string deleteFolderPath = Path.GetPathRoot(Application.ExecutablePath) + "GCIDResponse";
                                Directory.Delete(deleteFolderPath, true);
                            }
                            else if (item.release_type.ToLower() == "series_code")
                            {
                                // Series-code files are not parsed record by record here.
                                string path = Utils.SaveJsonInDbFromAPI(jsonReqFileDetails.url, uri.AbsolutePath);
                                string json = Utils.ReadFile(path);

                                // The file is deserialized as a list of dictionaries only to count
                                // its entries for the log. The stored procedure gets the whole
                                // JSON text in the parameter named @filePath.
                                List<IDictionary> seriesCodeData = JsonConvert.DeserializeObject<List<IDictionary>>(json);
                                count = seriesCodeData.Count;

                                using (SQLCtrl daSQL = new SQLCtrl())
                                {
                                    //Save Data In database
                                    daSQL.AddParam(json, "@filePath", SqlDbType.NVarChar);
                                    
                                    daSQL.RunProc("db_AddUpdateSeriesCodeFromGCID");
                                    // Reads the first result row, if there is one, before closing;
                                    // its values are not used here.
                                    daSQL.sqlReader.Read();
                                    daSQL.Close();
                                }
                                
                                // The same working folder is removed as in the new-products
                                // branch, and the same rule applies when it is missing.
                                string deleteFolderPath = Path.GetPathRoot(Application.ExecutablePath) + "GCIDResponse";
                                Directory.Delete(deleteFolderPath, true);
                            }
                            else if (item.release_type.ToLower() == "sku_update")
                            {
                                // SKU-update files are handled exactly like series-code files and
                                // use the same procedure.
                                string path = Utils.SaveJsonInDbFromAPI(jsonReqFileDetails.url, uri.AbsolutePath);
                                string json = Utils.ReadFile(path);

                                List<IDictionary> seriesCodeData = JsonConvert.DeserializeObject<List<IDictionary>>(json);
                                count = seriesCodeData.Count;

                                using (SQLCtrl daSQL = new SQLCtrl())
                                {
                                    //Save Data In database
                                    daSQL.AddParam(json, "@filePath", SqlDbType.NVarChar);

                                    daSQL.RunProc("db_AddUpdateSeriesCodeFromGCID");
                                    daSQL.sqlReader.Read();
                                    daSQL.Close();
                                }

                                // The working folder is removed here too.
                                string deleteFolderPath = Path.GetPathRoot(Application.ExecutablePath) + "GCIDResponse";
                                Directory.Delete(deleteFolderPath, true);
                            }
                            else if (item.release_type.ToLower() == "variant")
                            {
                                // A variant file lists parent SKUs, each with its own variant
                                // SKUs. Variants are added only under parents that already exist
                                // in the database.
                                string path = Utils.SaveJsonInDbFromAPI(jsonReqFileDetails.url, uri.AbsolutePath);
                                string json = Utils.ReadFile(path);

                                List<SkuVariantResponse> GCID_SkuVariantResponse = JsonConvert.DeserializeObject<List<SkuVariantResponse>>(json);

                                List<SkuVariations> skuVariations = new List<SkuVariations>();
                                List<AttributeDetails> attributes = new List<AttributeDetails>();

                                // All attribute options are loaded once, with their alias, value,
                                // attribute name and set name. Each variant suffix can then be
                                // matched in memory instead of with a query per variant.
                                using (SQLCtrl daSQL = new SQLCtrl(false, false, 1))
                                {
                                    daSQL.Parameters.Clear();
                                    daSQL.RunProc("db_GetAllAttributeTypeWithSetName");
                                    while (daSQL.sqlReader.Read())
                                    {
                                        AttributeDetails attrDtls = new AttributeDetails
                                        {
                                            OptionValue = daSQL.sqlReader["OptionValue"].ToString(),
                                            AttributeTypeID = daSQL.sqlReader["AttributeTypeID"].ToString(),
                                            OptionAlias = daSQL.sqlReader["OptionAlias"].ToString(),
                                            Table = daSQL.sqlReader["Table"].ToString(),
                                            AttributeName = daSQL.sqlReader["AttributeName"].ToString(),
                                            AttributeSetName = daSQL.sqlReader["AttributeSetName"].ToString()
                                        };
                                        attributes.Add(attrDtls);
                                    }
                                    daSQL.Close();
                                }

                                // Each parent has its own try, so an error on one parent is logged
                                // with its SKU and the loop moves on to the next.
                                int totalSKus = GCID_SkuVariantResponse.Count;
                                for (int itemIndex = 0; itemIndex < totalSKus; itemIndex++)
                                {
                                    try
                                    {
                                        // found is reset for each parent. The parent's attribute
                                        // set and Variable type are written only on its first
                                        // hyphenated variant.
                                        bool found = false;
                                        string attributeSetName = string.Empty;
                                        // A parent with a blank SKU takes the SKU of its first
                                        // variant, because the check below runs on the first pass
                                        // while mainSku is still blank.
                                        string mainSku = GCID_SkuVariantResponse[itemIndex].gcid_sku;
                                        for (int subItem = 0; subItem < GCID_SkuVariantResponse[itemIndex].product_variant.Count(); subItem++)
                                        {
                                            string value = "|";
                                            char[] splitter = value.ToCharArray();

                                            if (string.IsNullOrWhiteSpace(mainSku))
                                            {
                                                mainSku = GCID_SkuVariantResponse[itemIndex].product_variant[subItem].gcid_sku;
                                            }
                                            // If the parent SKU is not in the database, the break
                                            // skips all of its remaining variants.
                                            if (Utils.IsExistsItemSku(mainSku) == true)
                                            {
                                                // nsku and i belong to one variant. subSkuAttributes
                                                // starts as the parent's name and is replaced by an
                                                // attribute string when the variant SKU has a
                                                // hyphen.
                                                string nsku = "";
                                                int i = 0;
                                                string subSkuAttributes = GCID_SkuVariantResponse[itemIndex].name;
                                                string subSku = string.Empty;
                                                // Only hyphenated variant SKUs get a subSku and an
                                                // option alias. A variant without a hyphen keeps
                                                // subSku empty and the name as its attribute text.
                                                if (GCID_SkuVariantResponse[itemIndex].product_variant[subItem].gcid_sku.LastIndexOf("-") > -1)
                                                {
                                                    subSku = GCID_SkuVariantResponse[itemIndex].product_variant[subItem].gcid_sku;
                                                    // The option alias is the text after the last
                                                    // hyphen, so "ABC100-RED" gives "RED" and
                                                    // "ABC-100-XL" gives "XL".
                                                    string optionAlias = GCID_SkuVariantResponse[itemIndex].product_variant[subItem].gcid_sku
                                                        .Substring(GCID_SkuVariantResponse[itemIndex].product_variant[subItem].gcid_sku.LastIndexOf("-") + 1);

                                                    AttributeDetails attrDetail = new AttributeDetails();
                                                    // The alias is matched first against OptionAlias.
                                                    // When nothing matches, or the match has no
                                                    // attribute name, it is matched against OptionValue.
                                                    // When neither matches, attrDetail is null and the
                                                    // line after this lookup throws, so the parent is
                                                    // logged as an error and its remaining variants are
                                                    // skipped.
                                                    attrDetail = attributes.Where(x => x.OptionAlias == optionAlias).FirstOrDefault();

                                                    if (attrDetail == null || string.IsNullOrWhiteSpace(attrDetail.AttributeName))
                                                    {
                                                        attrDetail = attributes.Where(x => x.OptionValue == optionAlias).FirstOrDefault();
                                                    }

                                                    // The attribute text is the name, a bar, the value
                                                    // and two bars, so an attribute named Color with the
                                                    // value Red gives "Color|Red||".
                                                    subSkuAttributes = attrDetail.AttributeName + "|" + attrDetail.OptionValue.ToString() + "||";

                                                    if (!found)
                                                    {
                                                        // Sets the parent's attribute set from the set name
                                                        // given in the file and marks the parent Variable.
                                                        // When no Skus attribute set has that name, the
                                                        // subquery returns no row and AttributeSetID becomes
                                                        // NULL.
                                                        using (SQLCtrl daSQL = new SQLCtrl(false, false, 1))
                                                        {
                                                            daSQL.Parameters.Clear();
                                                            daSQL.AddParam(mainSku, "@Sku", SqlDbType.NVarChar);
                                                            daSQL.AddParam(GCID_SkuVariantResponse[itemIndex].attribute_set, "@AttributeSetName", SqlDbType.NVarChar);

                                                            daSQL.ExecuteNonQuery(@"UPDATE [dbo].[Skus]
                                                   SET [AttributeSetID] = (SELECT AttributeSetID FROM [dbo].[AttributeSets] WITH (NOLOCK) WHERE [Table] = 'Skus' AND [AttributeSetName] = @AttributeSetName),
                                                        ProductType = 'Variable'
                                                 WHERE [Sku] = @Sku");
                                                            daSQL.Close();
                                                        }
                                                        found = true;
                                                    }
                                                }

                                                // A variant SKU that already exists is skipped
                                                // entirely: no basic info, no update, no lookup and
                                                // no count.
                                                if (!Utils.IsExistsItemSku(subSku))
                                                {
                                                    // getVariationSku creates the variant under the parent
                                                    // with the attribute text. A result starting with
                                                    // "Existing:" has that prefix removed, and any other
                                                    // result increments i.
                                                    nsku = Utils.getVariationSku(mainSku, subSkuAttributes, GCID_SkuVariantResponse[itemIndex].product_variant[subItem].gcid_sku, true);

                                                    if (nsku.StartsWith("Existing:"))
                                                        nsku = nsku.Replace("Existing:", "");
                                                    else
                                                        i++;

                                                    // A blank cost or price is treated as "0".
                                                    string cost = string.IsNullOrWhiteSpace(GCID_SkuVariantResponse[itemIndex].product_variant[subItem].cost) ? "0" : GCID_SkuVariantResponse[itemIndex].product_variant[subItem].cost;
                                                    string price = string.IsNullOrWhiteSpace(GCID_SkuVariantResponse[itemIndex].product_variant[subItem].price) ? "0" : GCID_SkuVariantResponse[itemIndex].product_variant[subItem].price;
                                                    // Cleans the text by removing the current culture's
                                                    // currency symbol with or without a space beside it,
                                                    // any dollar sign and any commas, and by turning
                                                    // parentheses into a leading minus. An empty result
                                                    // becomes "0". Under a dollar culture, "$(1,234.50)"
                                                    // becomes "-1234.50" and "$" alone becomes "0". The
                                                    // chain runs twice: once to test for empty and once
                                                    // to produce the value.
                                                    cost = cost.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol + " ", "").Replace(" " + CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Replace("$", "").Replace("$ ", "").Replace("(", "-").Replace(")", "").Replace(",", "") == "" ? "0" : cost.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol + " ", "").Replace(" " + CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Replace("$", "").Replace("$ ", "").Replace("(", "-").Replace(")", "").Replace(",", "");
                                                    // Price is cleaned the same way as cost.
                                                    price = price.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol + " ", "").Replace(" " + CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Replace("$", "").Replace("$ ", "").Replace("(", "-").Replace(")", "").Replace(",", "") == "" ? "0" : price.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol + " ", "").Replace(" " + CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Replace("$", "").Replace("$ ", "").Replace("(", "-").Replace(")", "").Replace(",", "");


                                                    // Fills in the new variant's product number, vendor,
                                                    // barcode text, costs, price and GCID. Vendor and
                                                    // vendor store come from the first vendor whose GCID
                                                    // equals the variant's distributor id, and with no
                                                    // match both become NULL. Cost goes into Cost,
                                                    // AvgCost and ListCost alike.
                                                    using (SQLCtrl daSQL = new SQLCtrl(false, false, 1))
                                                    {
                                                        daSQL.Parameters.Clear();

                                                        daSQL.AddParam(GCID_SkuVariantResponse[itemIndex].product_variant[subItem].sku, "@ProductNumber", SqlDbType.NVarChar);
                                                        daSQL.AddParam(GCID_SkuVariantResponse[itemIndex].product_variant[subItem].distributor_id, "@distributor_id", SqlDbType.NVarChar);
                                                        daSQL.AddParam(string.IsNullOrWhiteSpace(GCID_SkuVariantResponse[itemIndex].product_variant[subItem].upc) ? string.Empty : GCID_SkuVariantResponse[itemIndex].product_variant[subItem].upc, "@Lookups", SqlDbType.NVarChar);
                                                        daSQL.AddParam(cost, "@Cost", SqlDbType.NVarChar);
                                                        daSQL.AddParam(price, "@Price1", SqlDbType.NVarChar);
                                                        daSQL.AddParam(GCID_SkuVariantResponse[itemIndex].product_variant[subItem]._id, "@GCID", SqlDbType.NVarChar);
                                                        daSQL.AddParam(nsku, "@Sku", SqlDbType.NVarChar);

                                                        daSQL.ExecuteNonQuery(@"UPDATE [dbo].[Skus]
                                                   SET 
                                                      [ProductNumber] = @ProductNumber
                                                      ,[VendorID] = (SELECT TOP 1 VendorID FROM Vendors WITH (NOLOCK)  WHERE [GCID] = @distributor_id)
                                                      ,[VendorStoreID] = (SELECT TOP 1 StoreID FROM Vendors WITH (NOLOCK)  WHERE [GCID] =  @distributor_id)
                                                      ,[Lookups] = @Lookups
                                                      ,[Cost] = @Cost
                                                      ,[Price1] = @Price1
                                                      ,[AvgCost] =  @Cost
                                                      ,[ListCost] = @Cost
                                                      ,[GCID] = @GCID
                                                 WHERE [Sku] = @Sku");
                                                        daSQL.Close();
                                                    }

                                                    // Counts only the variants created during this run.
                                                    count++;
                                                    // The variant's non-zero UPC is saved as a lookup
                                                    // code against the parent SKU, not against the
                                                    // variant's own SKU.
                                                    if (!string.IsNullOrWhiteSpace(GCID_SkuVariantResponse[itemIndex].product_variant[subItem].upc) && GCID_SkuVariantResponse[itemIndex].product_variant[subItem].upc != "0")
                                                    {
                                                        Utils.Add_Lookups(GCID_SkuVariantResponse[itemIndex].product_variant[subItem].upc, mainSku, string.Empty);
                                                    }

                                                    //Update display ordering of parent skus to display them as sets 
                                                    using (SQLCtrl daSQL = new SQLCtrl(false, false, 1))
                                                    {
                                                        // First the parent's variation display order is
                                                        // reset, then the parent is queued through
                                                        // InsertWebSkuUploadListSKUINFO. The parameters are
                                                        // cleared in between because the two procedures take
                                                        // different parameter names.
                                                        daSQL.AddParam(mainSku, "@MainSku", SqlDbType.NVarChar);
                                                        daSQL.RunProc("resetSkuVariationsDisplayOrder");

                                                        daSQL.Parameters.Clear();
                                                        daSQL.AddParam(mainSku, "@Sku", SqlDbType.NVarChar);
                                                        daSQL.RunProc("InsertWebSkuUploadListSKUINFO");

                                                        daSQL.Close();
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                break;
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // The error is logged with the parent SKU from the file,
                                        // even when mainSku was taken from a variant, and the loop
                                        // continues with the next parent.
                                        Utils.saveImportLog(DateTime.Now, false, " Error " + GCID_SkuVariantResponse[itemIndex].gcid_sku + " as " + ex.Message, item.file_name);
                                    }
                                }
                                // The working folder is removed once all parents have been
                                // processed.
                                string deleteFolderPath = Path.GetPathRoot(Application.ExecutablePath) + "GCIDResponse";
                                Directory.Delete(deleteFolderPath, true);
                            }
                            else if (item.release_type.ToLower() == "update")
                            {
                                // Buffers for the update branch. Here they are filled across the
                                // whole file and written once, not in batches of 500.
                                List<GCIDDataEntity> gcidData = new List<GCIDDataEntity>();
                                List<AlternateVendor> gcidAltVendorSkus = new List<AlternateVendor>();
                                List<ChildNode> gcidChildNodes = new List<ChildNode>();
                                List<GCIDDataEntity> duplicateSkus = new List<GCIDDataEntity>();
                                List<LookupCodes> gcidData_lookupcodes = new List<LookupCodes>();

                                // The same base-URL rule as for new products applies.
                                imageBaseURL = string.IsNullOrWhiteSpace(jsonReqFileDetails.img_base_url) ? imageBaseURL : jsonReqFileDetails.img_base_url;

                                string path = Utils.SaveJsonInDbFromAPI(jsonReqFileDetails.url, uri.AbsolutePath);
                                string json = Utils.ReadFile(path);
                                List<GCIDDataEntity> data = JsonConvert.DeserializeObject<List<GCIDDataEntity>>(json);



                                SQLCtrl daSQL = new SQLCtrl(false, false, 9999);

                                // Only records whose SKU already exists add child links and
                                // alternate vendors and raise the count. Records for unknown SKUs
                                // are passed over in this loop.
                                for (int j = 0; j < data.Count; j++)
                                {
                                    //Check exists in database → Update starts here
                                    if (Utils.IsExistsItemSku(data[j].gcid_sku))
                                    {
                                        {
                                            //Generate Child Nodes
                                            if (data[j].child_product != null)
                                            {
                                                // Child links are queued under the record's SKU in
                                                // the same way as for new products.
                                                if (!string.IsNullOrWhiteSpace(data[j].child_product._id))
                                                {
                                                    data[j].child_product.parent_gcid_sku = data[j].gcid_sku;
                                                    gcidChildNodes.Add(data[j].child_product);
                                                }
                                            }
                                            // Alternate vendors follow the same stamping,
                                            // name-length and SKU rules as in the new-products
                                            // branch.
                                            if (data[j].alternate_vendor != null)
                                            {
                                                foreach (AlternateVendor i_altvendor in data[j].alternate_vendor)
                                                {
                                                    i_altvendor.gcid_sku = data[j].gcid_sku;
                                                    if (string.IsNullOrWhiteSpace(i_altvendor.name))
                                                    {
                                                        i_altvendor.name = string.Empty;
                                                    }
                                                    else
                                                    {
                                                        if (i_altvendor.name.Length > 49)
                                                        {
                                                            i_altvendor.name = i_altvendor.name.Substring(0, 49);
                                                        }
                                                    }

                                                    //for Game workshop:--> sku = shortcode
                                                    if (!string.IsNullOrWhiteSpace(i_altvendor.distributor))
                                                    {
                                                        if (i_altvendor.distributor.ToLower() == "game workshopsc")
                                                        {
                                                            i_altvendor.sku = string.IsNullOrWhiteSpace(i_altvendor.shortcode) ? i_altvendor.sku : i_altvendor.shortcode.Trim();

                                                        }
                                                        else
                                                        {
                                                            i_altvendor.sku = string.IsNullOrWhiteSpace(i_altvendor.sku) ? string.Empty : i_altvendor.sku.Trim();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        i_altvendor.sku = string.IsNullOrWhiteSpace(i_altvendor.sku) ? string.Empty : i_altvendor.sku.Trim();
                                                    }

                                                    gcidAltVendorSkus.Add(i_altvendor);
                                                }
                                            }
                                            // Counts existing SKUs found in the file; that count
                                            // decides below whether anything is updated.
                                            count++;
                                        }
                                    }
                                }
                                // All child links of the file are saved in one call.
                                if (gcidChildNodes.Count > 0)
                                {
                                    //Save Data In database
                                    json = JsonConvert.SerializeObject(gcidChildNodes);
                                    using (daSQL = new SQLCtrl())
                                    {
                                        daSQL.Parameters.Clear();
                                        daSQL.AddParam(json, "@json", SqlDbType.NVarChar);
                                        daSQL.RunProc("db_InsertParentDataAttribute");
                                        daSQL.Close();
                                    }
                                }

                                //Save alternate vendor details against each sku
                                if (gcidAltVendorSkus.Count > 0)
                                {
                                    // All alternate vendors of the file are merged in one call.
                                    json = JsonConvert.SerializeObject(gcidAltVendorSkus);

                                    using (daSQL = new SQLCtrl())
                                    {
                                        daSQL.Parameters.Clear();
                                        daSQL.AddParam(json, "@json", SqlDbType.NVarChar);
                                        daSQL.RunProc("db_MergeSkuAlternateVendors");
                                        daSQL.Close();
                                    }

                                    gcidAltVendorSkus = new List<AlternateVendor>();
                                }

                                // When no SKU in the file exists, nothing is updated and no form
                                // is shown.
                                if (count > 0)
                                {
                                    //Save Data In database
                                    using (frmUpdateComicDetails frm = new frmUpdateComicDetails())
                                    {
                                        // The entire downloaded list is serialized, including
                                        // records whose SKU was not found, and sent with the image
                                        // base URL to the update procedure.
                                        json = JsonConvert.SerializeObject(data);
                                        using (daSQL = new SQLCtrl())
                                        {
                                            daSQL.Parameters.Clear();
                                            daSQL.AddParam(json, "@json", SqlDbType.NVarChar);
                                            daSQL.AddParam(imageBaseURL, "@ImageBaseUrl", SqlDbType.NVarChar);
                                            daSQL.RunProc("db_GCID_UpdateDataFromJson");
                                            daSQL.Close();
                                        }

                                        // bindGridData loads the same JSON into the form and
                                        // reports how many rows it bound. The form is shown
                                        // modally only when that number is above zero, which
                                        // blocks this method until the user closes it, and the
                                        // using block disposes the form either way.
                                        int recordCount;
                                        frm.bindGridData(json, out recordCount);

                                        if (recordCount > 0)
                                        {
                                            frm.ShowDialog();
                                        }
                                    }
                                }
                                // The working folder is removed after the update.
                                string deleteFolderPath = Path.GetPathRoot(Application.ExecutablePath) + "GCIDResponse";
                                Directory.Delete(deleteFolderPath, true);
                            }
                            // The success log is written after whichever branch ran. It records
                            // the release type, the count and the raw response text under the file
                            // name.
                            Utils.saveImportLog(DateTime.Now, true, "Total " + item.release_type + " record : "  + count + "; " + item._id + " " + rs.Result.ToString(), item.file_name);
                        }
                    }
                    else
                    {
                        // The failure log is filed under the release id rather than the file name.
                        Utils.saveImportLog(DateTime.Now, false, item._id + " " + rs.Result, item.release_id);
                    }

                    // Records the file in the import-details table on every attempt that gets this
                    // far, whether or not a branch ran. The connection is opened with explicit
                    // server, user, password and database settings. Convert.ToDateTime reads
                    // created_at with the current culture, and a value it cannot parse throws and
                    // retries the attempt.
                    using (SQLCtrl daSQL = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999))
                    {
                        daSQL.Parameters.Clear();
                        daSQL.AddParam(item.file_name, "@filepath", SqlDbType.NVarChar);
                        daSQL.AddParam(DateTime.Now, "@time", SqlDbType.DateTime);
                        daSQL.AddParam(item._id, "@_id", SqlDbType.NVarChar);
                        daSQL.AddParam(item.file_name, "@file_name", SqlDbType.NVarChar);
                        daSQL.AddParam(item.release_id, "@release_id", SqlDbType.NVarChar);
                        daSQL.AddParam(item.type_id, "@type_id", SqlDbType.NVarChar);
                        daSQL.AddParam(item.requestFiletype, "@type", SqlDbType.NVarChar);
                        daSQL.AddParam(item.file_extension, "@file_extension", SqlDbType.NVarChar);
                        daSQL.AddParam(item.release_type, "@release_type", SqlDbType.NVarChar);
                        daSQL.AddParam(Convert.ToDateTime(item.created_at), "@created_at", SqlDbType.DateTime);

                        daSQL.RunProc("GCID_InsertImportDataDetails");
                        // Reads the first result row before closing the connection.
                        daSQL.sqlReader.Read();
                        daSQL.Close();
                    }

                    //update data for series code or update  after changes done in transaction by store id
                    List<TempDetails> tempDetails= new List<TempDetails>();
                    // Reads pending temporary transaction rows, each pairing a SKU with a series
                    // code.
                    using (SQLCtrl daSQL = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999))
                    {
                        daSQL.Parameters.Clear();
                        daSQL.RunProc("db_GetTempTransactionDetails");
                        while (daSQL.sqlReader.Read())
                        {
                            TempDetails tempDetail = new TempDetails
                            {
                                Sku = daSQL.sqlReader["Sku"].ToString(),
                                SeriesCode = daSQL.sqlReader["SeriesCode"].ToString()
                            };
                            tempDetails.Add(tempDetail);
                        }
                        daSQL.Close();
                    }

                    // For each pending pair, every transaction on the series code gets a
                    // subscription line for the SKU, with quantity 1 and the type "Subscription".
                    // db_DropTempTable then runs on the same connection.
                    foreach (TempDetails data in tempDetails)
                    {
                        using (SQLCtrl daSQL = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999))
                        {
                            daSQL.Parameters.Clear();
                            daSQL.AddParam(data.SeriesCode, "@SeriesCode", SqlDbType.NVarChar);
                            daSQL.RunProc("db_GetTransactionBySeriesCode");
                            while (daSQL.sqlReader.Read())
                            {
                                Utils.AddSkuToTransaction(daSQL.sqlReader["TransactionsRowguid"].ToString(), data.Sku, data.SeriesCode, Convert.ToInt32(daSQL.sqlReader["CustomerStoreID"].ToString()),1,"Subscription");
                            }
                            daSQL.Parameters.Clear();
                            daSQL.RunProc("db_DropTempTable");
                            daSQL.Close();
                        }
                    }

                    // DataChangeLog is emptied at the end of every attempt that reaches this
                    // point, on a separate connection.
                    SQLCtrl changeLogSQL = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999);
                    changeLogSQL.ExecuteNonQuery("truncate table DataChangeLog");
                    changeLogSQL.Close();
                }
                catch (Exception ex)
                {
                    // The failure is written to both the action log and the import log under the
                    // file name.
                    HelperMethods.addActionLog("Utils SaveJsonInDbFromAPI Error: " + ex.Message);
                    Utils.saveImportLog(DateTime.Now, false, " Skipped file due to error " + ex.Message, item.file_name);
                    // Worked through: failures take retryUpdate from 3 to 2, from 2 to 1 and from
                    // 1 to 0, and each of those retries. The fourth failure takes it to -1 and
                    // stops.
                    if((--retryUpdate) >= 0)
                    {
                        // Pauses this thread for five seconds before restarting. A retry repeats
                        // the download and every database write of the attempt, including batches
                        // already inserted before the failure.
                        Task.Delay(5000).Wait();
                        continue;
                    }
                }
                // Reached after a successful attempt or after the last allowed failure, and ends
                // the loop.
                break;
            }
        }
    }
}
