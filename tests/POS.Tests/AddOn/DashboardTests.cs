/*
 * The customer dashboard's jobs, through its own buttons: the customer's subscriptions and
 * postings with their edits, deletions and voids saved; the postings put on a new purchase order;
 * the AR payment link e-mailed; the list printed; and a subscriber list imported from a file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using POS.Tests.DataLayer;
using POS.Tests.WebServices;
using QuariRel;
using Xunit;
using static POS.Tests.Screen;

namespace POS.Tests.AddOn
{
    [Collection("SqlServer")]
    public class DashboardTests : AddOnTest
    {
        /// <summary>
        /// Fixed GUIDs give each subscription and posting an id that the asserts can find again in
        /// the logged parameters.
        /// </summary>
        private const string Sub1 = "6f1c1d2e-0000-4000-8000-000000000021", Sub2 = "6f1c1d2e-0000-4000-8000-000000000022";
        private const string Posting = "6f1c1d2e-0000-4000-8000-000000000031", SpecialOrder = "6f1c1d2e-0000-4000-8000-000000000032";

        /// <summary>
        /// Every test starts with this licence key and these data files; Data records each file so
        /// that Dispose resets it after the test.
        /// </summary>
        public DashboardTests(SqlServerFixture db, WebServicesFixture web) : base(db, web)
        {
            CustomerInfo.SetlicenseKey("DASH-KEY");
            // Two customers; the dashboard is expected to list only Ann, the one with an e-mail
            // address.
            Data("db_GetAllCustomers.json", Rows("CustomerID, FirstName, LastName, Email", "['7', 'Ann', 'Lee', 'ann@shop.test']", "['9', 'No', 'Mail', '']"));
            Data("db_GetCustomerByEmail.json", Customer("CustomerID=7", "StoreID=2", "Email=ann@shop.test", "AR=12.5"));
            // BagBoard=1 and ContactMethod=Phone are expected back unchanged in the customer save.
            Data("db_GetCustomerDetailsById.json", Customer("CustomerID=7", "StoreID=2", "Email=ann@shop.test", "FirstName=Ann", "LastName=Lee", "BagBoard=1", "ContactMethod=Phone"));
            Data("db_GetSubscriptions.json", Rows("Id, SeriesCode, Description, Qty:int, MainCvr, StdVar, CardVar, EditVar, StartIssue, EndIssue, PostSubIssue, DateCreated:datetime",
                "['" + Sub1 + "', 'SPIDEY', 'Spider', 1, '1', '0', '0', '0', '1', '0', '0', '2024-05-01T00:00:00']",
                "['" + Sub2 + "', 'BATS', 'Bats', 1, '1', '0', '0', '0', '1', '0', '0', '2024-05-01T00:00:00']"));
            // One row has status Subscription and goes to the postings grid; the other is
            // OnSpecialOrder and goes to the special-order grid.
            Data("db_GetOrdersByTransactionType.json", Rows("Rowguid, TransactionNumber, Qty:int, Productnumber, Description, ItemStatus",
                "['" + Posting + "', '1001', 2, 'SPIDEY1', 'Spider #1', 'Subscription']", "['" + SpecialOrder + "', '1002', 1, 'BATS1', 'Bats #1', 'OnSpecialOrder']"));
        }

        /// <summary>
        /// Searches the whole control tree by name, so it finds grids nested in panels or tabs.
        /// </summary>
        private static DataGridView Grid(Form form, string name) => (DataGridView)form.Controls.Find(name, true)[0];

        [Fact]
        public void Dashboard_ShowsTheCustomersSubscriptionsAndPostings_AndSavesEditsDeletionsAndVoids()
        {
            using (var dashboard = new frmCustomerDashboard())
            using (var user = User<Form>())
            {
                dashboard.Show();
                Assert.Equal(new[] { "Lee, Ann" }, ((ComboBox)dashboard.Controls.Find("cbCustomerList", true)[0]).Items.Cast<object>().Select(i => i.ToString()));
                Assert.Equal("7 - Lee, Ann", dashboard.Controls.Find("lblAccNumber", true)[0].Text);
                DataGridView subscriptions = Grid(dashboard, "dataGridViewSubscriptions"), postings = Grid(dashboard, "dataGridViewSubPostrings"), orders = Grid(dashboard, "dataGridViewSpecialOrdPosting");
                // Checks that two subscription rows are shown, that the single posting is SPIDEY1
                // and that the single special order is BATS1.
                Assert.Equal((2, "SPIDEY1", "BATS1"), (subscriptions.Rows.Count, postings.Rows.Cast<DataGridViewRow>().Single().Cells["ColumnSubPostItem"].Value, orders.Rows.Cast<DataGridViewRow>().Single().Cells["ColumnSplOrdPostItem"].Value));
                ((CheckBox)dashboard.Controls.Find("chkStdVarAll", true)[0]).Checked = true;
                // SPIDEY's start issue becomes 5, BATS is ticked for deletion, and both postings
                // are ticked as void.
                subscriptions.Rows[0].Cells["SubColumnStartIssue"].Value = "5";
                subscriptions.Rows[1].Cells["SubColumnDelete"].Value = true;
                postings.Rows[0].Cells["ColumnSubPostVoid"].Value = true;
                orders.Rows[0].Cells["ColumnSplOrdPostVoid"].Value = true;
                foreach (string button in new[] { "btnDeleteSeries", "btnVoidSubs", "btnVoidSOs" })
                    Click(dashboard, button);
                // The log is cleared after the three buttons, so the deletion and voids are only
                // expected among the calls Save makes.
                db.ClearLog();
                Click(dashboard, "btnSave");
                Assert.Equal(new[] { "Success: Records updated successfully." }, user.Seen);
            }
            var customer = Sent("db_UpdateCustomerAttributeValues").Single();
            // Expects customer 7, bag-board 1 from the details row, standard variants 1 from the
            // ticked check box, and contact method Phone.
            Assert.Equal("7/1/1/Phone", customer["@CustomerID"] + "/" + customer["@IsBagBoard"] + "/" + customer["@IsStdVarAll"] + "/" + customer["@ContactMethod"]);
            // Only the ticked BATS subscription is deleted.
            Assert.Equal(Sub2 + "/BATS", string.Join(" ", Sent("db_deleteSubscription").Select(c => c["@rowGUID"] + "/" + c["@SeriesCode"])));
            // Each void is saved as quantity 0, the posting first and then the special order.
            Assert.Equal(new[] { Posting + "/0", SpecialOrder + "/0" }, Sent("db_UpdateSubscriptionQty").Select(c => c["@rowGuid"] + "/" + c["@Qty"]));
            // Only SPIDEY's attributes are saved, with start issue 5; the deleted BATS row gets no
            // update.
            Assert.Equal("SPIDEY/5", string.Join(" ", Sent("[db_UpdateSubscriptionAttributes]").Select(c => c["@SeriesCode"] + "/" + c["@StartIssue"])));
        }

        [Fact]
        public void PostOrders_PutsThePostingsOnANewPurchaseOrder()
        {
            // The output parameters supply the new order's name, PO-1001, and its id, 55.
            Data("getNextPatternNumber.json", "{ \"output\": { \"@NewSku\": \"PO-1001\" } }");
            Data("InsertInventoryOrder.json", "{ \"output\": { \"@InventoryOrderID\": 55 }, \"return\": 0 }");
            using (var dashboard = new frmCustomerDashboard())
            using (User<Form>())
            {
                dashboard.Show();
                db.ClearLog();
                Click(dashboard, "btnPostSpcOrders");
            }
            Assert.Equal("PO-1001", Sent("InsertInventoryOrder").Single()["@InventoryOrderName"]);
            // Only the SPIDEY1 posting, quantity 2, is added to order 55. The quantity is parsed
            // as a decimal and printed with "0", so a logged "2.0000" reads "2".
            Assert.Equal("55/SPIDEY1/2", string.Join(" ", Sent("InsertInventoryOrderItem").Select(c => c["@InventoryOrderID"] + "/" + c["@Sku"] + "/" + decimal.Parse(c["@Qty"]).ToString("0"))));
            // From the first "t1 BEGIN" line to the end, the log must show the transaction
            // opening, an UpdateInventoryOrder_Clerk call with its parameter lines, and the commit
            // as the last line.
            Assert.Matches(@"^t1 BEGIN TRANSACTION\n(.*\n)*t1 PROC UpdateInventoryOrder_Clerk\n(    .*\n)*t1 COMMIT TRANSACTION$", Calls().Substring(Calls().IndexOf("t1 BEGIN")));
        }

        [Fact]
        public void PaymentLink_IsEmailedToTheCustomer_AndTheListIsPrinted()
        {
            // After this call the test reads the sent message back as an .eml file from
            // web.MailFolder.
            web.UseForMail();
            Data("arLink.json", Query("select dbo.getAttribute('Stores', @storeID,'AR Payment URL') as ARPaymentURL", "ARPaymentURL", "['https://pay.shop.test/ar']"));
            // The customer's rowguid becomes the invoice id, so the link is the store's AR URL
            // plus "?InvoiceID=" and Sub1.
            Data("arCustomer.json", Query("select rowguid from Customers with (nolock) where CustomerID = @customerID and StoreID = @storeID", "rowguid", "['" + Sub1 + "']"));
            using (var dashboard = new frmCustomerDashboard())
            using (var user = User<Form>())
            {
                dashboard.Show();
                dashboard.Controls.Find("btnSendInvoice", true)[0].Visible = true; // hidden by the designer
                Click(dashboard, "btnSendInvoice");
                Click(dashboard, "btnPrintSubList");
                // Sending the link and printing the list together raise exactly one message.
                Assert.Single(user.Seen);
            }
            // The folder may hold mail from other tests, so the message is chosen by its
            // "Outstanding AR Transactions 7 ---" text, where 7 is the customer id.
            string mail = File.ReadAllText(Directory.GetFiles(web.MailFolder, "*.eml").Single(f => File.ReadAllText(f).Contains("Outstanding AR Transactions 7 ---")));
            Assert.Contains("To: ann@shop.test", mail);
            Assert.Contains("<a href='https://pay.shop.test/ar?InvoiceID=" + Sub1 + "'>", mail);
        }

        [Fact]
        public void SubscriptionList_IsEmailedDirectlyToTheAddressGiven()
        {
            web.UseForMail();
            // Two dialog handlers: one presses "Direct" on a message box, the other enters the
            // address and presses the address form's accept button.
            using (var dashboard = new frmCustomerDashboard())
            using (User<Form>(box => box.Controls.OfType<Button>().Single(b => b.Text == "Direct").PerformClick(),
                address => { address.Controls.Find("txtEmail", true)[0].Text = "list@shop.test"; ((Button)address.AcceptButton).PerformClick(); }))
            {
                dashboard.Show();
                Click(dashboard, "btnEmailSubList");
                // Contains rather than Single, because the shared mail folder may hold other
                // messages; the subject is the dashboard's title followed by " ---".
                Assert.Contains(Directory.GetFiles(web.MailFolder, "*.eml"), f => File.ReadAllText(f).Contains("To: list@shop.test") && File.ReadAllText(f).Contains("Subject: " + dashboard.Text + " ---"));
            }
        }

        [Fact]
        public void ImportSubscribers_SubscribesEachListedMemberToTheirSeries_AndOrdersTheIssues()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".csv");
            File.WriteAllText(file, "MemberID,FirstName,LastName,Email,SeriesCode\nM7,Ann,Lee,ann@shop.test,SPIDEY\n");
            // The import table's columns are the file's five plus SeriesName.
            Data("columns.json", Query("select COLUMN_NAME from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME = @Table order by ORDINAL_POSITION",
                "COLUMN_NAME", "['MemberID']", "['FirstName']", "['LastName']", "['Email']", "['SeriesCode']", "['SeriesName']"));
            Data("importRows.json", Query("select * from TEMP_DefaultSubscriber where [ErrMsg] IS NULL", "MemberID, FirstName, LastName, Email, SeriesCode, SeriesName",
                "['M7', 'Ann', 'Lee', 'ann@shop.test', 'SPIDEY', '']"));
            // The customer's MemberID M7 matches the member in the file.
            Data("db_GetCustomerDetails.json", Customer("CustomerID=7", "StoreID=2", "Email=ann@shop.test", "MemberID=M7"));
            Data("series.json", Query("select Id,SeriesContent from Series WITH (NOLOCK) where SeriesCode=@SeriesCode", "Id, SeriesContent", "['g1', 'Spider']"));
            // The issue's FOC date is ten days from today, in MM/dd/yyyy, so it stays in the
            // future whenever the test runs.
            Data("db_GetSubscriptionBySeriesCodeByCustomer.json", Rows("Id, _Id, Description, SeriesCode, sku, price, Qty, foc_date, ship_date, variantType, QtyOnhand:int",
                "['1', 'g1', 'Spider #1', 'SPIDEY', 'SPIDEY1', '3.99', '1', '" + DateTime.Today.AddDays(10).ToString("MM/dd/yyyy") + "', '', 'main', 0]"));
            try
            {
                using (var dashboard = new frmCustomerDashboard())
                using (var user = User<Form>(f => ChooseFile(f, file), f => Click(f, "btnMatchOK")))
                {
                    dashboard.Show();
                    db.ClearLog();
                    // As the import menu item does (btnImport's menu, for users with the import permission).
                    typeof(frmCustomerDashboard).GetMethod("ImportSubscriberList", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new[] { typeof(object), typeof(EventArgs) }, null)
                        .Invoke(dashboard, new object[] { new MenuItem("Import Subscriber List"), EventArgs.Empty });
                    // The last message the user saw must report the import finished with 0 errors.
                    Assert.StartsWith("Done: The Default customer With Active Subscriptions file importing process finished with 0 errors.", user.Seen.Last());
                }
            }
            finally
            {
                File.Delete(file);
                // Removes any TEMP_DefaultSubscriber*.txt files left at the file-system root.
                foreach (string log in Directory.GetFiles("/", "TEMP_DefaultSubscriber*.txt"))
                    File.Delete(log);
            }
            Assert.Contains("SPIDEY", Sent("db_InsertCustomerSeriesCode").Select(c => c["@SeriesCode"]));
            // Distinct allows several logged transaction lines for the sku, but SPIDEY1 must be
            // the only sku among them.
            Assert.Equal(new[] { "SPIDEY1" }, Sent("InsertTransactionDetails").Select(c => c["@Sku"]).Distinct());
        }
    }
}
