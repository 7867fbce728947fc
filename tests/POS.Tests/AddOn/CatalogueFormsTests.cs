/*
 * The add-on's catalogue screens: the import filter (categories, their publishers, the kinds, and
 * Sync), the item card with its cover image, and the review of catalogue changes to existing skus.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using POS.Tests.DataLayer;
using POS.Tests.WebServices;
using QuariRel;
using Xunit;
using static POS.Tests.Screen;

namespace POS.Tests.AddOn
{
    [Collection("SqlServer")]
    public class CatalogueFormsTests : AddOnTest
    {
        public CatalogueFormsTests(SqlServerFixture db, WebServicesFixture web) : base(db, web) { }

        /// <summary>
        /// Flattens a tree depth-first into one line per node, "[x] " or "[ ] " by its check state
        /// and then its text, with each child level indented two more spaces; a checked "Comics"
        /// holding an unchecked "Marvel" gives "[x] Comics", "  [ ] Marvel".
        /// </summary>
        private static string[] Nodes(TreeNodeCollection nodes) =>
            nodes.Cast<TreeNode>().SelectMany(n => new[] { (n.Checked ? "[x] " : "[ ] ") + n.Text }.Concat(Nodes(n.Nodes).Select(c => "  " + c))).ToArray();

        [Fact]
        public void ImportFilter_StaysBehindTheLicence_LoadsAndSyncsNothingWithoutAKey()
        {
            // A blank licence key is the case under test: the filter must show no categories, and
            // Sync must raise exactly one message.
            CustomerInfo.SetlicenseKey("");
            using (var user = User<frmAddLicense>())
            using (var filter = new frmGCIDDataFilter())
            {
                filter.Show();
                Assert.Empty(((TreeView)filter.Controls.Find("treeView1", true)[0]).Nodes);
                Click(filter, "btnSyncData");
                Assert.Single(user.Seen);
            }
            // Sent returns an empty list when the log holds no call of the procedure, so these
            // asserts show that the filter neither loaded nor saved its checked state.
            Assert.Empty(Sent("db_GetSaveFilterCheckedData"));
            Assert.Empty(Sent("db_SaveFilterCheckedData"));
        }

        [Fact]
        public void ItemCard_ShowsTheCataloguesItemByNumberOrCode_WithItsCoverImage()
        {
            string cover = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".png");
            using (var image = new Bitmap(30, 40))
                image.Save(cover, ImageFormat.Png);
            // The 23 names must stay in the order of the values in each row below, because Rows
            // pairs them by position.
            const string columns = "name, item_code, publisher, writer, artist, cover_artist, description, page, mature_rating, adult_rating, upc, discount_code, price, srp, "
                + "total_pages, category, genre, brand, status, foc_date, ship_date, cards_per_pack, image";
            // One data file answers the lookup by item number and a second one the lookup by item
            // code, so the two LoadItemDetails calls each get their own row.
            Data("itemByNo.json", Query("SELECT * FROM GCID_Data INNER JOIN Skus ON GCID_Data.gcid_sku = Skus.Sku  where item_no = @ProductNumber; ", columns,
                "['Spider-Man #1', 'JAN240001', 'Marvel', 'Stan', 'Steve', '', 'A hero', '32', 'T', '', '75960620', 'D', '3.99', '4.99', '', 'Comics', '', 'Marvel', '1', '', '', '', 'file://" + cover + "']"));
            Data("itemByCode.json", Query("SELECT * FROM GCID_Data INNER JOIN Skus ON GCID_Data.gcid_sku = Skus.Sku  where item_code = @ProductNumber; ", columns,
                "['Game', 'L1', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', 'file://" + cover + "']"));
            try
            {
                using (var user = User<Form>())
                using (var card = new frmComicDetail())
                {
                    card.LoadItemDetails("JAN240001", "Diamond Comics");
                    // The writer and artist are joined as "(W) Stan(A) Steve", with no
                    // cover-artist part because that column is blank; the page count "32" and
                    // rating "T" become "32 PGS.Rated T", and price "3.99" is shown as "$3.99".
                    Assert.Equal(new[] { "Spider-Man #1", "(W) Stan(A) Steve", "$3.99", "32 PGS.Rated T" },
                        new[] { "lblItemName", "lblWriterArtistCoverArtist", "lblPriceBefDiscValue", "lblPageRateValue" }.Select(l => card.Controls.Find(l, true)[0].Text));
                    var picture = (PictureBox)card.Controls.Find("pictureBox", true)[0];
                    Assert.Equal(new Size(30, 40), picture.Image.Size);
                    card.LoadItemDetails("L1", "Lunar Distribution");
                    Assert.Equal("Game", card.Controls.Find("lblItemName", true)[0].Text);
                    Assert.Empty(user.Seen);
                }
            }
            finally { File.Delete(cover); }
            // A query prefix matches both logged lookups, in call order, with the product number
            // each one was sent.
            Assert.Equal(new[] { "JAN240001", "L1" }, Sent("SELECT * FROM GCID_Data").Select(c => c["@productNumber"]));
        }

        [Fact]
        public void CatalogueChanges_ListsTheSkusThatDiffer_AndUpdatesTheTickedOnes()
        {
            Data("skuExists.json", Query("SELECT Sku from Skus WHERE Sku = @sku;", "Sku", "['SPIDEY1']"));
            Data("db_getSkuDetailsByProductNumber.json", Rows("Description, ProductNumber, BrandName, DepartmentFullName, Cost:decimal, Price1:decimal, Active:bit, Lookups",
                "['Spiderman 1', 'JAN240001', 'Marvel', 'Comics', 2.00, 3.99, true, '75960620']"));
            // Builds one catalogue item; its brand _id "b1" and category name "Comics" are
            // expected back as @BrandGcid and @Department.
            string Item(string sku, string name) => "{\"_id\": \"g-" + sku + "\", \"gcid_sku\": \"" + sku + "\", \"name\": \"" + name + "\", \"sku\": \"JAN240001\", \"brand\": [{\"_id\": \"b1\", \"name\": \"Marvel\"}],"
                + " \"category_details\": {\"name\": \"Comics\"}, \"cost\": \"2.00\", \"price\": \"3.99\", \"status\": 1, \"upc\": \"75960620\"}";
            using (var user = User<Form>())
            using (var review = new frmUpdateComicDetails())
            {
                // The two items differ only in sku and name; only the one whose name differs from
                // the stored description "Spiderman 1" is counted, so total is 1.
                review.bindGridData("[" + Item("SPIDEY1", "Spider-Man #1") + "," + Item("SAME1", "Spiderman 1") + "]", out int total);
                Assert.Equal(1, total);
                review.Show();
                // The log is cleared after loading, so Sent sees only the calls made by Update.
                db.ClearLog();
                Click(review, "btnUpdate");
                Assert.StartsWith("Print Labels:", Assert.Single(user.Seen));
            }
            var update = Sent("GCID_UpdateDataFromJson").Single();
            // The cost is reformatted with "0.##", so a logged "2.00" or "2" both read "2"; the
            // expected line is the catalogue item's values, with status 1 as @Active 1.
            Assert.Equal("g-SPIDEY1/SPIDEY1/Spider-Man #1/JAN240001/b1/Comics/2/3.99/1/75960620", string.Join("/", new[] { "@_Id", "@SKU", "@Description", "@ProductNumber",
                "@BrandGcid", "@Department", "@Cost", "@Price1", "@Active", "@UPC" }.Select(p => p == "@Cost" ? decimal.Parse(update[p]).ToString("0.##") : update[p])));
        }
    }
}
