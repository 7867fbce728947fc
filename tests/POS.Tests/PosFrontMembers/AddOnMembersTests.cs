/*
 * The PosFront and ShoppingCarts members that the add-on (QuariRel) calls, as it calls them,
 * against the SQL Server and web-service stand-ins: the supervisor's approval, the inventory
 * update queue, the customer picker, an order (payment form values, web shop upload, e-mailed
 * invoice), web shop order deletion, the FastBound import, the label queue, the column-matching
 * import and the recalled transaction's lines.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CustomControls;
using POS.Tests.DataLayer;
using POS.Tests.WebServices;
using PosFront;
using QuariRel;
using ShoppingCarts;
using ShoppingCarts.FastBound;
using Xunit;
using static POS.Tests.AddOn.AddOnTest;
using static POS.Tests.Screen;
using static QuariRel.Shared.RestHelperEntity;

namespace POS.Tests.PosFrontMembers
{
    /// <summary>
    /// Tests in the "SqlServer" collection share one SqlServerFixture instance, and xUnit runs them
    /// one after another rather than in parallel.
    /// </summary>
    [Collection("SqlServer")]
    public class AddOnMembersTests
    {
        private const string Guid1 = "6f1c1d2e-0000-4000-8000-000000000001";
        private readonly SqlServerFixture db;
        private readonly WebServicesFixture web;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test. It empties
        /// the call log so db.Calls() holds only that test's calls. It also resets the static
        /// WCMethods settings, so the wrong secret set at the end of the web shop test does not
        /// carry over.
        /// </summary>
        public AddOnMembersTests(SqlServerFixture db, WebServicesFixture web)
        {
            this.db = db;
            this.web = web;
            db.ClearLog();
            // The credentials file and the three static settings below hold the same key and
            // secret, so the web shop upload authenticates against web.Url.
            File.WriteAllText(Path.Combine(web.DataFolder, "woocommerce.json"), "{\"consumer_key\": \"ck_test\", \"consumer_secret\": \"cs_test\"}");
            WCMethods.StoreUrl = web.Url;
            WCMethods.ConsumerKey = "ck_test";
            WCMethods.ConsumerSecret = "cs_test";
        }

        /// <summary>
        /// Registers canned answers for one transaction. Each Query gives the SQL text, a column
        /// list where ":type" marks non-string columns, and one JSON array per row; Rows gives the
        /// columns and rows alone. The other tests check the figures set here.
        /// </summary>
        private void TransactionData()
        {
            // The header total of 9.98 equals the single line's 2 × 4.99, and number 1001 is the
            // one the e-mailed invoice's subject must show.
            db.Data("invoiceHeader.json", Query("select t.TransactionNumber, t.StoreID, t.TransactionTime, t.TransactionTotal, t.InvoiceNote, t.PONumber, dbo.GetCustomerName(t.CustomerID, t.CustomerStoreID) as CustomerName from Transactions t with (nolock) where t.Rowguid = @Rowguid",
                "TransactionNumber:int, StoreID:int, TransactionTime:datetime, TransactionTotal:decimal, InvoiceNote, PONumber, CustomerName", "[1001, 1, \"2024-05-01T10:00:00\", 9.98, \"Thank you\", \"\", \"Lee, Ann\"]"));
            // With Qty 2 and Price 4.99, the recalled-items screen shows the line's amount as
            // 9.98.
            db.Data("lines.json", Query("select td.LineNumber, td.Sku, td.Description, td.Qty, td.Price from TransactionDetails td with (nolock) where td.TransactionsRowguid = @Rowguid order by td.LineNumber",
                "LineNumber:int, Sku, Description, Qty:decimal, Price:decimal", "[1, \"SPIDEY1\", \"Spider-Man #1\", 2, 4.99]"));
            // Customer 7 is the same customer ID that createOrder is given.
            db.Data("wooHeader.json", Query("select t.CustomerID, t.InvoiceNote from Transactions t with (nolock) where t.Rowguid = @Rowguid", "CustomerID:int, InvoiceNote", "[7, \"\"]"));
            db.Data("db_GetCustomerDetailsById.json", Rows("FirstName, LastName, Email, Phone1", "[\"Ann\", \"Lee\", \"ann@shop.test\", \"\"]"));
            // The label queue reads the description and the 4.99 price from this row.
            db.Data("GetSku_BySku.json", Rows("Description, AvgCost:decimal, CurrentPrice:decimal, Price1:decimal, Taxable1:bit, Taxable2:bit, Taxable3:bit",
                "[\"Spider-Man #1\", 2, 4.99, 4.99, false, false, false]"));
        }

        [Fact]
        public void AskSupervisor_TakesASupervisorsCodeWhenTheUserLacksThePermission()
        {
            // The first permission check, made for the current clerk, answers false, which makes
            // askSupervisor ask for a pass code.
            db.Data("db_GetClerkPermission.json", Rows("Allowed:bit", "[false]"));
            db.Data("clerkByCode.json", Query("select ClerkID, StoreID, dbo.GetClerkName(ClerkID, StoreID) as ClerkName from Clerks with (nolock) where PassCode = @PassCode",
                "ClerkID:int, StoreID:int, ClerkName", "[9, 2, \"Sue\"]"));
            // This value shows up as @ClerkID = 5 in the first expected call.
            Users.CurrentUserClerkID = 5;
            // The action runs once frmLogin comes up modal. It switches the permission answer to
            // true before entering the code, so only the second check, made for the clerk found by
            // pass code (9 in store 2), is allowed.
            using (User<frmLogin>(login =>
            {
                db.Data("db_GetClerkPermission.json", Rows("Allowed:bit", "[true]"));
                login.Controls.Find("txtPassCode", true)[0].Text = "4321";
                Click(login, "btnOk");
            }))
                Assert.True(SharedMethods.askSupervisor("040101000000", false, "View transaction"));
            // Expected order: check the current clerk, look up the clerk by the typed pass code,
            // then check that clerk with the store ID from the lookup row.
            Assert.Equal("PROC db_GetClerkPermission\n    @ClerkID = 5\n    @ClerkStoreID = 0\n    @PermissionCode = 040101000000"
                + "\nQUERY select ClerkID, StoreID, dbo.GetClerkName(ClerkID, StoreID) as ClerkName from Clerks with (nolock) where PassCode = @PassCode\n    @PassCode = 4321"
                + "\nPROC db_GetClerkPermission\n    @ClerkID = 9\n    @ClerkStoreID = 2\n    @PermissionCode = 040101000000", db.Calls());
        }

        [Fact]
        public void UpdateInventoryThread_RecountsEachQueuedSkuInTheBackground()
        {
            SharedMethods.updateInventoryThread("A1");
            SharedMethods.updateInventoryThread("B2");
            // The condition waits for the second UpdateSkusQuickColumns call, the last call made
            // for B2, so both queued skus have been handled before the log is compared.
            string calls = db.CallsWhen(c => Regex.Matches(c, "UpdateSkusQuickColumns").Count >= 2);
            // For each sku in the order queued, the reset procedure comes first and then the
            // quick-columns query; TrimEnd drops the final newline so the text matches the log.
            Assert.Equal(string.Concat(new[] { "A1", "B2" }.Select(sku => "PROC ResetInventoryQuantitiesBySku\n    @Sku = " + sku
                + "\nQUERY exec UpdateSkusQuickColumns @Sku\n    @Sku = " + sku + "\n")).TrimEnd(), calls);
        }

        [Fact]
        public void CustomerPicker_ListsTheCustomers_AndHandsBackTheChosenOne()
        {
            // The second customer has empty names, so the list shows its e-mail instead of "Last,
            // First".
            db.Data("db_GetAllCustomers.json", Rows("CustomerID:int, FirstName, LastName, Email, StoreID:int",
                "[7, \"Ann\", \"Lee\", \"ann@shop.test\", 1]", "[8, \"\", \"\", \"bob@shop.test\", 2]"));
            var chosen = new List<string>();
            using (var picker = new frmPointOfSaleCustomers(false))
            {
                picker.Selected += (customerID, storeID, name) => chosen.Add(customerID + "/" + storeID + " " + name);
                picker.Canceled += () => chosen.Add("canceled");
                // The preselection "2-8" comes back from Selected as customer 8 in store 2, so the
                // text holds the store first and the customer second.
                picker.preSelectedCustID = "2-8";
                picker.Load_CustomerList(false);
                // Select is clicked without choosing a row, so the result can only come from the
                // preselected customer; the dialog then returns OK.
                using (User<frmPointOfSaleCustomers>(f => Click(f, "btnCustomerSelect")))
                    Assert.Equal(DialogResult.OK, picker.ShowDialog());
                Assert.Equal(new[] { "Lee, Ann", "bob@shop.test" }, ((ListView)picker.Controls.Find("ltvCustomers", true)[0]).Items.Cast<ListViewItem>().Select(i => i.Text));
            }
            // Exactly one Selected event fired and Canceled did not.
            Assert.Equal(new[] { "8/2 bob@shop.test" }, chosen);
        }

        [Fact]
        public void CreateOrder_SavesThePaymentFormsValues_UploadsTheOrder_AndEmailsTheInvoice()
        {
            // From here on, mail is written as .eml files into web.MailFolder, where the last
            // assertions read it.
            web.UseForMail();
            TransactionData();
            CustomerInfo.SetCustomerEmail("ann@shop.test");
            // With no actions given, every modal window that comes up is closed at once and its
            // text is added to boxes.Seen.
            var boxes = User<Form>();
            var items = new List<SubscriptionItems> { new SubscriptionItems { Id = "3", Sku = "SPIDEY1", SeriesNo = "SPIDEY", Description = "Spider-Man", Qty = 2, Price = "9.98" } };
            // Utils is internal to the add-on (its InternalsVisibleTo item takes no effect while GenerateAssemblyInfo is off).
            using (boxes)
                typeof(CustomerInfo).Assembly.GetType("QuariRel.Utils").GetMethods().Single(m => m.Name == "createOrder" && m.GetParameters().Length == 12)
                    .Invoke(null, new object[] { items, 7, 1, true, false, false, false, 0, 0, false, "Special Order", false });
            // No message box or other modal window came up during createOrder.
            Assert.Empty(boxes.Seen);
            string calls = db.Calls();
            // InsertTransaction ran with empty Memo, InvoiceNote and PONumber, which are the
            // payment form's values here. The pattern allows other parameters between them but
            // keeps this order.
            Assert.Matches(@"PROC InsertTransaction\n(    .*\n)*    @Memo = \n    @InvoiceNote = \n(    .*\n)*    @PONumber = \n", calls);
            // The header query used for the web shop upload ran, so the order was uploaded.
            Assert.Contains("QUERY select t.CustomerID, t.InvoiceNote from Transactions", calls);
            Assert.DoesNotContain("db_InsertLogs", calls);
            // Single picks the only mail whose subject carries invoice number 1001 from the header
            // row, and fails if there is none or more than one.
            string mail = File.ReadAllText(Directory.GetFiles(web.MailFolder, "*.eml").Single(f => File.ReadAllText(f).Contains("Subject: Invoice #1001")));
            Assert.Contains("To: ann@shop.test", mail);
            // The body starts after the first blank line (CRLF CRLF) and is Base64 of UTF-8 HTML.
            // It must hold a table row with the line's sku, description and quantity 2.
            Assert.Contains("<td>SPIDEY1</td><td>Spider-Man #1</td><td>2</td>", Encoding.UTF8.GetString(Convert.FromBase64String(mail.Substring(mail.IndexOf("\r\n\r\n") + 4))));
        }

        [Fact]
        public void WebShopOrder_IsCreatedAndDeleted_AnUnknownOneIsRefusedWithTheShopsMessage()
        {
            TransactionData();
            // The upload returns the shop's new order ID, which is then used for the deletes.
            int id = Convert.ToInt32(WCMethods.uploadWooCommerceOrder(Guid1, false, "1001"));
            Assert.True(WCMethods.deleteOrder(id));
            // A second delete of the same ID throws an exception carrying the shop's "Invalid ID"
            // message.
            Assert.Contains("Invalid ID", Assert.ThrowsAny<Exception>(() => WCMethods.deleteOrder(id)).Message);
            // With a secret that does not match the credentials file, the upload must throw; the
            // next test's constructor puts the right secret back.
            WCMethods.ConsumerSecret = "wrong";
            Assert.ThrowsAny<Exception>(() => WCMethods.uploadWooCommerceOrder(Guid1, false, "1001"));
        }

        [Fact]
        public void FastBoundItems_AreImportedPageByPage_ExceptDisposedOnes()
        {
            // 101 items on two pages, held only the first and the last.
            File.WriteAllText(Path.Combine(web.DataFolder, "fastbound-items.json"), "[" + string.Join(",", Enumerable.Range(1, 101).Select(i =>
                "{\"itemNumber\": \"FB" + i + "\", \"serial\": \"S" + i + "\", \"manufacturer\": \"Acme\", \"model\": \"M" + i + "\", \"disposed\": " + (i % 100 != 1 ? "true" : "false") + ", \"price\": 500}")) + "]");
            // The API address and account are static settings that downloadFastBoundProducts
            // reads.
            FastBoundMethods.ApiUrl = web.Url + "fastbound/";
            FastBoundMethods.Account = "store";
            // imported is passed by ref and ends as the number of items inserted; boxes counts the
            // modal windows closed.
            int imported = 0, boxes = 0;
            using (User<Form>(box => { boxes++; box.Close(); }))
                FastBoundMethods.downloadFastBoundProducts(true, true, DateTime.Now, ref imported);
            // Only items 1 and 101 have "disposed": false, so two are imported; one message box
            // comes up.
            Assert.Equal(2, imported);
            Assert.Equal(1, boxes);
            string calls = db.Calls();
            // Inserts follow page order: FB1 from the first page, then FB101 from the second.
            Assert.Equal(new[] { "FB1", "FB101" }, Regex.Matches(calls, @"QUERY insert into Skus.*\n    @Sku = (\w+)").Cast<Match>().Select(m => m.Groups[1].Value));
            // The description joins manufacturer and model ("Acme" + "M101"), the product number
            // is empty, and the price is the item's 500.
            Assert.Contains("    @Sku = FB101\n    @Description = Acme M101\n    @ProductNumber = \n    @Price = 500\n", calls);
            // The serial is stored as a separate name/value pair.
            Assert.Contains("    @name = Serial Number\n    @value = S101\n", calls);
        }

        [Fact]
        public void PrintLabels_QueuesALabelPerSkuAsTheAddOnAddsThem()
        {
            TransactionData();
            using (var labels = new frmPrintLabels("", false))
            {
                // The list is emptied first, so Items[0] is the label this test adds.
                labels.ltvLabelItems.Items.Clear();
                labels.ctrlAddItem.Sku = "SPIDEY1";
                // The copies box's minimum is 0 while AddLableQty(1) and the add click run, and is
                // put back to 1 afterwards.
                labels.ctrlAddItem.nudItemCopies.Minimum = 0;
                labels.AddLableQty(1);
                labels.ctrlAddItem.cbtAddItem_Click(this, null);
                labels.ctrlAddItem.nudItemCopies.Minimum = 1;
                // Columns: sku, description, price 4.99 formatted as currency in the current
                // culture, an empty column, and 1 copy from AddLableQty(1).
                Assert.Equal(new[] { "SPIDEY1", "Spider-Man #1", 4.99m.ToString("C2"), "", "1" }, labels.ltvLabelItems.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text));
            }
        }

        [Fact]
        public void ImportMatchColumns_LoadsTheFileIntoTheTableByMatchingNames()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".csv");
            // The quoted "Lee, Ann" stays one field despite its comma, and arrives whole as @p1.
            File.WriteAllText(file, "MemberID,First Name,Email\n12,\"Lee, Ann\",ann@shop.test\n");
            // The table's columns in ordinal order are MemberID, FirstName, LastName, Email, which
            // makes them positions 0 to 3.
            db.Data("columns.json", Query("select COLUMN_NAME from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME = @Table order by ORDINAL_POSITION",
                "COLUMN_NAME", "[\"MemberID\"]", "[\"FirstName\"]", "[\"LastName\"]", "[\"Email\"]"));
            using (var match = new frmImportMatchColumns("TEMP_DefaultSubscriber", 42, file))
            using (User<frmImportMatchColumns>(f => Click(f, "btnMatchOK")))
                Assert.Equal(DialogResult.OK, match.ShowDialog());
            File.Delete(file);
            // "First Name" is matched to FirstName. Each parameter takes its number from the table
            // column's position, so Email is @p3. LastName (@p2) has no file column and is left
            // out. The t1 prefix marks calls in one database transaction, which ends with COMMIT.
            Assert.Contains("t1 QUERY insert into [TEMP_DefaultSubscriber] ([MemberID], [FirstName], [Email]) values (@p0, @p1, @p3)\n    @p0 = 12\n    @p1 = Lee, Ann\n    @p3 = ann@shop.test\nt1 COMMIT", db.Calls());
        }

        [Fact]
        public void RecallItemsDetails_ShowsTheSelectedTransactionsLines()
        {
            TransactionData();
            var transactions = new CustomListView();
            _ = transactions.Handle; // as on the add-on's screen, where the list is shown
            // The Tag's fifth entry carries the rowguid that TransactionData's queries filter on,
            // and the item is selected because the details screen reads the selected transaction.
            transactions.Items.Add(new ListViewItem("Special Order") { Tag = new[] { "", "", "", "", Guid1 } }).Selected = true;
            using (var details = new frmPointOfSaleRecallItemsDetails())
            {
                // Setting SourcelistView alone fills ltvItems; no dialog is shown.
                details.SourcelistView = transactions;
                // Columns: line number, sku, description, quantity 2, price 4.99 and the amount 2
                // × 4.99 = 9.98.
                Assert.Equal(new[] { "1", "SPIDEY1", "Spider-Man #1", "2", "4.99", "9.98" },
                    ((ListView)details.Controls.Find("ltvItems", true)[0]).Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text));
            }
        }
    }
}
