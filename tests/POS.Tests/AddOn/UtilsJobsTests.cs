/*
 * The add-on's background jobs (Utils): the catalogue's list syncs and its import of release files,
 * with the record filters it applies; the web shop's pending subscriptions turned into orders;
 * the per-series totals of a subscription order; the API log; and the AR schedule's next date.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using POS.Tests.DataLayer;
using POS.Tests.WebServices;
using QuariRel;
using QuariRel.PopupComic;
using ShoppingCarts;
using Xunit;
using static POS.Tests.Screen;
using static QuariRel.Shared.RestHelperEntity;

namespace POS.Tests.AddOn
{
    /// <summary>
    /// Joining the "SqlServer" collection gives these tests the one shared database process and web
    /// services process, and keeps them from running in parallel with the other tests that use
    /// them.
    /// </summary>
    [Collection("SqlServer")]
    public class UtilsJobsTests : AddOnTest
    {
        /// <summary>
        /// xUnit hands in the two collection fixtures; the base class keeps them for Web, Data,
        /// Sent and User.
        /// </summary>
        public UtilsJobsTests(SqlServerFixture db, WebServicesFixture web) : base(db, web) { }

        private JArray Json(string proc) => JArray.Parse(Sent(proc).Single()["@json"]);

        [Fact]
        public void MasterDataSync_SendsEachCatalogueList_ManufacturersPageByPage_CategoriesFlattened()
        {
            Web("vendors.json", "[{\"_id\": \"v1\", \"name\": \"Diamond\", \"slug\": \"diamond\", \"status\": 1}]");
            // Sends 502 manufacturers, the second with an empty name; the test expects 501 of them
            // in the single manufacturers call, so the nameless record is dropped.
            Web("manufacturers.json", "[" + string.Join(",", Enumerable.Range(1, 502).Select(i => "{\"_id\": \"m" + i + "\", \"name\": \"" + (i == 2 ? "" : "Maker " + i) + "\"}")) + "]");
            // Both brand records share one id; only the first one's name is expected to reach the
            // database.
            Web("brands.json", "[{\"_id\": \"b1\", \"name\": \"Marvel\"}, {\"_id\": \"b1\", \"name\": \"Marvel again\"}]");
            Web("categories.json", "[{\"_id\": \"c1\", \"name\": \"Comics\"}, {\"_id\": \"c2\", \"parent\": \"c1\", \"name\": \"Superhero\"},"
                + " {\"_id\": \"c3\", \"parent\": \"c2\", \"name\": \"Capes\"}, {\"_id\": \"c4\", \"name\": \"Games\"}]");
            using (var user = User<Form>())
            {
                frmGCIDDataFilter.CheckMasterData();
                // The sync is expected to show nothing to the user.
                Assert.Empty(user.Seen);
            }
            // Takes every procedure name from the log in order, so this also checks that exactly
            // four procedures ran, one per list.
            Assert.Equal(new[] { "db_AddUpdateVendor", "db_AddUpdateManufacturers", "db_AddUpdateBrands", "db_AddUpdateDepartments" },
                Regex.Matches(db.Calls(), @"PROC (\w+)").Cast<Match>().Select(m => m.Groups[1].Value));
            Assert.Equal("Diamond", (string)Json("db_AddUpdateVendor").Single()["name"]);
            Assert.Equal(501, Json("db_AddUpdateManufacturers").Count);
            Assert.Equal(new[] { "Marvel" }, Json("db_AddUpdateBrands").Select(b => (string)b["name"]));
            Assert.Equal(new[] { "c1/", "c2/c1", "c3/c2", "c4/" }, Json("db_AddUpdateDepartments").Select(c => c["_id"] + "/" + c["parent"]));
        }

        [Fact]
        public void CatalogueImport_SavesTheFilteredRecordsOfEachNewRelease_ThenAsksForARestart()
        {
            // A domain without an entry assembly (the test host's) makes the restart throw instead of
            // starting another copy of the host; the import's own catch then logs and shows it.
            Assert.Null(Assembly.GetEntryAssembly());
            // Records dated today pass the release-date filter; the other dates below test what it
            // rejects.
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            // Two releases, one for each type named in Synccomic's last argument; each names the
            // file its records come from.
            Web("releases.json", "[{\"_id\": \"r1\", \"type\": \"comics\", \"release_type\": \"new\", \"file_name\": \"comics-1\", \"release_id\": \"1\", \"created_at\": \"2024-05-01 10:00:00\"},"
                + " {\"_id\": \"r2\", \"type\": \"board-games\", \"release_type\": \"new\", \"file_name\": \"games-1\", \"release_id\": \"2\", \"created_at\": \"2024-05-02 10:00:00\"}]");
            string Record(string sku, string category, string released, string publisher) =>
                "{\"gcid_sku\": \"" + sku + "\", \"sku\": \"" + sku + "\", \"name\": \"" + sku + "\", \"category\": \"" + category + "\", \"releasedate\": \"" + released + "\", \"publisher\": \"" + publisher + "\"}";
            // Of these five comic records, only the first is expected to be saved. The others miss
            // by an old date, by an empty date, by another category, or by a publisher other than
            // the one passed in.
            Web("files/comics-1.json", "[" + string.Join(",", Record("SPIDEY1", "c1", today, "Marvel"), Record("OLD1", "c1", "2000-01-01", "Marvel"),
                Record("NODATE1", "c1", "", "Marvel"), Record("OTHER1", "c9", today, "Marvel"), Record("BATS1", "c1", today, "DC")) + "]");
            // For the board-games file, the first record is kept despite its empty date and other
            // publisher, but the second is not, so only the category filter is seen to apply here.
            Web("files/games-1.json", "[" + Record("GAME1", "c1", "", "DC") + "," + Record("GAME2", "c9", "", "DC") + "]");
            using (var user = User<Form>())
            {
                Utils.Synccomic(true, "c1", "Comics", "m1", "Marvel", "comics,board-games");
                // The success message comes first, then the error raised by the restart, caught
                // and shown by the import.
                Assert.Equal(new[] { "Succeed: The data has been successfully imported.  However, the program must restart to reload the data.",
                    "Error: The method 'Restart' is not supported by this application type." }, user.Seen);
            }
            // Each kept record goes in its own insert call, in file order.
            Assert.Equal(new[] { "SPIDEY1", "GAME1" }, Sent("db_GCID_InsertDataFromJson").Select(c => (string)JArray.Parse(c["@json"]).Single()["gcid_sku"]));
            // One import-details row is written per release file, with that release's file name,
            // type and release type.
            Assert.Equal(new[] { "comics-1/comics/new", "games-1/board-games/new" }, Sent("GCID_InsertImportDataDetails").Select(c => c["@file_name"] + "/" + c["@type"] + "/" + c["@release_type"]));
            Assert.Equal("The method 'Restart' is not supported by this application type.", Sent("db_InsertLogs").Single()["@Description"]);
            // No response folder is left at the root of the drive.
            Assert.False(Directory.Exists("/GCIDResponse"));
        }

        [Fact]
        public void WebShopOrders_StayBehindTheLicence_WithNoKeyTheShopIsNotAsked()
        {
            // With an empty licence key, the web-shop order menu is expected to stop before
            // contacting the shop.
            CustomerInfo.SetlicenseKey("");
            Utils.UpdateSubscriptionStatus("SPIDEY", "ann@shop.test", 1, 1);
            // Clears the log after the setup calls, so the asserts below see only the menu
            // handler's calls.
            db.ClearLog();
            // Calls the click handler directly, with no sender, as the menu would.
            using (User<Form>())
                PCMethods.mnuCreateOrderForWeb_Click(null, EventArgs.Empty);
            Assert.Single(Sent("db_getLicenseDetails"));
            // No customer lookup follows, so no pending subscription was turned into an order.
            Assert.Empty(Sent("db_GetCustomerByEmail"));
            // The licence read leaves the key empty as well.
            Assert.Equal("", CustomerInfo.licenseKey);
        }

        [Fact]
        public void SubscriptionOrder_TotalsEachSeriesTransactionOnItsOwnItems()
        {
            var items = new List<SubscriptionItems>
            {
                new SubscriptionItems { Id = "1", _Id = "g1", Sku = "A1", SeriesNo = "A", Description = "A #1", Qty = 1, Price = "2.50" },
                new SubscriptionItems { Id = "2", _Id = "g1", Sku = "A2", SeriesNo = "A", Description = "A #2", Qty = 1, Price = "3.00" },
                new SubscriptionItems { Id = "3", _Id = "g2", Sku = "B1", SeriesNo = "B", Description = "B #1", Qty = 1, Price = "4.00" },
                new SubscriptionItems { Id = "4", _Id = "g2", Sku = "B0", SeriesNo = "B", Description = "B #0", Qty = 1, Price = "9.00", IsAdjustOrder = true },
            };
            using (User<Form>())
                Utils.createOrder(items, 7, 2, true, false, false, false, 0, 0, false, "Subscription", true);
            // One type-203 transaction covers all non-adjust items: 2.50 + 3.00 + 4.00 = 9.5 over
            // 3 items. Each series then gets a type-210 transaction of its own. Series A is 2.50 +
            // 3.00 = 5.5 over 2 items. Series B is 4 over 1 item, because the 9.00 adjust item is
            // counted in neither total.
            Assert.Equal(new[] { "203: 3 items 9.5", "210: 2 items 5.5", "210: 1 items 4" },
                Sent("InsertTransaction").Select(c => c["@TransactionTypeID"] + ": " + c["@TotalItems"] + " items " + decimal.Parse(c["@TransactionTotal"]).ToString("0.##")));
        }

        [Fact]
        public void ApiLog_IsWrittenToTheDatabase_AFailureIsShownNotThrown()
        {
            // With no prepared response, this first log write is expected to succeed silently.
            Utils.AddAPILog(DateTime.Now, true, "synced", "tests");
            // From here on, the log procedure answers with an error.
            Data("db_InsertLogs.json", "{\"error\": \"the log table is full\"}");
            using (var user = User<Form>())
            {
                Utils.AddAPILog(DateTime.Now, false, "lost", "tests");
                // The failure is shown once, its message ending with the server's text, and
                // nothing is thrown.
                Assert.EndsWith("the log table is full", Assert.Single(user.Seen));
            }
            // Both writes are still logged, in order, each with its description and source.
            Assert.Equal(new[] { "synced/tests", "lost/tests" }, Sent("db_InsertLogs").Select(c => c["@Description"] + "/" + c["@requestedFrom"]));
        }

        [Fact]
        public void ARSchedule_ReadsTheStoresPattern_AndGivesTheNextDueDate()
        {
            Data("arStore.json", Query("SELECT rowguid FROM Defaults WITH (NOLOCK) WHERE StoreCompanyName=@storeName", "rowguid", "['6f1c1d2e-0000-4000-8000-0000000000aa']"));
            // Gives the first day, from today through the next 61, that matches due; 62 days
            // covers any weekday and day 15 of the current or next month.
            DateTime First(Func<DateTime, bool> due) => Enumerable.Range(0, 62).Select(d => DateTime.Today.AddDays(d)).First(due);
            // Writes a single schedule row and loads it with Utils.Run before asking for the next
            // date. Each day flag is one character of days, Sunday first. The weekly interval is
            // 1, and the monthly pattern is "Day" only when a monthly day is given.
            DateTime? Next(string pattern, string daily, string days, string monthly, DateTime from)
            {
                Data("db_GetARSchedule.json", Rows("ARStartDate, ARPattern, ARDailyPattern, ARDailyEvery, ARWeeklyEvery, ARWeeklySunday, ARWeeklyMonday, ARWeeklyTuesday, "
                    + "ARWeeklyWednesday, ARWeeklyThursday, ARWeeklyFriday, ARWeeklySaturday, ARMonthlyPattern, ARMonthlyDay",
                    "['', '" + pattern + "', '" + daily + "', '', '1', '" + string.Join("', '", days.Select(d => d.ToString())) + "', '" + (monthly == "" ? "" : "Day") + "', '" + monthly + "']"));
                Utils.Run();
                return Utils.Next(from);
            }
            // A daily schedule is due on the start date itself, so Next includes its from date.
            Assert.Equal(DateTime.Today, Next("Daily", "Every", "0000000", "", DateTime.Today));
            Assert.Equal(First(d => d.DayOfWeek != DayOfWeek.Saturday && d.DayOfWeek != DayOfWeek.Sunday), Next("Daily", "Every Weekday", "0000000", "", DateTime.Today));
            // The flags "1001000" mark Sunday and Wednesday, which shows the Sunday-first order.
            Assert.Equal(First(d => d.DayOfWeek == DayOfWeek.Sunday || d.DayOfWeek == DayOfWeek.Wednesday), Next("Weekly", "", "1001000", "", DateTime.Today));
            Assert.Equal(First(d => d.Day == 15), Next("Monthly", "", "0000000", "15", DateTime.Today));
            // From the 31st, a monthly day of 1 rolls over to the first of the following month.
            Assert.Equal(new DateTime(2025, 2, 1), Next("Monthly", "", "0000000", "1", new DateTime(2025, 1, 31)));
            Assert.Contains("PROC db_GetARSchedule\n    @rowGuid = 6f1c1d2e-0000-4000-8000-0000000000aa", db.Calls());
        }
    }
}
