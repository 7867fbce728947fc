/*
 * The comic workspace (frmPopupComic) job by job, through its own controls: each tab as the clerk
 * picks it, its buttons, grids and lists, the files its import buttons read (typed into the file
 * dialog), against the SQL Server stand-in; asserts on the calls the stand-in logged or on what
 * the workspace shows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CustomControls;
using POS.Tests.AddOn;
using POS.Tests.DataLayer;
using POS.Tests.WebServices;
using QuariRel;
using Xunit;
using static POS.Tests.Screen;

namespace POS.Tests.PopupComic
{
    /// <summary>
    /// Joining the "SqlServer" collection shares the one database and web processes and keeps these
    /// tests from running in parallel with others using them.
    /// </summary>
    [Collection("SqlServer")]
    public class PopupComicTests : AddOnTest, IDisposable
    {
        /// <summary>
        /// Column list for db_GetItemDetailsByItemNumber rows; the three old stock levels are typed
        /// as int.
        /// </summary>
        private const string ItemDetails = "Description, ReorderPointOldQty:int, RestockLevelOldMinQty:int, RestockLevelOldMaxQty:int, Sku";
        /// <summary>
        /// Every test instance gets its own temporary folder for the files it imports and exports;
        /// Dispose deletes it.
        /// </summary>
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "pos-popupcomic-" + Guid.NewGuid().ToString("N"))).FullName;
        private frmPopupComic form;

        public PopupComicTests(SqlServerFixture db, WebServicesFixture web) : base(db, web)
        {
            // Keeps any main form already set, creating one only when none is set.
            Defaults.MainForm = Defaults.MainForm ?? new Form();
            db.Data("db_getVendors.json", Rows("VendorID, Vendor", "['1', 'Diamond Comics']", "['2', 'Lunar Distribution']", "['3', 'Penguin Random House']", "['4', 'Acme']"));
        }

        public void Dispose()
        {
            form?.Dispose();
            Directory.Delete(folder, true);
        }

        private void Open()
        {
            // Showing the form runs its load handlers, as opening it in the program does.
            form = new frmPopupComic();
            form.Show();
        }

        /// <summary>
        /// Reads a private field of the open form by name; a wrong name leaves GetField null, and
        /// the call then throws.
        /// </summary>
        private T Get<T>(string control) => (T)typeof(frmPopupComic).GetField(control, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        // Picks the tab, as the clerk does: its loader runs.
        private void Tab(string text)
        {
            var tabs = Get<TabControl>("tabComic");
            // Each tab's text carries four trailing spaces; Single throws when no tab, or more
            // than one, matches.
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(p => p.Text == text + "    ");
        }

        private void Press(string button) => Get<Button>(button).PerformClick();

        // The calls once PosFront's background inventory refresh has sent its last one, so that
        // it can't land in a later test's log.
        private string CallsAfterInventoryRefresh() => db.CallsWhen(calls => calls.Contains("exec UpdateSkusQuickColumns"));

        /// <summary>
        /// Writes the lines to a file in this test's folder and returns its path, for typing into a
        /// file dialog.
        /// </summary>
        private string Csv(string name, params string[] lines)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllLines(path, lines);
            return path;
        }

        /// <summary>
        /// Convert.ToString turns null and DBNull cells into "", which lets the grid asserts
        /// compare plain strings.
        /// </summary>
        private static string[] Cells(DataGridViewRow row) => row.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray();

        [Fact]
        public void Subscriptions_AreListed_WithTheTransactionsOfTheChosenOne()
        {
            const string guid = "6f1c1d2e-0000-4000-8000-000000000009";
            db.Data("GetSubscriptions.json", Rows("Sku, Description, TransactionNumber, StoreID, Company, Name, Email, TransactionTime, Memo, InvoiceNote, Phone1, CellPhone, Rowguid",
                "['BAT1', 'Batman #1', '1001', '1', '', 'Lee, Ann', 'ann@shop.test', '2024-05-01 10:00:00', '', '', '555', '', '" + guid + "']"));
            // The columns the transaction list expects, named one by one.
            string[] columns = ("TransactionType StoreID TransactionNumber CustomerStoreID CustomerID Company Name Email TransactionTime WebOrderStatus TransactionTotal PaymentAmount PmtType "
                + "TotalPaid TotalOwing TransactionReferenceNumber Memo InvoiceNote TransactionReason GroupName SubGroupName ShippingCompany ShippingFirstName ShippingLastName "
                + "ShippingAddress ShippingCity ShippingProvState ShippingPostalZip ShippingCountry ShippingStatus LastModifiedTime TillName PONumber Phone1 CellPhone ShopifySource "
                + "Attribute1 Attribute2 Attribute3 Attribute4 Attribute5 TotalPaidDetails OriginalTransactionID TransactionTypeID Rowguid Ref2RowGuid Finalized").Split(' ');
            string[] given = { "Special Order", "1", "2001", "1", "7", "", "Lee, Ann", "ann@shop.test", "2024-05-02 10:00:00", "", "9.98", "0", "", "0", "9.98" };
            // Fills the first 15 columns from given and leaves the rest empty, except a modified
            // time and transaction type 203.
            db.Data("GetTransactionListing.json", Rows(string.Join(",", columns), "[" + string.Join(",", columns.Select((c, i) =>
                "'" + (i < given.Length ? given[i] : c == "LastModifiedTime" ? "2024-05-02 10:00:00" : c == "TransactionTypeID" ? "203" : "") + "'")) + "]"));
            Open();
            _ = Get<ListView>("ltvSubsription").Handle; // as when shown: the chosen subscription brings its transactions
            // Clears the calls made while opening, so the date change's calls are the only ones
            // checked.
            db.ClearLog();
            // Setting the From date reloads the subscription list.
            Get<DateTimePicker>("dtpFrom").Value = new DateTime(2024, 1, 1);
            Assert.Equal(new[] { "BAT1", "Batman #1", "1001" }, Get<ListView>("ltvSubsription").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Take(3).Select(s => s.Text));
            // The fourth column joins the customer's store id and customer id, giving "1-7".
            Assert.Equal(new[] { "Special Order", "1", "2001", "1-7" }, Get<ListView>("ltvTransactionList").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Take(4).Select(s => s.Text));
            Assert.StartsWith("PROC GetSubscriptions\n    @StartDate = 2024-01-01 00:00:00.000\n", db.Calls());
            // The chosen subscription's transactions are found through RowGuidLink by its rowguid.
            Assert.Contains("PROC GetTransactionListing\n    @Query = t.rowguid in (select invoicerowguid from RowGuidLink with (nolock) where refRowguid='" + guid + "' and LinkTable='Subscription')", db.Calls());
        }

        [Fact]
        public void SeriesMaintenance_SavesOnlyTheSeriesWhoseActiveTickChanged()
        {
            db.Data("db_GetCategoryList.json", Rows("category, categoryName, ParentClassID", "['COM', 'Comics', null]"));
            // Two series: the first is active, the second is not.
            db.Data("db_GetSeriesCodeList.json", Rows("_Id, SeriesCode, Description, Publisher, product_type, Frequency, Active:bit, Override:bit",
                "['1', 'BAT', 'Batman', 'DC', 'Comic', 'Monthly', true, false]", "['2', 'SPM', 'Spider-Man', 'Marvel', 'Comic', '', false, false]"));
            Open();
            // Picking another tab first makes the next pick a real change of tab.
            Tab("Authorized Returns");
            Tab("Series Maintenance"); // the first tab loads once picked again
            var grid = Get<DataGridView>("dgvSM");
            Assert.Equal(new[] { "BAT", "SPM" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["SMSeriesCodeColumn"].Value));
            // Ticks Active on the second series only.
            grid.Rows[1].Cells["SMActiveColumn"].Value = true;
            db.ClearLog();
            using (var user = User<Form>())
            {
                Press("btnSMGridSave");
                Assert.Equal(new[] { "Success: Records updated successfully." }, user.Seen);
            }
            // Only the changed series, id 2, is saved; then the list is read again.
            Assert.StartsWith("PROC db_UpdateSeriesCode\n    @_Id = 2\n    @IsActive = 1\nPROC db_GetSeriesCodeList", db.Calls());
        }

        [Fact]
        public void AuthorizedReturns_AreImportedFromTheFile_AndSaved()
        {
            // The first line holds the return date, followed by a semicolon. The data row is
            // semicolon-separated, with a day-first invoice date.
            string file = Csv("returns.csv", "2024-05-01;", "PO;Invoice Date;STK;Diamond;Allowed;Return;RTD;On Hand;Committed;Available;Stripped;Title",
                "PO-7;15/04/2024;STK1;JAN241;5;2;1;9;0;9;True;Batman #1");
            Open();
            Tab("Authorized Returns");
            db.ClearLog();
            using (var user = User<Form>(f => ChooseFile(f, file)))
            {
                Press("btnARImport");
                // The grid shows the row as written in the file.
                Assert.Equal(new[] { "PO-7", "15/04/2024", "STK1", "JAN241", "5", "2", "1", "9", "0", "9", "True", "Batman #1" }, Cells(Get<DataGridView>("dgvAR").Rows[0]));
                Press("btnARSave");
                Assert.Equal("Success: Record updated successfully.", user.Seen.Last());
            }
            // The day-first invoice date is sent in year-month-day form, "True" is sent as 1, and
            // the return date comes from the file's first line.
            Assert.Matches(@"^PROC db_InsertAutorizedReturnsData\n    @PONumber = PO-7\n    @InvoiceDate = 2024-04-15 00:00:00.000\n    @STKNumber = STK1\n    @DiamondNumber = JAN241\n    @QtyAllow = 5\n    @ReturnQty = 2\n"
                + @"    @QtyRTD = 1\n    @QtyOnHand = 9\n    @CommitQty = 0\n    @QtyAvaialable = 9\n    @StrippedCover = 1\n    @Name = Batman #1\n    @ReturnDate = 2024-05-01 00:00:00.000$", db.Calls());
        }

        [Fact]
        public void SubscriptionsBySeries_MovesCustomersBetweenTheGrids_AndSavesTheSubscribedOnes()
        {
            db.Data("db_GetSeriesCodeList.json", Rows("SeriesCode, Description", "['BAT', 'Batman']"));
            string customers = "CustomerID:int, LastName, FirstName, Address, Email, Phone1";
            db.Data("db_GetCustomerBySeriesCode.json", Rows(customers, "[7, 'Lee', 'Ann', '1 Main St', 'ann@shop.test', '555']"));
            db.Data("db_GetSubscritionCustomer.json", Rows(customers, "[8, 'Ray', 'Bob', '2 Main St', 'bob@shop.test', '556']", "[9, 'Cole', 'Cy', '3 Main St', 'cy@shop.test', '557']"));
            db.Data("db_CheckIfSubscriptionExist.json", "{ \"output\": { \"@IsExist\": 1 } }");
            Open();
            Tab("Maintain Subscription By Series");
            // Index 1 is the single listed series, after the combo's first entry.
            Get<ComboBox>("cbxMSBSFindSeries").SelectedIndex = 1;
            Press("btnMSBSRefresh");
            var available = Get<DataGridView>("dgvMSBSAvailableCustomer");
            var subscribed = Get<DataGridView>("dgvMSBSSubscribeCustomer");
            subscribed.ClearSelection();
            subscribed.Rows[0].Selected = true;
            // Moves the first subscribed customer (8) back to the available grid.
            Press("btnMSBSSingleBackward");
            available.ClearSelection();
            available.Rows[0].Selected = true;
            // Moves the first available customer (7) to the subscribed grid.
            Press("btnMSBSForward");
            Assert.Equal(new[] { "Ray, Bob" }, available.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ColumnMSBSACCustomer"].Value));
            Assert.Equal(new[] { "Cole, Cy", "Lee, Ann" }, subscribed.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ColumnMSBSSCCustomer"].Value));
            db.ClearLog();
            Press("btnMSBSSave");
            // The save ends by sending the ids left in the subscribed grid, in grid order: 9, then
            // 7.
            Assert.EndsWith("PROC db_deleteSubscriptionByCustomer\n    @SeriesCode = BAT\n    @CustomerIDs = 9, 7", db.Calls());
            // Go on a series with no subscribers lists all of its customers as available.
            db.Data("db_GetSubscritionCustomer.json", Rows(customers));
            // The refresh reads the emptied subscriber list.
            Press("btnMSBSRefresh");
            Assert.Equal(new[] { "Lee, Ann" }, available.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ColumnMSBSACCustomer"].Value));
        }

        [Fact]
        public void CycleSheet_ShowsASheetPerIssueOfTheChosenSeries()
        {
            db.Data("db_GetSeriesCodeList.json", Rows("SeriesCode, Description", "['BAT', 'Batman']"));
            db.Data("db_getSkuBySeriesCode.json", Rows("Sku, Description", "['BAT1', 'Batman #1']"));
            // Five weekly columns for each of the five weeks and for "Other": 30 columns in all.
            string[] weeks = Enumerable.Range(1, 5).Select(w => "Week" + w).Concat(new[] { "Other" }).SelectMany(w => new[] { "OffRackSold", "SubSold", "SOSold", "TransOut", "InvOnHand" }.Select(c => w + c)).ToArray();
            // Only the first week has figures: 3 sold off the rack, 4 to subscribers, 1 on special
            // order, 0 transferred out and 2 on hand.
            db.Data("db_GetCycleSheetData.json", Rows("IssueNumber, sku, RecDate, QtyOrd, QtyRec, SubQty, BackIssue, RackQty, InvAdj, ComtdQty, " + string.Join(", ", weeks),
                "['1', 'BAT1', '2024-05-01', '10', '10', '4', '0', '6', '0', '0', '3', '4', '1', '0', '2'" + string.Concat(weeks.Skip(5).Select(w => ", '0'")) + "]"));
            Open();
            Tab("Cycle Sheet");
            Get<ComboBox>("cbCSFindSeries").SelectedIndex = 1;
            var sheet = Get<Panel>("pnlMain");
            // Rack quantity 6 comes straight from the row, and total sales 8 = 3 + 4 + 1. The
            // transfers out and on-hand quantity are not counted.
            Assert.Equal(new[] { "BAT", "Batman", "Batman #1", "BAT1", "6", "8" }, new[] { "lblCSSeriesText", "lblCSDescriptionValue", "lblHeader0", "lblItemNumberValue0", "lblRackQtyValue0", "lblTotalSalesValue0" }
                .Select(label => sheet.Controls.Find(label, true)[0].Text));
            // The series' skus are read first, then each sku's cycle data.
            Assert.Contains("PROC db_getSkuBySeriesCode\n    @SeriesCode = BAT\nPROC db_GetCycleSheetData\n    @Sku = BAT1", db.Calls());
        }

        [Fact]
        public void FinalOrderCutOff_ReadsTheFileIntoTheGrid_AndExportsIt()
        {
            string file = Csv("foc.csv", "Item,Description,FOC Due Date,Product Release Date,Qty,New,Retail,Ext", "JAN241,Batman #1,2024-05-01,2024-05-29,3,,3.999,");
            string export = Path.Combine(folder, "export.csv");
            Open();
            Tab("Final Order CutOff");
            Assert.Equal(new[] { "Diamond Comics", "Lunar Distribution", "Penguin Random House" }, Get<ComboBox>("cbFOCFileType").Items.Cast<KeyValuePair<string, string>>().Select(i => i.Value));
            // The two dialogs are answered in order: first the file to read, then the file to
            // export to.
            using (var user = User<Form>(f => ChooseFile(f, file), f => ChooseFile(f, export)))
            {
                Press("btnFOCSelectFile");
                var grid = Get<DataGridView>("dataGridViewFOC");
                // The empty New and Ext columns become "0", and the retail 3.999 is shown as
                // "4.00".
                Assert.Equal(new[] { "JAN241", "Batman #1", "2024-05-01", "2024-05-29", "3", "0", "4.00", "0" }, Cells(grid.Rows[0]));
                // A description containing a comma, to check that it is quoted on export.
                grid.Rows[0].Cells[1].Value = "Batman, Vol 1";
                Press("btnFOCExport");
                Assert.Equal("Info: Data Exported Successfully !!!", user.Seen.Last());
            }
            Assert.Equal("JAN241,\"Batman, Vol 1\",2024-05-01,2024-05-29,3,0,4.00,0,", File.ReadAllLines(export)[1]);
        }

        [Fact]
        public void InitialOrder_ReadsTheInvoiceFile_WithEachItemsStockLevels()
        {
            // A title line and two blank lines come before the header row.
            string file = Csv("initial.csv", "Initial Order", "", "", "Qty,Item,Description,Price,Cost,,RP,RL", "2,JAN241,Batman #1,3.99,1.50,,4,6");
            db.Data("db_GetItemDetailsByItemNumber.json", Rows(ItemDetails, "['Batman #1 (stock)', 1, 2, 5, 'BAT1']"));
            Open();
            Tab("Initial Order");
            using (User<Form>(f => ChooseFile(f, file)))
                Press("btnIOImport");
            // The description comes from the database, not the file. The extended cost is 2 × 1.50
            // = 3.00. The database's stock levels 1, 2 and 5 are shown beside the file's RP 4 and
            // RL 6.
            Assert.Equal(new[] { "JAN241", "Batman #1 (stock)", "2", "1.50", "3.99", "3.00", "", "1", "4", "2", "5", "2", "6", "BAT1", "True" }, Cells(Get<DataGridView>("dataGridViewIO").Rows[0]));
            // Each item number is looked up for store 1.
            Assert.Contains("PROC db_GetItemDetailsByItemNumber\n    @ItemNumber = JAN241\n    @StoreID = 1", db.Calls());
        }

        [Fact]
        public void WeeklyInvoice_ReceivesTheGridsQuantitiesIntoInventory()
        {
            db.Data("order.json", Query("select * from inventoryorders with (nolock) where inventoryordername=@name", "InventoryOrderID:int, StoreID:int", "[41, 1]"));
            db.Data("InsertInventoryOrderReceivingSet.json", "{ \"return\": 31 }");
            db.Data("received.json", Query("select distinct SKU from InventoryOrderReceiving WITH(NOLOCK) WHERE InventoryOrderReceivingSetID=@InventoryOrderReceivingSetID", "SKU", "['BAT1']"));
            Open();
            Tab("Receiving Entry - Weekly Invoice");
            // One row with 3 ordered and 2 received, 1 of them short.
            Get<DataGridView>("dgvRecEntryWeeklyInv").Rows.Add("PO-7", "JAN241", "Batman #1", 3, 0, 0, 2, 1, 0, 0, "$1.50", "$3.99", "$3.99", true, 0);
            using (var user = User<Form>())
            {
                Press("btnREWIReceiveAll");
                // Receiving ends by opening the OSD Report window.
                Assert.Equal("OSD Report", user.Seen.Single().Split(':')[0]);
            }
            // Waits for the background refresh, whose calls would otherwise land in a later test's
            // log.
            string calls = CallsAfterInventoryRefresh();
            Assert.Contains("PROC InsertInventoryOrderReceivingSet\n    @InventoryOrderID = 41\n    @InventoryOrderStoreID = 1\n    @StoreID = 1\n", calls);
            // A temporary receiving row for 2 of the item, matched to order 41's detail line
            // through the item's product number.
            Assert.Contains("insert TEMP_ReceiveInventoryOrderItem ([Location],InventoryOrderDetailID,StoreID,Qty,ShippingAmount,DutyAmount,MiscAmount) values ('',(select top 1 iod.InventoryOrderDetailID from inventoryorderdetails iod with(nolock) "
                + "inner join Skus sk with(nolock) on iod.Sku = sk.Sku where iod.InventoryOrderID = 41 and iod.InventoryOrderStoreID = 1 and sk.ProductNumber = @ProductNumber0),1,2,0,0,0)\n    @ProductNumber0 = JAN241\n", calls);
            Assert.Contains("PROC ReceiveInventoryOrderItems\n    @InventoryOrderReceivingSetID = 31\n", calls);
            // The shortage of 1 is recorded against set 31 for each received sku.
            Assert.Contains("QUERY update InventoryOrderReceiving set QtyShort =@QtyShort,QtyDamaged =@QtyDamaged,QtyOver =@QtyOver where InventoryOrderReceivingSetID=@InventoryOrderReceivingSetID AND Sku = @SKU\n"
                + "    @SKU = BAT1\n    @InventoryOrderReceivingSetID = 31\n    @QtyShort = 1\n", calls);
            // The order update is part of transaction t1, and that transaction is committed.
            Assert.Matches(@"t1 PROC UpdateInventoryOrder_Clerk\n    @InventoryOrderID = 41\n(.*\n)*t1 COMMIT", calls);
        }

        [Fact]
        public void SeriesGroups_AreListed_AndANewOneIsAdded()
        {
            db.Data("db_getUserDefinedSeriesGroups.json", Rows("Code, Description", "['1', 'Group A']", "['2', 'Group C']"));
            Open();
            Tab("User Defined Series Group");
            // The count label reflects the two groups read.
            Assert.Equal("2 Records", Get<Label>("lblUsrDefSerGrpCount").Text);
            Get<TextBox>("txtUsrDefSerGrpName").Text = "Group B";
            db.ClearLog();
            using (var user = User<Form>())
            {
                Press("btnUsrDefSerGrpAddGroup");
                Assert.Equal(new[] { "Success: User series group added successfully." }, user.Seen);
                // A group can't be renamed to another group's name.
                Get<ListView>("ltvUserDefinedSeriesGroup").Items[0].Selected = true;
                Get<TextBox>("txtUsrDefSerGrpName").Text = "Group C";
                Press("btnUsrDefSerGrpAddGroup");
                Assert.Equal("Error: A series group with this name already exists.", user.Seen.Last());
            }
            // A new group goes out with code 0; then the list is read again.
            Assert.StartsWith("PROC db_AddUpdateUserDefinedSeriesGroup\n    @Code = 0\n    @Description = Group B\nPROC db_getUserDefinedSeriesGroups", db.Calls());
        }

        /// <summary>
        /// Each distributor's file puts the item number, quantity and price in different columns,
        /// and Diamond's has three lines before its header.
        /// </summary>
        [Theory]
        [InlineData("Diamond Comics", "Diamond,,,\nInvoice,,,\n,,,\nQty,Item,Description,Price,Cost,,RP,RL\n2,JAN241,Batman #1,3.99,1.50,,4,6", "JAN241", "3.99")]
        [InlineData("Lunar Distribution", "PO Number,Description,Qty,Price,,Cost,,\n0424DC001,Batman #1,2,3.99,,1.50,,", "0424DC001", "3.99")]
        [InlineData("Penguin Random House", "PO Number,ISBN,,Title,,Price,,,,Qty,PO,\n,9781779501127,,Batman #1,,17.99,,,,2,PO-7,", "9781779501127", "17.99")]
        public void ReconcileInvoice_ReadsEachDistributorsFile(string distributor, string lines, string item, string price)
        {
            string file = Csv("invoice.csv", lines.Split('\n'));
            db.Data("db_GetItemDetailsByItemNumber.json", Rows(ItemDetails, "['Batman #1', 1, 2, 5, 'BAT1']"));
            Open();
            Tab("Reconcile Invoice");
            var distributors = Get<ComboBox>("cmbRecInvDistributores");
            // Selects the distributor by its display name.
            distributors.SelectedIndex = distributors.Items.Cast<KeyValuePair<string, string>>().Select(i => i.Value).ToList().IndexOf(distributor);
            db.ClearLog();
            using (User<Form>(f => ChooseFile(f, file)))
                Press("btnReconcileInvoiceImport");
            var row = Get<DataGridView>("dgvReconcileInvoice").Rows.Cast<DataGridViewRow>().Single();
            // Skips the fourth cell and compares item, description, quantity and price.
            Assert.Equal(new[] { item, "Batman #1", "2", price }, Cells(row).Where((c, i) => i != 3).Take(4));
            // The sku comes from the item-details lookup, not from the file.
            Assert.Equal("BAT1", row.Cells["sku"].Value);
            Assert.Contains("PROC db_GetItemDetailsByItemNumber\n    @ItemNumber = " + item + "\n", db.Calls());
        }

        [Fact]
        public void ReconcileInvoice_ResumesTheSavedInvoice_AndCommitsItsStockLevels()
        {
            // A saved reconcile row, not yet accepted.
            db.Data("db_GetReconcileTempData.json", Rows("Sku, ItemNumber, Description, Qty, Cost, Price, PONumber, ReorderPointOldQty, ReorderPointNewQty, RestockLevelOldMinQty, RestockLevelNewMinQty, RestockLevelOldMaxQty, RestockLevelNewMaxQty, Accept:bit",
                "['BAT1', 'JAN241', 'Batman #1', '2', '1.50', '3.99', 'PO-7', '1', '3', '1', '2', '4', '6', false]"));
            Open();
            Tab("Reconcile Invoice");
            var grid = Get<DataGridView>("dgvReconcileInvoice");
            Assert.Equal(new[] { "JAN241", "Batman #1", "2", "1.50" }, Cells(grid.Rows[0]).Take(4));
            // A cleared cost cell counts as 0.
            grid.Rows[0].Cells[3].Value = DBNull.Value;
            // The recomputed fifth-column value is the string "0".
            Assert.Equal("0", grid.Rows[0].Cells[5].Value);
            // Check All ticks the Accept cell, index 14.
            Press("btnRecoInvCheckAll");
            Assert.True((bool)grid.Rows[0].Cells[14].Value);
            db.ClearLog();
            using (var user = User<Form>())
            {
                Press("btnRecoInvCommit");
                // Committing opens the department and category maintenance window.
                Assert.Equal("RMS Default Department and Category Maintenance", user.Seen.Single().Split(':')[0]);
            }
            // The new levels from the saved row go out (max 6, min 2, reorder point 3, quantity 2)
            // inside committed transaction t1. The check runs once the background refresh is done.
            Assert.Matches(@"t1 PROC UpdateInventoryItem\n    @StoreID = 1\n(    .*\n)*    @Sku = BAT1\n(    .*\n)*    @QtyMax = 6\n    @QtyMin = 2\n    @QtyReorderPoint = 3\n    @NewQty = 2\n(.*\n)*t1 COMMIT", CallsAfterInventoryRefresh());
        }

        [Fact]
        public void PullReports_ShowTheChosenReportWithTheChosenDates()
        {
            Open();
            string viewer = null;
            // The first window is the report chooser, filled in and run. The second is the viewer,
            // whose text is kept before it is closed.
            using (var user = User<Form>(f =>
            {
                ((ComboBox)f.Controls.Find("cmbReport", true)[0]).SelectedItem = "Customers By Item";
                ((DateTimePicker)f.Controls.Find("dtpStart", true)[0]).Value = new DateTime(2024, 3, 1, 15, 30, 0);
                Click(f, "btnRun");
            }, f =>
            {
                viewer = f.Controls.Find("CRV0", true).Single().Text;
                f.Close();
            }))
            {
                // Picking the tab opens the chooser.
                Tab("Pull Reports");
                Assert.StartsWith("Customers By Item: ", user.Seen.Last());
            }
            Assert.StartsWith("CustomerListingByItem\r\n", viewer);
            // The 15:30 time set on the picker is dropped; only the day is passed.
            Assert.Contains("@startDate = " + new DateTime(2024, 3, 1), viewer);
            Assert.Contains("@NoItemList = 0", viewer);
        }
    }
}
