/*
 * Builds, for each issue in a comic series, a block of bordered panels on pnlMain showing that
 * issue's cycle sheet, and removes every block when the series code is blank.
 * GenerateDynamicLabels first reads the series' SKUs and descriptions from one stored procedure.
 * It then calls a second procedure once per SKU, folds the returned row into a CycleSheetData with
 * derived totals and percentages, and lays the result out as five panels. The form field
 * labelCount is the shared state: it is reset before the first block, places each block 182 pixels
 * below the one before, suffixes every control name, and advances once a block is attached.
 */
using CommonShare;
using CustomControls;
using static QuariRel.Shared.RestHelperEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace QuariRel
{
    public partial class frmPopupComic : Form
    {
        /// <summary>
        /// Rebuilds the whole per-issue display on every call instead of updating existing blocks,
        /// so calling it twice with the same series leaves one set of panels, not two. It reads and
        /// writes both pnlMain and the labelCount field. All of its database calls finish before it
        /// returns.
        /// </summary>
        private void GenerateDynamicLabels(string seriesCode)
        {
            // A null, empty or whitespace-only series code is the clearing case: no query runs and
            // only the old blocks are taken away. labelCount is left unchanged here; it matters
            // again only on the next non-blank call, which sets it back to 0 before laying
            // anything out.
            if (string.IsNullOrWhiteSpace(seriesCode))
            {
                // clear label
                foreach (Panel labelsToRemove in pnlMain.Controls.OfType<Panel>().ToList())
                {
                    // The loop walks a ToList copy of the Panel children, because removing from
                    // pnlMain.Controls while enumerating that same collection directly would
                    // change it mid-enumeration and throw. Only Panel children are removed; a
                    // control of any other type placed directly on pnlMain stays.
                    pnlMain.Controls.Remove(labelsToRemove);
                    labelsToRemove.Dispose();
                }
                // Returning here skips both queries, so a blank series never touches the database.
                return;
            }

            // Every SKU of the series is collected before any layout starts, so this first
            // connection is closed before the per-SKU queries open their own.
            List<SkuDetails> skus = new List<SkuDetails>();
            // fetch all sku's who belong to the series code
            using (SQLCtrl sqlCtrl = new SQLCtrl(false, false, 2m))
            {
                // The series code goes to the stored procedure as a typed NVarChar parameter
                // rather than being joined into command text.
                sqlCtrl.AddParam(seriesCode, "@SeriesCode", SqlDbType.NVarChar);
                // The rows must carry at least the Sku and Description columns read below. The
                // order in which the procedure returns them becomes the top-to-bottom order of the
                // blocks.
                sqlCtrl.RunProc("db_getSkuBySeriesCode");
                // Zero rows leaves skus empty. The panels are still cleared below and nothing new
                // is drawn, which gives the same screen as a blank series.
                while (sqlCtrl.sqlReader.Read())
                {
                    // Only the SKU and its description are kept from this query; every other value
                    // for the issue comes from the second procedure. A NULL column becomes an
                    // empty string through ToString, so a missing description gives a header with
                    // no text rather than an exception.
                    SkuDetails getSkuHeaderItems = new SkuDetails()
                    {
                        _Sku = sqlCtrl.sqlReader["Sku"].ToString(),
                        _Description = sqlCtrl.sqlReader["Description"].ToString()
                    };
                    // Duplicate SKU rows are not merged, so a SKU returned twice is queried twice
                    // and drawn as two separate blocks.
                    skus.Add(getSkuHeaderItems);
                }
                // The reader is closed explicitly before the using block disposes the SQLCtrl.
                sqlCtrl.Close();
            }
            // clear label
            foreach (Panel labelsToRemove in pnlMain.Controls.OfType<Panel>().ToList())
            {
                // The old blocks are removed only after the SKU list has been read. If that query
                // throws, the previous series stays on screen instead of leaving pnlMain empty.
                pnlMain.Controls.Remove(labelsToRemove);
                labelsToRemove.Dispose();
            }
            // Resetting the counter here makes the first block start at y = 79 and the first
            // control names end in 0. Without it, the new blocks would be placed below where the
            // previous series ended and would continue its numbering.
            labelCount = 0;


            // Getting Report Data 
            foreach (SkuDetails sku in skus)
            {
                // A fresh CycleSheetData per SKU keeps one issue's values from carrying into the
                // next block. If the procedure returns no row, none of the assignments below run,
                // and the block is drawn from whatever values the object starts with.
                CycleSheetData cycleSheetData = new CycleSheetData();
                // Each SKU gets its own SQLCtrl and procedure call. A series of 12 issues
                // therefore costs 13 calls in all: one for the list and 12 for the sheets.
                using (SQLCtrl sqlCtrl = new SQLCtrl(false, false, 2m))
                {
                    // Clearing Parameters first guarantees that @Sku is the only parameter sent
                    // with this call.
                    sqlCtrl.Parameters.Clear();
                    sqlCtrl.AddParam(sku._Sku, "@Sku", SqlDbType.NVarChar);
                    // The procedure receives only the SKU. Whatever dates the weekly columns are
                    // grouped by are decided on the database side, not in this method.
                    sqlCtrl.RunProc("db_GetCycleSheetData");

                    // Every row overwrites the same object. When more than one row comes back,
                    // only the last row's values, and the totals worked from it, reach the labels.
                    while (sqlCtrl.sqlReader.Read())
                    {
                        #region Sales Details
                        // Issue and item numbers fall back to an empty string, so a NULL shows as
                        // a blank value beside its caption.
                        cycleSheetData._IssueNumber = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["IssueNumber"].ToString()) ? string.Empty : sqlCtrl.sqlReader["IssueNumber"].ToString();
                        // The item number displayed is read from this row's sku column rather than
                        // taken from sku._Sku of the first query.
                        cycleSheetData._ItemNumber = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["sku"].ToString()) ? string.Empty : sqlCtrl.sqlReader["sku"].ToString();
                        // A NULL or blank receive date becomes the text N/A. Any other value is
                        // shown exactly as ToString renders it, with no date parsing or
                        // formatting.
                        cycleSheetData._RecDate = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["RecDate"].ToString()) ? "N/A" : sqlCtrl.sqlReader["RecDate"].ToString();

                        // Each quantity follows one pattern: a NULL, which ToString renders as an
                        // empty string, becomes 0, and anything else goes through Convert.ToInt32.
                        // A value that cannot be converted to Int32 throws and ends the method;
                        // blocks for earlier SKUs are already on pnlMain by then.
                        cycleSheetData._QtyOrd = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["QtyOrd"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["QtyOrd"]);
                        // Ordered and received quantities are only shown in the left details panel
                        // and feed none of the totals computed below.
                        cycleSheetData._QtyRec = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["QtyRec"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["QtyRec"]);
                        // Subscription quantity, like back issue and rack quantity after it, is
                        // read only for display and takes no part in any sum or percentage.
                        cycleSheetData._SubQty = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["SubQty"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["SubQty"]);
                        cycleSheetData._BackIssue = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["BackIssue"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["BackIssue"]);
                        cycleSheetData._RackQty = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["RackQty"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["RackQty"]);

                        // Each kind of movement comes as five numbered weekly buckets plus an
                        // Other bucket: off-rack sales here, then subscription sales,
                        // special-order sales, transfers out and inventory on hand. Each group of
                        // six fills one column of the middle panel, top to bottom.
                        cycleSheetData._Week1OffRackSold = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["Week1OffRackSold"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["Week1OffRackSold"]);
                        cycleSheetData._Week2OffRackSold = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["Week2OffRackSold"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["Week2OffRackSold"]);
                        cycleSheetData._Week3OffRackSold = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["Week3OffRackSold"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["Week3OffRackSold"]);
                        cycleSheetData._Week4OffRackSold = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["Week4OffRackSold"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["Week4OffRackSold"]);
                        cycleSheetData._Week5OffRackSold = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["Week5OffRackSold"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["Week5OffRackSold"]);
                        // Other closes the off-rack group. It is the sixth row of that column and
                        // counts toward the rack total below like any week.
                        cycleSheetData._OtherOffRackSold = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["OtherOffRackSold"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["OtherOffRackSold"]);

                        // Subscription sales use the same six-bucket layout and fill the Sub Sold
                        // column.
                        cycleSheetData._Week1SubSold = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["Week1SubSold"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["Week1SubSold"]);
                        cycleSheetData._Week2SubSold = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["Week2SubSold"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["Week2SubSold"]);
                        cycleSheetData._Week3SubSold = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["Week3SubSold"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["Week3SubSold"]);
                        cycleSheetData._Week4SubSold = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["Week4SubSold"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["Week4SubSold"]);
                        cycleSheetData._Week5SubSold = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["Week5SubSold"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["Week5SubSold"]);
                        cycleSheetData._OtherSubSold = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["OtherSubSold"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["OtherSubSold"]);

                        // Special-order sales fill the S/O Sold column and are summed below into
                        // their own total.
                        cycleSheetData._Week1SOSold = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["Week1SOSold"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["Week1SOSold"]);
                        cycleSheetData._Week2SOSold = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["Week2SOSold"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["Week2SOSold"]);
                        cycleSheetData._Week3SOSold = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["Week3SOSold"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["Week3SOSold"]);
                        cycleSheetData._Week4SOSold = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["Week4SOSold"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["Week4SOSold"]);
                        cycleSheetData._Week5SOSold = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["Week5SOSold"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["Week5SOSold"]);
                        cycleSheetData._OtherSOSold = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["OtherSOSold"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["OtherSOSold"]);

                        // Transfers out come in the same six buckets but are kept apart from
                        // sales. They are summed into their own total and never enter total sales
                        // or any percentage.
                        cycleSheetData._Week1TransOut = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["Week1TransOut"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["Week1TransOut"]);
                        cycleSheetData._Week2TransOut = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["Week2TransOut"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["Week2TransOut"]);
                        cycleSheetData._Week3TransOut = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["Week3TransOut"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["Week3TransOut"]);
                        cycleSheetData._Week4TransOut = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["Week4TransOut"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["Week4TransOut"]);
                        cycleSheetData._Week5TransOut = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["Week5TransOut"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["Week5TransOut"]);
                        cycleSheetData._OtherTransOut = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["OtherTransOut"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["OtherTransOut"]);

                        // On-hand inventory is read per week for the Inv On Hand column. Only the
                        // week 1 figure is used in a calculation, as the Unsold value.
                        cycleSheetData._Week1InvOnHand = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["Week1InvOnHand"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["Week1InvOnHand"]);
                        cycleSheetData._Week2InvOnHand = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["Week2InvOnHand"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["Week2InvOnHand"]);
                        cycleSheetData._Week3InvOnHand = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["Week3InvOnHand"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["Week3InvOnHand"]);
                        cycleSheetData._Week4InvOnHand = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["Week4InvOnHand"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["Week4InvOnHand"]);
                        cycleSheetData._Week5InvOnHand = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["Week5InvOnHand"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["Week5InvOnHand"]);
                        // The Other on-hand figure is shown in the last row of its column and is
                        // not used anywhere else.
                        cycleSheetData._OtherInvOnHand = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["OtherInvOnHand"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["OtherInvOnHand"]);

                        // Rack sales are the plain sum of the six off-rack buckets. For example,
                        // weekly values 2, 1, 1, 0, 0 with Other 2 give 6.
                        cycleSheetData._RackSalesValue = cycleSheetData._Week1OffRackSold + cycleSheetData._Week2OffRackSold + cycleSheetData._Week3OffRackSold + cycleSheetData._Week4OffRackSold + cycleSheetData._Week5OffRackSold + cycleSheetData._OtherOffRackSold;
                        // Subscription sales are summed the same way; for example 1, 1, 1, 0, 0
                        // and 0 give 3.
                        cycleSheetData._SubSalesValue = cycleSheetData._Week1SubSold + cycleSheetData._Week2SubSold + cycleSheetData._Week3SubSold + cycleSheetData._Week4SubSold + cycleSheetData._Week5SubSold + cycleSheetData._OtherSubSold;
                        // Special-order sales also sum their six buckets; a single sale in week 2
                        // and nothing else gives 1.
                        cycleSheetData._SOSalesValue = cycleSheetData._Week1SOSold + cycleSheetData._Week2SOSold + cycleSheetData._Week3SOSold + cycleSheetData._Week4SOSold + cycleSheetData._Week5SOSold + cycleSheetData._OtherSOSold;
                        // Total sales add only the three sales kinds, so the figures above give 6
                        // + 3 + 1 = 10. Transfers out and adjustments stay out of this total, and
                        // this total is the basis of every percentage.
                        cycleSheetData._TotalSalesValue = cycleSheetData._RackSalesValue + cycleSheetData._SubSalesValue + cycleSheetData._SOSalesValue;
                        // The transfer-out total is shown in the summary panel but feeds no
                        // percentage.
                        cycleSheetData._TransOutValue = cycleSheetData._Week1TransOut + cycleSheetData._Week2TransOut + cycleSheetData._Week3TransOut + cycleSheetData._Week4TransOut + cycleSheetData._Week5TransOut + cycleSheetData._OtherTransOut;
                        // The inventory adjustment comes straight from the InvAdj column with the
                        // same NULL-to-0 rule. It is display-only and changes neither Unsold nor
                        // any total.
                        cycleSheetData._InvAdjValue = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["InvAdj"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["InvAdj"]);

                        // Unsold takes the week 1 on-hand count; the added zeros change nothing,
                        // so on-hand values for weeks 2 to 5 and Other never affect it. This value
                        // is also the second term of every percentage denominator below.
                        cycleSheetData._UnsoldValue = cycleSheetData._Week1InvOnHand + 0 + 0 + 0 + 0;
                        // Committed quantity is read from ComtdQty and is only displayed, in the
                        // bottom row of the summary panel.
                        cycleSheetData._ComtdQtyValue = string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["ComtdQty"].ToString()) ? 0 : Convert.ToInt32(sqlCtrl.sqlReader["ComtdQty"]);

                        // Each percentage is a share of sales plus unsold, not of sales alone: 100
                        // × part ÷ (total sales + unsold), worked in decimal and rounded to 2
                        // places. With rack 6, total 10 and unsold 5 this is 600 ÷ 15 = 40. When
                        // total sales are 0 the result is set to 0 without dividing, so an issue
                        // with no sales and nothing unsold gives 0 instead of a division by zero.
                        cycleSheetData._RackSalesPercentValue = cycleSheetData._TotalSalesValue == 0 ? 0 : Math.Round(((decimal)100 * (decimal)cycleSheetData._RackSalesValue) / ((decimal)cycleSheetData._TotalSalesValue + (decimal)cycleSheetData._UnsoldValue), 2);
                        // With the same figures, the subscription share is 300 ÷ 15 = 20.
                        cycleSheetData._SubSalesPercentValue = cycleSheetData._TotalSalesValue == 0 ? 0 : Math.Round(((decimal)100 * (decimal)cycleSheetData._SubSalesValue) / ((decimal)cycleSheetData._TotalSalesValue + (decimal)cycleSheetData._UnsoldValue), 2);
                        // The special-order share is 100 ÷ 15 = 6.666…, which rounds to 6.67.
                        // Math.Round on decimal sends an exact midpoint to the even digit, so
                        // 12.345 would become 12.34, not 12.35.
                        cycleSheetData._SOSalesPercentValue = cycleSheetData._TotalSalesValue == 0 ? 0 : Math.Round(((decimal)100 * (decimal)cycleSheetData._SOSalesValue) / ((decimal)cycleSheetData._TotalSalesValue + (decimal)cycleSheetData._UnsoldValue), 2);
                        // The total share uses the same denominator: 1000 ÷ 15 = 66.67. Each share
                        // is rounded on its own, so the three part percentages need not add up
                        // exactly to this one.
                        cycleSheetData._TotalSalesPercentValue = cycleSheetData._TotalSalesValue == 0 ? 0 : Math.Round(((decimal)100 * (decimal)cycleSheetData._TotalSalesValue) / ((decimal)cycleSheetData._TotalSalesValue + (decimal)cycleSheetData._UnsoldValue), 2);

                        #endregion
                    }
                    // The reader is closed before layout begins, so no connection stays open while
                    // the controls are built.
                    sqlCtrl.Close();
                }

                #region Dynmic Panel for Item Number and Description Header

                // Every block's header carries the same fixed Notes caption at x = 556, toward the
                // right end of the 650-pixel strip.
                Label lblNotes = new Label
                {
                    AutoSize = true,
                    Location = new Point(556, 2),
                    Name = "lblNotes" + labelCount.ToString(),
                    Size = new Size(38, 13),
                    TabIndex = labelCount,
                    Text = "Notes:",
                    TextAlign = ContentAlignment.MiddleRight
                };

                // The bold header shows the description from the first query. AutoSize lets the
                // label grow with its text, so the 86-pixel Size given here is not what is drawn.
                Label label = new Label()
                {
                    AutoSize = true,
                    Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))),
                    Location = new Point(3, 2),
                    Name = "lblHeader" + labelCount.ToString(),
                    Size = new Size(86, 13),
                    TabIndex = labelCount,
                    Text = sku._Description.ToString(),
                    TextAlign = ContentAlignment.MiddleLeft
                };

                // Each block takes 182 vertical pixels, so block n starts at y = 79 + 182n; block
                // 2, for example, starts at 443. This strip is 650 wide from x = 18 and ends at
                // 668, one pixel past where the right header begins at 667, so the two single
                // borders share a column.
                Panel HeaderPanelLeft = new Panel()
                {
                    BorderStyle = BorderStyle.FixedSingle,
                    Location = new Point(18, 79 + (labelCount * 182)),
                    Name = "headerPnlLeft" + labelCount.ToString(),
                    Size = new Size(650, 23),
                    TabIndex = labelCount
                };

                // Both labels are positioned relative to this panel, so their coordinates stay the
                // same for every block index.
                HeaderPanelLeft.Controls.Add(label);
                HeaderPanelLeft.Controls.Add(lblNotes);
                #endregion

                #region Sales Totals 
                // A fixed caption over the right-hand summary column, identical in every block.
                Label lblSalesTotals = new Label()
                {
                    AutoSize = true,
                    Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))),
                    Location = new Point(63, 2),
                    Name = "lblSalesTotals" + labelCount.ToString(),
                    Size = new Size(77, 13),
                    TabIndex = labelCount,
                    Text = "Sales Totals",
                    TextAlign = ContentAlignment.MiddleCenter
                };

                // The right header is 200 wide from x = 667, the same x and width as the summary
                // panel beneath it, so the two form one column. Like the left header it is 23 high
                // at y = 79 + 182n.
                Panel pnlHeaderRight = new Panel()
                {
                    BorderStyle = BorderStyle.FixedSingle,
                    Location = new Point(667, 79 + labelCount * 182),
                    Name = "headerPnlRight" + labelCount.ToString(),
                    Size = new Size(200, 23),
                    TabIndex = labelCount
                };

                // The caption is the only child of this strip.
                pnlHeaderRight.Controls.Add(lblSalesTotals);
                #endregion

                #region  Footer details 


                #region Footer Right Details (Issue Number, Qty, Sub Qty, Back Issue, Rack Qty)
                // Captions in the left details panel have AutoSize off and a 38-pixel height.
                // Two-word text such as Rack Qty therefore wraps onto two lines inside the fixed
                // width, and the value label sits lower at y = 57.
                Label lblRackQty = new Label()
                {
                    Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0))),
                    Location = new Point(249, 19),
                    Name = "lblRackQty" + labelCount.ToString(),
                    Size = new Size(45, 38),
                    TabIndex = labelCount,
                    Text = "Rack Qty",
                    TextAlign = ContentAlignment.TopRight
                };

                // Value labels sit at about y = 57, below the wrapped captions. Because AutoSize
                // is on, each grows rightward from a fixed left edge as the number gets longer.
                Label lblRackQtyValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(279, 57),
                    Name = "lblRackQtyValue" + labelCount.ToString(),
                    Size = new Size(13, 15),
                    TabIndex = labelCount,
                    Text = cycleSheetData._RackQty.ToString()
                };

                // Back Issue sets no TextAlign, unlike its neighbours, so it uses the Label
                // default of top-left.
                Label lblBackIssue = new Label()
                {
                    Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0))),
                    Location = new Point(206, 19),
                    Name = "lblBackIssue" + labelCount.ToString(),
                    Size = new Size(32, 38),
                    TabIndex = labelCount,
                    Text = "Back Issue",
                };

                // Back issue count, the second column from the right in this panel.
                Label lblBackIssueValue = new Label()
                {

                    AutoSize = true,
                    Location = new Point(225, 57),
                    Name = "lblBackIssueValue" + labelCount.ToString(),
                    Size = new Size(13, 15),
                    TabIndex = labelCount,
                    Text = cycleSheetData._BackIssue.ToString()
                };

                // Sub Qty and the two order captions sit at y = 21, two pixels lower than Rack
                // Qty, Back Issue and Rec Date at 19.
                Label lblSubQty = new Label()
                {
                    Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0))),
                    Location = new Point(158, 21),
                    Name = "lblSubQty" + labelCount.ToString(),
                    Size = new Size(32, 38),
                    TabIndex = labelCount,
                    Text = "Sub Qty",
                    TextAlign = ContentAlignment.TopRight
                };

                // Subscription quantity value, under its caption at x = 177.
                Label lblSubQtyValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(177, 57),
                    Name = "lblSubQtyValue" + labelCount.ToString(),
                    Size = new Size(13, 15),
                    TabIndex = labelCount,
                    Text = cycleSheetData._SubQty.ToString()
                };

                // Qty Rec caption; its text wraps onto two lines in the 32-pixel width.
                Label lblQtyRec = new Label()
                {
                    Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0))),
                    Location = new Point(117, 21),
                    Name = "lblQtyRec" + labelCount.ToString(),
                    Size = new Size(32, 38),
                    TabIndex = labelCount,
                    Text = "Qty Rec",
                    TextAlign = ContentAlignment.TopRight
                };

                // Received quantity value, under its caption at x = 136.
                Label lblQtyRecValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(136, 57),
                    Name = "lblQtyRecValue" + labelCount.ToString(),
                    Size = new Size(13, 15),
                    TabIndex = labelCount,
                    Text = cycleSheetData._QtyRec.ToString()
                };

                // Qty Ord is the second column from the left, after Rec Date.
                Label lblQtyOrd = new Label()
                {
                    Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0))),
                    Location = new Point(69, 21),
                    Name = "lblQtyOrd" + labelCount.ToString(),
                    Size = new Size(32, 38),
                    TabIndex = labelCount,
                    Text = "Qty Ord",
                    TextAlign = ContentAlignment.TopRight
                };

                // Ordered quantity value at x = 82.
                Label lblQtyOrdValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(82, 57),
                    Name = "lblQtyOrdValue" + labelCount.ToString(),
                    Size = new Size(13, 15),
                    TabIndex = labelCount,
                    Text = cycleSheetData._QtyOrd.ToString()
                };

                // Rec Date is the leftmost column and, like Back Issue, uses the default top-left
                // alignment.
                Label lblRecDate = new Label()
                {
                    Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0))),
                    Location = new Point(13, 19),
                    Name = "lblRecDate" + labelCount.ToString(),
                    Size = new Size(32, 38),
                    TabIndex = labelCount,
                    Text = "Rec Date"
                };

                // Rows that were read always set _RecDate to text or N/A, so this null test only
                // matters when the row loop never assigned it. The value sits at y = 55, two
                // pixels above the other values.
                Label lblRecDateValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(2, 55),
                    Name = "lblRecDateValue" + labelCount.ToString(),
                    Size = new Size(27, 15),
                    TabIndex = labelCount,
                    Text = cycleSheetData._RecDate == null ? "N/A" : cycleSheetData._RecDate
                };

                // The Item # caption is placed at y = -3, three pixels above the panel's client
                // area, so the panel clips its top edge. With a 24-pixel height and middle
                // alignment the text itself still falls inside.
                Label lblItemNumber = new Label()
                {
                    Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0))),
                    Location = new Point(158, -3),
                    Name = "lblItemNumber" + labelCount.ToString(),
                    Size = new Size(49, 24),
                    TabIndex = labelCount,
                    Text = "Item #:",
                    TextAlign = ContentAlignment.MiddleLeft
                };
                // The item number value is bold and starts at x = 206, just right of its caption.
                Label lblItemNumberValue = new Label()
                {
                    AutoSize = true,
                    Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))),
                    Location = new Point(206, 3),
                    Name = "lblItemNumberValue" + labelCount.ToString(),
                    Size = new Size(71, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._ItemNumber
                };

                // Issue # caption and value occupy the top row of this panel, above the quantity
                // columns.
                Label lblIssueNumber = new Label()
                {
                    Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0))),
                    Location = new Point(3, 0),
                    Name = "lblIssueNumber" + labelCount.ToString(),
                    Size = new Size(49, 24),
                    TabIndex = labelCount,
                    Text = "Issue #:",
                    TextAlign = ContentAlignment.MiddleLeft
                };
                // The bold issue number starts at x = 51, right of its caption.
                Label lblIssueNumberValue = new Label()
                {
                    AutoSize = true,
                    Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))),
                    Location = new Point(51, 6),
                    Name = "lblIssueNumberValue" + labelCount.ToString(),
                    Size = new Size(21, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._IssueNumber
                };

                // This panel is placed at the left edge, x = 18, and spans 302 pixels to x = 320.
                // It starts at y = 101 + 182n, one pixel above where the 23-pixel header ends, and
                // its 156-pixel height ends at 257 + 182n, leaving a 4-pixel gap before the next
                // block's header at 261 + 182n.
                Panel footerRightPnl = new Panel()
                {
                    BorderStyle = BorderStyle.FixedSingle,
                    Location = new Point(18, 101 + (labelCount * 182)),
                    Name = "footerRightPnl" + labelCount.ToString(),
                    Size = new Size(302, 156),
                    TabIndex = labelCount
                };
                // Adding the labels to this panel makes them its children, so they move with it
                // and leave with it when pnlMain is cleared.
                footerRightPnl.Controls.Add(lblRackQty);
                footerRightPnl.Controls.Add(lblRackQtyValue);
                footerRightPnl.Controls.Add(lblBackIssue);
                footerRightPnl.Controls.Add(lblBackIssueValue);
                footerRightPnl.Controls.Add(lblSubQty);
                footerRightPnl.Controls.Add(lblSubQtyValue);
                footerRightPnl.Controls.Add(lblQtyRec);
                footerRightPnl.Controls.Add(lblQtyRecValue);
                footerRightPnl.Controls.Add(lblQtyOrd);
                footerRightPnl.Controls.Add(lblQtyOrdValue);
                footerRightPnl.Controls.Add(lblRecDate);
                footerRightPnl.Controls.Add(lblRecDateValue);
                footerRightPnl.Controls.Add(lblItemNumber);
                footerRightPnl.Controls.Add(lblItemNumberValue);
                footerRightPnl.Controls.Add(lblIssueNumber);
                footerRightPnl.Controls.Add(lblIssueNumberValue);
                #endregion

                #region Footer Main Details (Weeks and various sales data for the week by box)

                // Week row captions are stacked about 20 pixels apart, at y = 39, 59, 79, 99, 119
                // and 139, one row per bucket from week 1 to Other.
                Label lblWeek1 = new Label()
                {
                    AutoSize = true,
                    Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0))),
                    Location = new Point(6, 39),
                    Name = "lblWeek1" + labelCount.ToString(),
                    Size = new Size(45, 13),
                    TabIndex = labelCount,
                    Text = "Week 1",
                    TextAlign = ContentAlignment.TopCenter
                };

                // Value columns in the middle panel use fixed x positions under the captions: 80
                // off-rack, 131 subscription, 190 special order, 241 transfers out and 304 on
                // hand. With AutoSize on, the label is exactly as wide as its text, so TopCenter
                // has no visible effect and each value starts at that x.
                Label lblWeek1OffRecSoldValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(80, 40),
                    Name = "lblWeek1OffRecSoldValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._Week1OffRackSold.ToString(),
                    TextAlign = ContentAlignment.TopCenter
                };

                // Week 1 subscription sales, in the second value column.
                Label lblWeek1SubSoldValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(131, 40),
                    Name = "lblWeek1SubSoldValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._Week1SubSold.ToString(),
                    TextAlign = ContentAlignment.TopCenter
                };

                // Week 1 special-order sales, in the third value column.
                Label lblWeek1SOSoldValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(190, 40),
                    Name = "lblWeek1SOSoldValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._Week1SOSold.ToString(),
                    TextAlign = ContentAlignment.TopCenter
                };

                // Week 1 transfers out, in the fourth value column.
                Label lblWeek1TransOutValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(241, 40),
                    Name = "lblWeek1TransOutValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._Week1TransOut.ToString(),
                    TextAlign = ContentAlignment.TopCenter
                };

                // Week 1 on-hand count. This same figure is reused as the Unsold value in the
                // summary panel.
                Label lblWeek1InvOnHandValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(304, 40),
                    Name = "lblWeek1InvOnHandValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._Week1InvOnHand.ToString(),
                    TextAlign = ContentAlignment.TopCenter
                };

                // The week 2 row caption is 20 pixels below week 1; its values below use y = 60.
                Label lblWeek2 = new Label()
                {
                    AutoSize = true,
                    Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0))),
                    Location = new Point(5, 59),
                    Name = "lblWeek2" + labelCount.ToString(),
                    Size = new Size(45, 13),
                    TabIndex = labelCount,
                    Text = "Week 2",
                    TextAlign = ContentAlignment.TopCenter
                };

                // Week 2 off-rack sales, one row below the week 1 value.
                Label lblWeek2OffRecSoldValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(80, 60),
                    Name = "lblWeek2OffRecSoldValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._Week2OffRackSold.ToString(),
                    TextAlign = ContentAlignment.TopCenter
                };

                Label lblWeek2SubSoldValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(131, 60),
                    Name = "lblWeek2SubSoldValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._Week2SubSold.ToString(),
                    TextAlign = ContentAlignment.TopCenter
                };

                Label lblWeek2SOSoldValue = new Label()
                {

                    AutoSize = true,
                    Location = new Point(190, 60),
                    Name = "lblWeek2SOSoldValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._Week2SOSold.ToString(),

                    TextAlign = ContentAlignment.TopCenter
                };

                Label lblWeek2TransOutValue = new Label()
                {


                    AutoSize = true,
                    Location = new Point(241, 60),
                    Name = "lblWeek2TransOutValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._Week2TransOut.ToString(),

                    TextAlign = ContentAlignment.TopCenter
                };

                Label lblWeek2InvOnHandValue = new Label()
                {


                    AutoSize = true,
                    Location = new Point(304, 60),
                    Name = "lblWeek2InvOnHandValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._Week2InvOnHand.ToString(),

                    TextAlign = ContentAlignment.TopCenter
                };

                // Rows 3 to Other are declared after the week 2 values. Each label's Location, not
                // its declaration order, decides where it appears.
                Label lblWeek3 = new Label()
                {
                    AutoSize = true,
                    Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0))),
                    Location = new Point(6, 79),
                    Name = "lblWeek3" + labelCount.ToString(),
                    Size = new Size(45, 13),
                    TabIndex = labelCount,
                    Text = "Week 3",
                    TextAlign = ContentAlignment.TopCenter
                };

                // The week 4 caption is at y = 99, keeping the 20-pixel stride.
                Label lblWeek4 = new Label()
                {
                    AutoSize = true,
                    Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0))),
                    Location = new Point(6, 99),
                    Name = "lblWeek4" + labelCount.ToString(),
                    Size = new Size(45, 13),
                    TabIndex = labelCount,
                    Text = "Week 4",
                    TextAlign = ContentAlignment.TopCenter
                };

                // The week 5 caption is at y = 119.
                Label lblWeek5 = new Label()
                {
                    AutoSize = true,
                    Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0))),
                    Location = new Point(6, 119),
                    Name = "lblWeek5" + labelCount.ToString(),
                    Size = new Size(45, 13),
                    TabIndex = labelCount,
                    Text = "Week 5",
                    TextAlign = ContentAlignment.TopCenter
                };

                // The Other row caption is at y = 139, the sixth and last row of the panel.
                Label lblOther = new Label()
                {
                    AutoSize = true,
                    Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0))),
                    Location = new Point(6, 139),
                    Name = "lblOther" + labelCount.ToString(),
                    Size = new Size(33, 13),
                    TabIndex = labelCount,
                    Text = "Other",
                    TextAlign = ContentAlignment.TopCenter
                };

                // Column captions across the top of the middle panel wrap inside fixed
                // 38-pixel-high boxes; Off Rack Sold, for example, takes two lines in 68 pixels.
                Label lbOffRackSold = new Label()
                {
                    Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0))),
                    Location = new Point(33, 3),
                    Name = "lbOffRackSold" + labelCount.ToString(),
                    Size = new Size(68, 38),
                    TabIndex = labelCount,
                    Text = "Off Rack Sold",
                    TextAlign = ContentAlignment.TopRight
                };

                Label lblSubSold = new Label()
                {
                    Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0))),
                    Location = new Point(107, 3),
                    Name = "lblSubSold" + labelCount.ToString(),
                    Size = new Size(47, 38),
                    TabIndex = labelCount,
                    Text = "Sub Sold",
                    TextAlign = ContentAlignment.TopRight
                };

                // The S/O Sold caption heads the special-order column at x = 165.
                Label lblSOSold = new Label()
                {
                    Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0))),
                    Location = new Point(165, 3),

                    Name = "lblSOSold" + labelCount.ToString(),
                    Size = new Size(38, 38),
                    TabIndex = labelCount,
                    Text = "S/O Sold",
                    TextAlign = ContentAlignment.TopRight
                };

                Label lblTransOutSold = new Label()
                {
                    Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0))),
                    Location = new Point(209, 3),
                    Name = "lblTransOutSold" + labelCount.ToString(),
                    Size = new Size(51, 38),
                    TabIndex = labelCount,
                    Text = "Trans Out",
                    TextAlign = ContentAlignment.TopRight
                };

                // Inv On Hand is the rightmost caption, ending at x = 323 inside the 349-pixel
                // panel.
                Label lblInvOnHand = new Label()
                {
                    Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0))),
                    Location = new Point(260, 3),
                    Name = "lblInvOnHand" + labelCount.ToString(),
                    Size = new Size(63, 38),
                    TabIndex = labelCount,
                    Text = "Inv On Hand",
                    TextAlign = ContentAlignment.TopRight
                };

                // Value rows 3 to Other sit at y = 78, 97, 117 and 136, one to three pixels above
                // their row captions at 79, 99, 119 and 139.
                Label lblWeek3OffRecSoldValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(80, 78),
                    Name = "lblWeek3OffRecSoldValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._Week3OffRackSold.ToString(),
                    TextAlign = ContentAlignment.TopCenter
                };

                Label lblWeek4OffRecSoldValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(80, 97),
                    Name = "lblWeek4OffRecSoldValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._Week4OffRackSold.ToString(),

                    TextAlign = ContentAlignment.TopCenter
                };

                Label lblWeek5OffRecSoldValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(80, 117),
                    Name = "lblWeek5OffRecSoldValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._Week5OffRackSold.ToString(),

                    TextAlign = ContentAlignment.TopCenter
                };

                // The Other off-rack value closes the column that the rack sales total adds up.
                Label lblOtherOffRecSoldValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(80, 136),
                    Name = "lblOtherOffRecSoldValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._OtherOffRackSold.ToString(),

                    TextAlign = ContentAlignment.TopCenter
                };

                Label lblWeek3SubSoldValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(131, 78),
                    Name = "lblWeek3SubSoldValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._Week3SubSold.ToString(),

                    TextAlign = ContentAlignment.TopCenter
                };

                Label lblWeek4SubSoldValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(131, 97),
                    Name = "lblWeek4SubSoldValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._Week4SubSold.ToString(),

                    TextAlign = ContentAlignment.TopCenter
                };
                Label lblWeek5SubSoldValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(131, 117),
                    Name = "lblWeek5SubSoldValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._Week5SubSold.ToString(),

                    TextAlign = ContentAlignment.TopCenter
                };

                // The Other subscription value closes the column summed into subscription sales.
                Label lblOtherSubSoldValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(131, 136),
                    Name = "lblOtherSubSoldValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._OtherSubSold.ToString(),

                    TextAlign = ContentAlignment.TopCenter
                };

                Label lblWeek3SOSoldValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(190, 78),
                    Name = "lblWeek3SOSoldValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._Week3SOSold.ToString(),

                    TextAlign = ContentAlignment.TopCenter
                };

                Label lblWeek4SOSoldValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(190, 97),
                    Name = "lblWeek4SOSoldValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._Week4SOSold.ToString(),

                    TextAlign = ContentAlignment.TopCenter
                };

                Label lblWeek5SOSoldValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(190, 117),
                    Name = "lblWeek5SOSoldValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._Week5SOSold.ToString(),

                    TextAlign = ContentAlignment.TopCenter
                };

                // The Other special-order value closes the column summed into S/O sales.
                Label lblOtherSOSoldValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(190, 136),
                    Name = "lblOtherSOSoldValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._OtherSOSold.ToString(),

                    TextAlign = ContentAlignment.TopCenter
                };

                Label lblWeek3TransOutValue = new Label()
                {

                    AutoSize = true,
                    Location = new Point(241, 78),
                    Name = "lblWeek3TransOutValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._Week3TransOut.ToString(),

                    TextAlign = ContentAlignment.TopCenter
                };

                Label lblWeek4TransOutValue = new Label()
                {

                    AutoSize = true,
                    Location = new Point(241, 97),
                    Name = "lblWeek4TransOutValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._Week4TransOut.ToString(),

                    TextAlign = ContentAlignment.TopCenter
                };

                Label lblWeek5TransOutValue = new Label()
                {

                    AutoSize = true,
                    Location = new Point(241, 117),
                    Name = "lblWeek5TransOutValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._Week5TransOut.ToString(),

                    TextAlign = ContentAlignment.TopCenter
                };

                // The Other transfer value closes the column summed into the Trans Out total.
                Label lblOtherTransOutValue = new Label()
                {

                    AutoSize = true,
                    Location = new Point(241, 136),
                    Name = "lblOtherTransOutValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._OtherTransOut.ToString(),

                    TextAlign = ContentAlignment.TopCenter
                };

                Label lblWeek3InvOnHandValue = new Label()
                {


                    AutoSize = true,
                    Location = new Point(304, 78),
                    Name = "lblWeek3InvOnHandValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._Week3InvOnHand.ToString(),

                    TextAlign = ContentAlignment.TopCenter
                };
                Label lblWeek4InvOnHandValue = new Label()
                {

                    AutoSize = true,
                    Location = new Point(304, 97),
                    Name = "lblWeek4InvOnHandValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._Week4InvOnHand.ToString(),

                    TextAlign = ContentAlignment.TopCenter
                };

                Label lblWeek5InvOnHandValue = new Label()
                {

                    AutoSize = true,
                    Location = new Point(304, 117),
                    Name = "lblWeek5InvOnHandValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._Week5InvOnHand.ToString(),

                    TextAlign = ContentAlignment.TopCenter
                };

                // The Other on-hand value is display-only; no total or percentage uses it.
                Label lblOtherInvOnHandValue = new Label()
                {

                    AutoSize = true,
                    Location = new Point(304, 136),
                    Name = "lblOtherInvOnHandValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._OtherInvOnHand.ToString(),

                    TextAlign = ContentAlignment.TopCenter
                };

                // The middle panel spans x = 319 to 668 and overlaps each neighbouring panel by
                // one pixel so their borders coincide. It shares its y and 156-pixel height with
                // the other two lower panels.
                Panel footerPnlMiddle = new Panel()
                {
                    BorderStyle = BorderStyle.FixedSingle,
                    Location = new Point(319, 101 + labelCount * 182),
                    Name = "footerPnlMiddle" + labelCount.ToString(),
                    Size = new Size(349, 156),
                    TabIndex = labelCount
                };
                // Every label has an explicit Location, so the order in which they are added here
                // does not change the layout.
                footerPnlMiddle.Controls.Add(lblWeek1);
                footerPnlMiddle.Controls.Add(lblWeek2);
                footerPnlMiddle.Controls.Add(lblWeek3);
                footerPnlMiddle.Controls.Add(lblWeek4);
                footerPnlMiddle.Controls.Add(lblWeek5);
                footerPnlMiddle.Controls.Add(lblOther);
                footerPnlMiddle.Controls.Add(lbOffRackSold);
                footerPnlMiddle.Controls.Add(lblSubSold);
                footerPnlMiddle.Controls.Add(lblSOSold);
                footerPnlMiddle.Controls.Add(lblTransOutSold);
                footerPnlMiddle.Controls.Add(lblInvOnHand);
                footerPnlMiddle.Controls.Add(lblWeek1OffRecSoldValue);
                footerPnlMiddle.Controls.Add(lblWeek2OffRecSoldValue);
                footerPnlMiddle.Controls.Add(lblWeek3OffRecSoldValue);
                footerPnlMiddle.Controls.Add(lblWeek4OffRecSoldValue);
                footerPnlMiddle.Controls.Add(lblWeek5OffRecSoldValue);
                footerPnlMiddle.Controls.Add(lblOtherOffRecSoldValue);
                footerPnlMiddle.Controls.Add(lblWeek1SubSoldValue);
                footerPnlMiddle.Controls.Add(lblWeek2SubSoldValue);
                footerPnlMiddle.Controls.Add(lblWeek3SubSoldValue);
                footerPnlMiddle.Controls.Add(lblWeek4SubSoldValue);
                footerPnlMiddle.Controls.Add(lblWeek5SubSoldValue);
                footerPnlMiddle.Controls.Add(lblOtherSubSoldValue);
                footerPnlMiddle.Controls.Add(lblWeek1SOSoldValue);
                footerPnlMiddle.Controls.Add(lblWeek2SOSoldValue);
                footerPnlMiddle.Controls.Add(lblWeek3SOSoldValue);
                footerPnlMiddle.Controls.Add(lblWeek4SOSoldValue);
                footerPnlMiddle.Controls.Add(lblWeek5SOSoldValue);
                footerPnlMiddle.Controls.Add(lblOtherSOSoldValue);
                footerPnlMiddle.Controls.Add(lblWeek1TransOutValue);
                footerPnlMiddle.Controls.Add(lblWeek2TransOutValue);
                footerPnlMiddle.Controls.Add(lblWeek3TransOutValue);
                footerPnlMiddle.Controls.Add(lblWeek4TransOutValue);
                footerPnlMiddle.Controls.Add(lblWeek5TransOutValue);
                footerPnlMiddle.Controls.Add(lblOtherTransOutValue);
                footerPnlMiddle.Controls.Add(lblWeek1InvOnHandValue);
                footerPnlMiddle.Controls.Add(lblWeek2InvOnHandValue);
                footerPnlMiddle.Controls.Add(lblWeek3InvOnHandValue);
                footerPnlMiddle.Controls.Add(lblWeek4InvOnHandValue);
                footerPnlMiddle.Controls.Add(lblWeek5InvOnHandValue);
                footerPnlMiddle.Controls.Add(lblOtherInvOnHandValue);
                #endregion

                #region Footer Left Details (Sales Percentages and Rack Sales Values)
                // The summary panel lists rows from top to bottom as Rack, Sub, S/O, Total, Trans
                // Out, Inv Adj, Unsold and Comt'd Qty, about 18 pixels apart. Captions sit near x
                // = 5, counts at x = 108 and percentages at x = 169.
                Label lblComtdQty = new Label()
                {
                    AutoSize = true,
                    Location = new Point(5, 135),
                    Name = "lblComtdQty" + labelCount.ToString(),
                    Size = new Size(61, 13),
                    TabIndex = labelCount,
                    Text = "Comt'd Qty:"
                };

                // The committed quantity value is the bottom row of the count column.
                Label lblComtdQtyValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(108, 135),
                    Name = "lblComtdQtyValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._ComtdQtyValue.ToString(),

                    TextAlign = ContentAlignment.TopCenter
                };

                // The Unsold caption is at y = 116, between Inv Adj and Comt'd Qty.
                Label lblUnsold = new Label()
                {
                    AutoSize = true,
                    Location = new Point(7, 116),
                    Name = "lblUnsold" + labelCount.ToString(),
                    Size = new Size(40, 13),
                    TabIndex = labelCount,
                    Text = "Unsold"
                };

                // The Unsold value leaves AutoSize off, so it keeps the 13-by-13 box set here and
                // centres its text inside that box.
                Label lblUnsoldValue = new Label()
                {

                    Location = new Point(108, 118),
                    Name = "lblUnsoldValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._UnsoldValue.ToString(),

                    TextAlign = ContentAlignment.TopCenter
                };

                Label lblInvAdj = new Label()
                {
                    AutoSize = true,
                    Location = new Point(7, 98),
                    Name = "lblInvAdj" + labelCount.ToString(),
                    Size = new Size(43, 13),
                    TabIndex = labelCount,
                    Text = "Inv Adj:"
                };

                // The inventory adjustment value is shown as read, with no sign formatting added.
                Label lblInvAdjValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(108, 101),
                    Name = "lblInvAdjValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._InvAdjValue.ToString(),

                    TextAlign = ContentAlignment.TopCenter
                };

                Label lblTransOut = new Label()
                {
                    AutoSize = true,
                    Location = new Point(4, 80),
                    Name = "lblTransOut" + labelCount.ToString(),
                    Size = new Size(57, 13),
                    TabIndex = labelCount,
                    Text = "Trans Out:"
                };

                // The transfer-out total is the sum of the six transfer buckets in the middle
                // panel.
                Label lblTransOutValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(108, 84),
                    Name = "lblTransOutValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._TransOutValue.ToString(),

                    TextAlign = ContentAlignment.TopCenter
                };

                Label lblTotalSales = new Label()
                {
                    AutoSize = true,
                    Location = new Point(3, 57),
                    Name = "lblTotalSales" + labelCount.ToString(),
                    Size = new Size(63, 13),
                    TabIndex = labelCount,
                    Text = "Total Sales:"
                };

                // The total sales count and its percentage are the only bold, blue values in the
                // block, which sets the total row apart.
                Label lblTotalSalesValue = new Label()
                {
                    AutoSize = true,
                    Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))),
                    ForeColor = Color.Blue,
                    Location = new Point(108, 58),
                    Name = "lblTotalSalesValue" + labelCount.ToString(),
                    Size = new Size(14, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._TotalSalesValue.ToString(),

                    TextAlign = ContentAlignment.TopCenter
                };

                // Percent labels append a space and a percent sign to the decimal's ToString,
                // which uses the current culture's decimal separator.
                Label lblTotalSalesPercentValue = new Label()
                {
                    AutoSize = true,
                    Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))),
                    ForeColor = Color.Blue,
                    Location = new Point(169, 57),
                    Name = "lblTotalSalesPercentValue" + labelCount.ToString(),
                    Size = new Size(27, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._TotalSalesPercentValue.ToString() + " %",

                    TextAlign = ContentAlignment.MiddleRight
                };

                Label lblSOSales = new Label()
                {
                    AutoSize = true,
                    Location = new Point(5, 38),
                    Name = "lblSOSales" + labelCount.ToString(),
                    Size = new Size(59, 13),
                    TabIndex = labelCount,
                    Text = "S/O Sales:"
                };

                // The special-order count, the sum of the S/O Sold column.
                Label lblSOSalesValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(108, 40),
                    Name = "lblSOSalesValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._SOSalesValue.ToString(),

                    TextAlign = ContentAlignment.TopCenter
                };

                // The special-order share, 6.67 with the worked figures, in the percentage column
                // at x = 169.
                Label lblSOSalesPercentValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(169, 39),
                    Name = "lblSOSalesPercentValue" + labelCount.ToString(),
                    Size = new Size(24, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._SOSalesPercentValue.ToString() + " %",

                    TextAlign = ContentAlignment.MiddleRight
                };

                Label lblSubSales = new Label()
                {
                    AutoSize = true,
                    Location = new Point(5, 20),
                    Name = "lblSubSales" + labelCount.ToString(),
                    Size = new Size(58, 13),
                    TabIndex = labelCount,
                    Text = "Sub Sales:"
                };

                // The subscription count, the sum of the Sub Sold column.
                Label lblSubSalesValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(108, 21),
                    Name = "lblSubSalesValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._SubSalesValue.ToString(),

                    TextAlign = ContentAlignment.TopCenter
                };

                // The subscription share, 20 with the worked figures.
                Label lblSubSalesPercentValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(169, 20),
                    Name = "lblSubSalesPercentValue" + labelCount.ToString(),
                    Size = new Size(24, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._SubSalesPercentValue.ToString() + " %",

                    TextAlign = ContentAlignment.MiddleRight
                };

                Label lblRackSales = new Label()
                {
                    AutoSize = true,
                    Location = new Point(6, 3),
                    Name = "lblRackSales" + labelCount.ToString(),
                    Size = new Size(65, 13),
                    TabIndex = labelCount,
                    Text = "Rack Sales:"
                };

                // The rack sales count is the top row of the count column, at y = 5.
                Label lblRackSalesValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(108, 5),
                    Name = "lblRackSalesValue" + labelCount.ToString(),
                    Size = new Size(13, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._RackSalesValue.ToString(),

                    TextAlign = ContentAlignment.TopCenter
                };

                // The rack share is the top of the percentage column and shows the 40 from the
                // worked example.
                Label lblRackSalesPercentValue = new Label()
                {
                    AutoSize = true,
                    Location = new Point(169, 4),
                    Name = "lblRackSalesPercentValue" + labelCount.ToString(),
                    Size = new Size(24, 13),
                    TabIndex = labelCount,
                    Text = cycleSheetData._RackSalesPercentValue.ToString() + " %",

                    TextAlign = ContentAlignment.MiddleRight
                };

                // This panel is placed at the right, from x = 667 to 867, directly under the Sales
                // Totals header and the same 200 pixels wide.
                Panel footerLeftPnl = new Panel()
                {
                    BorderStyle = BorderStyle.FixedSingle,
                    Location = new Point(667, 101 + labelCount * 182),
                    Name = "footerLeftPnl" + labelCount.ToString(),
                    Size = new Size(200, 156),
                    TabIndex = labelCount
                };
                // These labels become children of the summary panel and are removed with it.
                footerLeftPnl.Controls.Add(lblComtdQty);
                footerLeftPnl.Controls.Add(lblComtdQtyValue);
                footerLeftPnl.Controls.Add(lblUnsold);
                footerLeftPnl.Controls.Add(lblUnsoldValue);
                footerLeftPnl.Controls.Add(lblInvAdj);
                footerLeftPnl.Controls.Add(lblInvAdjValue);
                footerLeftPnl.Controls.Add(lblTransOut);
                footerLeftPnl.Controls.Add(lblTransOutValue);
                footerLeftPnl.Controls.Add(lblTotalSales);
                footerLeftPnl.Controls.Add(lblTotalSalesValue);
                footerLeftPnl.Controls.Add(lblTotalSalesPercentValue);
                footerLeftPnl.Controls.Add(lblSOSales);
                footerLeftPnl.Controls.Add(lblSOSalesValue);
                footerLeftPnl.Controls.Add(lblSOSalesPercentValue);
                footerLeftPnl.Controls.Add(lblSubSales);
                footerLeftPnl.Controls.Add(lblSubSalesValue);
                footerLeftPnl.Controls.Add(lblSubSalesPercentValue);
                footerLeftPnl.Controls.Add(lblRackSales);
                footerLeftPnl.Controls.Add(lblRackSalesValue);
                footerLeftPnl.Controls.Add(lblRackSalesPercentValue);

                #endregion
                #endregion

                // The five panels are attached to pnlMain only once they are fully built. WinForms
                // keeps earlier-added controls in front of later ones, so at each one-pixel
                // overlap the right header is drawn over the left header, and the left details
                // panel over the middle one.
                this.pnlMain.Controls.Add(pnlHeaderRight);
                this.pnlMain.Controls.Add(HeaderPanelLeft);
                this.pnlMain.Controls.Add(footerRightPnl);
                this.pnlMain.Controls.Add(footerPnlMiddle);
                this.pnlMain.Controls.Add(footerLeftPnl);

                // The counter advances last, so block n uses n for its y offset, its control-name
                // suffix and its TabIndex, which all controls of one block share. After the loop
                // the counter equals the number of blocks drawn.
                labelCount++;
            }
        }
    }
}
