/*
 * The add-on's series screens, driven through their own buttons on the stand-ins' data: adding a
 * series or a group of series, special orders, the batch subscription entry with its order and
 * confirmation, series groups, primary distributors, and the variant screens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using POS.Tests.DataLayer;
using POS.Tests.WebServices;
using QuariRel;
using Xunit;
using static POS.Tests.Screen;

namespace POS.Tests.AddOn
{
    /// <summary>
    /// Runs in the "SqlServer" collection, one test at a time with the other classes in it.
    /// </summary>
    [Collection("SqlServer")]
    public class SeriesFormsTests : AddOnTest
    {
        /// <summary>
        /// Every test starts with customer 7 at store 2, a licence key, and that customer's e-mail
        /// and name. The three flags set through SetIsStdVar, SetIsCardVar and SetPostSubIssues are
        /// all false.
        /// </summary>
        public SeriesFormsTests(SqlServerFixture db, WebServicesFixture web) : base(db, web)
        {
            CustomerInfo.SetlicenseKey("SERIES-KEY");
            CustomerInfo.SetCustomerAcctNo("7");
            CustomerInfo.SetStoreID(2);
            CustomerInfo.SetCustomerEmail("ann@shop.test");
            CustomerInfo.SetCustomerName("Lee, Ann");
            CustomerInfo.SetIsStdVar(false);
            CustomerInfo.SetIsCardVar(false);
            CustomerInfo.SetPostSubIssues(false);
        }

        /// <summary>
        /// Searches the whole control tree by name. A missing grid throws IndexOutOfRangeException,
        /// because Find then returns an empty array.
        /// </summary>
        private static DataGridView Grid(Form form, string name) => (DataGridView)form.Controls.Find(name, true)[0];

        /// <summary>
        /// Renders each call of proc as SeriesCode/Qty/StatusTypeId, space-separated and in call
        /// order, for example "SPIDEY/2/210".
        /// </summary>
        private string Series(string proc) => string.Join(" ", Sent(proc).Select(c => c["@SeriesCode"] + "/" + c["@Qty"] + "/" + c["@StatusTypeId"]));

        [Fact]
        public void AddSeries_SubscribesTheCustomerToTheChosenSeries_OrToEachSeriesOfAGroup()
        {
            Data("db_GetCategoryList.json", Rows("category, categoryName, ParentClassID", "['c1', 'Comics', '']"));
            // Three rows are loaded: a full series, a row G7 with no _Id, and a row g9 with no
            // series code.
            Data("db_GetSeriesList.json", Rows("_Id, SeriesCode, Description, CategoryName, Frequency, Qty",
                "['g1', 'SPIDEY', '<b>Spider</b>&nbsp;Man', 'Comics', 'Monthly', '2']", "['', 'G7', 'Heroes', '', '', '1']", "['g9', '', 'No code', '', '', '1']"));
            // The group's series are BATS and SUPES, each with no quantity of its own.
            Data("db_getUserDefinedSeriesAlreadyInGroup.json", Rows("Id, SeriesCode, Description", "['g2', 'BATS', 'Bats']", "['g3', 'SUPES', 'Supes']"));
            using (var add = new frmPopupAddSeries())
            using (var user = User<Form>())
            {
                add.Show();
                DataGridView grid = Grid(add, "dataGridViewAddSeries");
                // Only the first two rows are listed, and the description's markup is dropped,
                // with its &nbsp; becoming a space.
                Assert.Equal(new[] { "SPIDEY Spider Man", "G7 Heroes" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + " " + r.Cells[2].Value));
                db.ClearLog();
                // Each row is selected alone and added with its own click, and each click shows
                // one "Add Series" window.
                foreach (int row in new[] { 0, 1 })
                {
                    grid.ClearSelection();
                    grid.Rows[row].Selected = true;
                    Click(add, "btnSelect");
                }
                Assert.Equal(new[] { "Add Series", "Add Series" }, user.Seen.Select(w => w.Split(':')[0]));
            }
            // SPIDEY is subscribed with its quantity of 2, and the G7 row adds each series of the
            // group with quantity 1; all of them get status 210.
            Assert.Equal("SPIDEY/2/210 BATS/1/210 SUPES/1/210", Series("db_InsertCustomerSeriesCode"));
            // The first attribute saved carries the series code SPIDEY.
            Assert.Equal("SPIDEY", Sent("SetAttribute").First()["@value"]);
        }

        [Fact]
        public void SpecialOrders_AddsTheSelectedSeriesWithTheirQuantities_AndOpensTheOrder()
        {
            Data("db_GetSeriesList.json", Rows("_Id, SeriesCode, Description", "['g1', 'SPIDEY', 'Spider']", "['g2', 'BATS', 'Bats']"));
            // The form is opened as if it were called from "SpecialOrders".
            CustomerInfo.SetCallFrom("SpecialOrders");
            using (var orders = new frmPopupAddSpecialOrders())
            using (var user = User<Form>())
            {
                orders.Show();
                DataGridView grid = Grid(orders, "dgvSeries");
                grid.Rows[0].Selected = grid.Rows[1].Selected = true;
                // Both series are selected, the second with quantity 0, which the first Add
                // rejects with an "Invalid" window.
                grid.Rows[1].Cells["ColumnQty"].Value = "0";
                Click(orders, "btnAdd");
                grid.Rows[1].Cells["ColumnQty"].Value = "3";
                // Clears the log so that only the calls from the second Add, with quantity 3, are
                // checked.
                db.ClearLog();
                Click(orders, "btnAdd");
                Click(orders, "btnCreateOrder");
                // The windows appear in this order: the rejection, the add's message, then the
                // order's window.
                Assert.Equal(new[] { "Invalid", "Special Orders", "Create Special Order" }, user.Seen.Select(w => w.Split(':')[0].Trim()));
            }
            // Both series are added with status 203, SPIDEY with quantity 1; sorting the results
            // makes the check independent of insert order.
            Assert.Equal("SPIDEY/1/203 BATS/3/203", string.Join(" ", Series("db_InsertCustomerSeriesCode").Split(' ').OrderByDescending(s => s)));
            // Opening the order creates no transaction.
            Assert.Empty(Sent("InsertTransaction"));
        }

        [Fact]
        public void BatchEntry_SubscribesTheNewSeries_ThenOrdersTheTickedIssuesOnConfirmation()
        {
            // The customer already holds BATS, so only Spider is offered as available.
            Data("db_GetSubscriptions.json", Rows("Id, Description, SeriesCode, Qty", "['s9', 'Bats', 'BATS', '1']"));
            Data("db_GetSeriesList.json", Rows("_Id, Description, SeriesCode, Frequency", "['g1', 'Spider', 'SPIDEY', 'Monthly']", "['g2', 'Bats', 'BATS', 'Monthly']"));
            // The existence check reports that the new subscription does not exist yet.
            Data("db_CheckIfSubscriptionExist.json", "{ \"output\": { \"@IsExist\": 0 } }");
            // One SPIDEY issue priced at 3.99, whose FOC date is ten days ahead, written as
            // MM/dd/yyyy.
            Data("db_GetSubscriptionBySeriesCodeByCustomer.json", Rows("Id, _Id, Description, SeriesCode, sku, price, Qty, foc_date, ship_date, variantType, QtyOnhand:int",
                "['1', 'g1', 'Spider #1', 'SPIDEY', 'SPIDEY1', '3.99', '1', '" + DateTime.Today.AddDays(10).ToString("MM/dd/yyyy") + "', '', 'main', 0]"));
            Data("db_GetOrderListBySeriesId.json", Rows("OrderName", "['PO-1']"));
            Data("db_GetCustomerDetailsById.json", Customer("CustomerID=7", "Email=ann@shop.test"));
            // Each click waits for this tick of the user's timer to end, as the dialog it opens needs the
            // timer; the order form, which the confirmation closed, is closed again (Mono keeps a
            // modal form open that was closed while its own dialog was up).
            using (var user = User<Form>(f => f.BeginInvoke((Action)(() => { Click(f, "btnCSOPost"); f.Close(); })), f => f.BeginInvoke((Action)(() => Click(f, "btnCSOCYes")))))
            using (var batch = new frmBatchSubEntry(null))
            {
                batch.Show();
                Assert.Equal(new[] { "Spider" }, Grid(batch, "dgvBSEAvailableSeries").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["columnDescription"].Value));
                Grid(batch, "dgvBSEAvailableSeries").Rows[0].Selected = true;
                Click(batch, "btnBSEBack"); // ">", to the subscribed series
                db.ClearLog();
                // Ok leads to the order window first and then to the confirmation window, and each
                // one is answered by the handlers given to User.
                Click(batch, "btnBSEOk");
                Assert.StartsWith("Create Subscription Order:", user.Seen[0].Trim());
                Assert.Contains("This will create a special order for selected subscriptions.", user.Seen[1]);
            }
            // BATS and SPIDEY are subscribed with status 210, and then the order adds SPIDEY again
            // with status 203.
            Assert.Equal("BATS/1/210 SPIDEY/1/210 SPIDEY/1/203", Series("db_InsertCustomerSeriesCode"));
            // There are two non-empty transactions, one of type 203 and one of type 210, each with
            // one item at 3.99. The "0.##" format turns a total such as 3.9900 into 3.99.
            Assert.Equal(new[] { "203: 1 items 3.99", "210: 1 items 3.99" }, Sent("InsertTransaction").Where(c => c["@TotalItems"] != "0")
                .Select(c => c["@TransactionTypeID"] + ": " + c["@TotalItems"] + " items " + decimal.Parse(c["@TransactionTotal"]).ToString("0.##")));
        }

        [Fact]
        public void SeriesGroup_ListsTheGroupsSeries_AndSavesTheMoves()
        {
            // The form is opened for "DC", which the saves below send as group code 2.
            Data("db_getUserDefinedSeriesGroups.json", Rows("Code, Description", "['1', 'Marvel']", "['2', 'DC']"));
            Data("db_getAvailableSeriesByGroup.json", Rows("Description, SeriesCode", "['Bats', 'BATS']", "['Supes', 'SUPES']"));
            // The group already holds SPIDEY.
            Data("db_getUserDefinedSeriesAlreadyInGroup.json", Rows("Description, SeriesCode", "['Spider', 'SPIDEY']"));
            using (var user = User<Form>())
            using (var group = new frmGroupSubscriptionMaintenance("DC"))
            {
                group.Show();
                var available = (ListView)group.Controls.Find("ltvAvailSeries", true)[0];
                Assert.Equal(new[] { "Bats", "Supes" }, available.Items.Cast<ListViewItem>().Select(i => i.Text));
                // Supes is selected and moved forward into the group.
                available.Items[1].Selected = true;
                db.ClearLog();
                Click(group, "btnGSMForward");
                Click(group, "btnGSMJumpTo"); // the reload leaves out what was moved but not saved
                Assert.Equal(new[] { "Bats" }, available.Items.Cast<ListViewItem>().Select(i => i.Text));
                // OK saves the group's list and reports success.
                Click(group, "btnGSMOK");
                Assert.Equal(new[] { "Success: Records updated successfully." }, user.Seen);
            }
            // The save adds every series now in the group, SPIDEY and SUPES. It also sends one
            // delete that names both series as a quoted, comma-separated list.
            Assert.Equal(new[] { "2/SPIDEY", "2/SUPES" }, Sent("db_AddSeriesToGroup").Select(c => c["@GroupCode"] + "/" + c["@SeriesCode"]));
            Assert.Equal("'SPIDEY', 'SUPES'", Sent("db_DeleteSeriesToGroup").Single()["@SeriesCodeIds"]);
        }

        [Fact]
        public void PrimaryDistributor_SavesTheVendorChosenForEachManufacturer()
        {
            Data("db_getSeasons.json", Rows("SeasonID, Season", "['5', 'Marvel']", "['6', 'DC']"));
            // Season names fill the manufacturer column, and the vendor ids are the distributor
            // choices.
            Data("db_getVendors.json", Rows("VendorID, Vendor", "['3', 'Diamond']", "['4', 'Lunar']"));
            void Pick(frmPrimaryDistributorSelection f)
            {
                DataGridView grid = Grid(f, "dgvPrimaryDistributorSelection");
                // Rows appear with DC before Marvel, not counting the new-row placeholder, so row
                // 1 is Marvel, which is season 5.
                Assert.Equal(new[] { "DC", "Marvel" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["clmManufacturerPublisher"].Value));
                // Chooses vendor 4 for Marvel.
                grid.Rows[1].Cells["clmPreferredDistributor"].Value = "4";
                Click(f, "btnSave");
            }
            using (User<frmPrimaryDistributorSelection>(Pick))
                PCMethods.PrimaryDistributorSelection();
            // Only one update is sent: Marvel's season 5 with vendor 4.
            Assert.Equal("5/4", string.Join(" ", Sent("db_UpdatePrimaryDistributor").Select(c => c["@SeasonId"] + "/" + c["@VendorId"])));
        }

        [Fact]
        public void VariantManagement_ListsTheVariantsOfTheChosenCustomer()
        {
            // Two customers share the name Lee, Ann.
            Data("db_GetAllCustomers.json", Rows("CustomerID, FirstName, LastName, Email", "['7', 'Ann', 'Lee', 'ann@shop.test']", "['9', 'Ann', 'Lee', 'ann.lee@shop.test']"));
            Data("db_GetSeriesCodeList.json", Rows("SeriesCode, Description", "['SPIDEY', 'Spider']"));
            // Two variant rows of SPIDEY: the first has a GUID row id and a NULL store, and the
            // second has a NULL quantity.
            Data("db_GetVariantdData.json", Rows("rowguid, SeriesCode, MainCvr:int, StdVar:int, CardVar:int, PostSubIssue:int, VariantNumber, variantType, CustomerName, CustomerID, StoreID, Sku, Description, variantIssueNumber, Qty:int",
                "['6f1c1d2e-0000-4000-8000-000000000011', 'SPIDEY', 1, 0, 0, 0, 'B', 'standard', 'Lee, Ann', '7', null, 'SPIDEY1B', 'Spider #1 B', '1', 2]", "['r2', 'SPIDEY', 1, 0, 0, 0, 'C', 'cardstock', 'Lee, Ann', '7', '2', 'SPIDEY1C', 'Spider #1 C', '1', null]"));
            using (User<Form>())
            using (var variants = new frmVariantManagement())
            {
                variants.Show();
                db.ClearLog();
                ((ComboBox)variants.Controls.Find("cbCustomers", true)[0]).SelectedIndex = 1;
                Assert.Equal(new[] { "SPIDEY1B", "SPIDEY1C" }, Grid(variants, "dgvVariantMgtMainGrid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["dgvVariantMgtMainGridSKU"].Value));
                // The ordered total is the first row's 2, because the NULL quantity adds nothing.
                Assert.Equal("2", variants.Controls.Find("lblQtyOrd", true)[0].Text);
                // Both customers named "Lee, Ann" can be chosen.
                Assert.Equal(3, ((ComboBox)variants.Controls.Find("cbCustomers", true)[0]).Items.Count);
                // Edit on a row whose store is NULL opens the variant popup for that line.
                var grid = Grid(variants, "dgvVariantMgtMainGrid");
                // OnCellClick is protected, so reflection raises the click on row 0's Edit cell
                // the way a user's click would.
                typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns["dgvVariantMgtMainGridEdit"].Index, 0) });
                // Loading the popup sends the first row's GUID.
                Assert.Contains("@rowguid = 6f1c1d2e-0000-4000-8000-000000000011", Calls());
            }
            // The variant data is requested twice, each time for customer 7 with series code 0.
            Assert.Equal("7/0 7/0", string.Join(" ", Sent("db_GetVariantdData").Select(c => c["@CustomerId"] + "/" + c["@SeriesCode"])));
        }

        [Fact]
        public void VariantPopup_SavesAChangedQuantityOnlyWhenConfirmed()
        {
            // One variant row with quantity 1, carrying the row GUID that the save has to send.
            Data("db_GetSubscriptionProductsBySeries.json", Rows("rowguid, _id, VariantNumber, variantType, Sku, Description, variantIssueNumber:int, Qty:int, price, foc_date, ship_date",
                "['6f1c1d2e-0000-4000-8000-000000000010', 'g1', 'B', 'standard', 'SPIDEY1B', 'Spider #1 B', 1, 1, '4.99', '', '']"));
            // The first save's confirmation is answered No, and the second's is answered Yes.
            using (User<frmVariantMaintancePopupConfirmation>(f => Click(f, "btnNo"), f => Click(f, "btnYes")))
            using (var popup = new frmVariantMaintancePopup())
            {
                popup.loadSelectedData("", 7, 2, "SPIDEY", "Spider", true, true, false, "Customer Dashboard");
                popup.Show();
                // Raises the ordered quantity from 1 to 3.
                Grid(popup, "dgvMVPGrid").Rows[0].Cells["ColumnVMPQtyOrd"].Value = 3;
                Click(popup, "btnVMPSave");
                // Answering No sends no update.
                Assert.Empty(Sent("db_UpdateSubscriptionQty"));
                Click(popup, "btnVMPSave");
            }
            // Answering Yes sends one update with the row's GUID and the quantity 3.
            Assert.Equal("6f1c1d2e-0000-4000-8000-000000000010/3", string.Join(" ", Sent("db_UpdateSubscriptionQty").Select(c => c["@rowGuid"] + "/" + c["@Qty"])));
        }

        [Fact]
        public void VariantRequestByItem_ListsTheAvailableAndSubscribedCustomersOfTheChosenSeries()
        {
            // SPIDEY comes first, so the screen opens on it; BATS comes second.
            Data("db_GetSeriesList.json", Rows("SeriesCode, Description", "['SPIDEY', 'Spider']", "['BATS', 'Bats']"));
            Data("db_GetCustomerBySeriesCode.json", Rows("CustomerID:int, FirstName, LastName, Address, Email, Phone1", "[8, 'Bob', 'Ray', '', 'bob@shop.test', '']"));
            Data("db_GetSubscritionCustomer.json", Rows("CustomerID:int, FirstName, LastName, Address, Email, Phone1", "[7, 'Ann', 'Lee', '', 'ann@shop.test', '']"));
            using (var request = new frmVariantRequestByItem())
            {
                request.Show();
                // Customers are shown as "Last, First". The available ones come from one procedure
                // and the subscribed ones from the other.
                Assert.Equal(new[] { "Ray, Bob" }, Grid(request, "dataGridViewAvailableCustomer").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ColumnVRBICustomer"].Value));
                Assert.Equal(new[] { "Lee, Ann" }, Grid(request, "dataGridViewSubscribedCustomer").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ColumnSCCustomer"].Value));
                db.ClearLog();
                ((ComboBox)request.Controls.Find("cbFindSeries", true)[0]).SelectedIndex = 1;
            }
            // Choosing BATS reloads both lists, each once, for that series.
            Assert.Equal(new[] { "BATS", "BATS" }, Sent("db_GetCustomerBySeriesCode").Concat(Sent("db_GetSubscritionCustomer")).Select(c => c["@SeriesCode"]));
            // With no series at all the screen opens with empty lists.
            Data("db_GetSeriesList.json", Rows("SeriesCode, Description"));
            using (var request = new frmVariantRequestByItem())
                Assert.Empty(Grid(request, "dataGridViewAvailableCustomer").Rows);
        }
    }
}
