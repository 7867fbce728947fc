/*
 * The add-on's receiving screens: the categories of received items, the over/short/damage report
 * and the choice of a pull report.
 */
using System;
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
    /// <summary>
    /// Runs in the "SqlServer" collection, one test at a time with the other classes in it.
    /// </summary>
    [Collection("SqlServer")]
    public class ReceivingFormsTests : AddOnTest
    {
        public ReceivingFormsTests(SqlServerFixture db, WebServicesFixture web) : base(db, web) { }

        [Fact]
        public void ReceivingCategories_ShowEachItemsCategory_AndSaveTheChosenOnes()
        {
            Data("db_GetCategoryList.json", Rows("category, categoryName", "['c1', 'Comics']", "['c2', 'Games']"));
            // Item JAN240001 resolves to stock number STK1 in category c1, Comics, with SKU
            // SPIDEY1.
            Data("db_getSkuDetailsByProductNumber.json", Rows("ItemCode, ProductNumber, Description, ClassID, category, PublisherId, Publisher, DepartmentFullName, SeasonID, SecName, "
                + "FamId, FamName, SubSecId, SubSecName, genreId, genre, Sku", "['STK1', 'JAN240001', 'Spider #1', 'c1', 'Comics', 'p1', 'Marvel', 'Comics', '5', '', '', '', '', '', '', '', 'SPIDEY1']"));
            using (var receiving = new frmReceiving2Popup())
            using (User<Form>())
            {
                // Loads one received line, two copies of JAN240001, for the distributor "Diamond".
                receiving.loadDataBySeries("[{\"ItemNumber\": \"JAN240001\", \"Qty\": 2}]", "Diamond");
                receiving.Show();
                // cmbDepartment0 is the first row's category box, and it starts at the item's own
                // category.
                var category = (ComboBox)receiving.Controls.Find("cmbDepartment0", true)[0];
                Assert.Equal("Comics", category.Text);
                category.SelectedIndex = category.FindStringExact("Games");
                // Clears the log so that only the confirmation's calls remain for the checks made
                // after the form closes.
                db.ClearLog();
                Click(receiving, "btnRec2Confirm");
                ((CheckBox)receiving.Controls.Find("chkRec2ShowBlankDep", true)[0]).Checked = true;
                // Once the box is ticked, no first-row category box remains.
                Assert.Empty(receiving.Controls.Find("cmbDepartment0", true));
            }
            // One maintenance call saves the row as its stock number, the newly chosen category c2
            // and its SKU.
            Assert.Equal("STK1/c2/SPIDEY1", string.Join(" ", JArray.Parse(Sent("db_ReceivingCategoryMaintenance").Single()["@json"]).Select(i => i["StockNo"] + "/" + i["CategoryId"] + "/" + i["Sku"])));
            // One status update marks the Diamond line for STK1 with status 1.
            Assert.Equal("Diamond/STK1/1", string.Join(" ", Sent("db_UpdateReconcileTempDataStatus").Select(c => c["@DistributorType"] + "/" + c["@ItemNumber"] + "/" + c["@StatusId"])));
        }

        [Fact]
        public void OverShortDamageReport_TotalsTheReceivedLines_AndPrintsTheScreen()
        {
            // Builds one report row with ord ordered and rec received. The shortfall ord - rec
            // appears both as the distributor's short and as the total short, and one print damage
            // gives a total damage of one.
            string Line(string item, int ord, int rec) => "['" + item + "', 'Desc', " + ord + ", " + rec + ", " + rec + ", 0, " + (ord - rec) + ", 0, " + (ord - rec) + ", 1, 0, 0, 1, 'false', '', '', '', '2024-05-01T10:00:00']";
            Data("db_GetInventoryOrderReceiving.json", Rows("ProductNumber, Description, QtyOnOrder:int, QtyReceived:int, iorQtyReceived:int, QtyOver:int, DistShort:int, ShipShort:int, TotShort:int, "
                + "PrintDmg:int, DistDmg:int, ShipDmg:int, TotDmg:int, Notes, Emer, CredOnly, AllowBO, RunDate:datetime", Line("A1", 5, 4), Line("B2", 3, 3)));
            using (var user = User<Form>())
            using (var report = new frmOSDReport())
            {
                report.BindOSDRDataGridView(31);
                // Totals over both rows: ordered 5 + 3 = 8, received 4 + 3 = 7, short 1 + 0 = 1,
                // and print damage 1 + 1 = 2.
                Assert.Equal(new[] { "8", "7", "1", "2" }, new[] { "lblOSDRTotalQtyOrd", "lblOSDRTotalQtyRec", "lblOSDRTotalTotShort", "lblOSDRSummaryPrintDmg" }
                    .Select(l => report.Controls.Find(l, true)[0].Text));
                // The print captures the window from the screen: it is kept within the test display.
                report.StartPosition = FormStartPosition.Manual;
                report.Bounds = new System.Drawing.Rectangle(0, 0, 600, 400);
                report.Show();
                // Printing shows exactly one window.
                Click(report, "btnOSDRPrintReport");
                Assert.Single(user.Seen);
            }
            // The report is loaded once, for set 31.
            Assert.Equal("31", Sent("db_GetInventoryOrderReceiving").Single()["@InventoryOrderReceivingSetID"]);
        }

        [Fact]
        public void PullReports_RunsOnlyWithTheStartNotAfterTheEnd()
        {
            using (var user = User<Form>())
            using (var pull = new frmOrdersPullReports())
            {
                pull.Show();
                ((DateTimePicker)pull.Controls.Find("dtpStart", true)[0]).Value = DateTime.Today.AddDays(1);
                // A start of tomorrow lies after the end picker's initial value, so Run shows a
                // warning and leaves the dialog result unset.
                Click(pull, "btnRun");
                Assert.Equal(DialogResult.None, pull.DialogResult);
                Assert.Equal(new[] { "Pull Reports: The start date must not be after the end date." }, user.Seen);
                ((ComboBox)pull.Controls.Find("cmbReport", true)[0]).SelectedIndex = 1;
                ((DateTimePicker)pull.Controls.Find("dtpStart", true)[0]).Value = DateTime.Today;
                // With the second report chosen and a start of today, Run closes with OK and gives
                // that report's name.
                Click(pull, "btnRun");
                Assert.Equal((DialogResult.OK, "Customers By Item"), (pull.DialogResult, pull.ReportName));
            }
        }
    }
}
