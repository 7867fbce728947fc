/*
 * Fills a read-only grid with one row per record returned by a stored procedure, summing eleven
 * quantity columns as it reads and writing those sums to a totals row and a summary row of labels,
 * along with the run date. BindOSDRDataGridView must be called to populate the form; until then
 * the labels keep their designer value of 0. Printing takes two steps that share the bitmap field:
 * the Print button copies the form's client area from the screen into that field and then opens a
 * preview whose PrintPage handler draws it. The Edit button only closes the form.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CustomControls;

namespace QuariRel
{
    public partial class frmOSDReport : Form
    {
        public frmOSDReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each call clears the grid and rebuilds every row and total from scratch, so calling it
        /// twice does not double anything. Values are read as text and parsed with Convert.ToInt32,
        /// so a database null becomes an empty string and throws FormatException.
        /// </summary>
        public void BindOSDRDataGridView(int iiorsID)
        {
            int TotalQtyOrd = 0;
            int TotalQtyRec = 0;
            int TotalQtyInvd = 0;
            int TotalQtyOver = 0;
            int TotalDistShort = 0;
            int TotalShipShort = 0;
            int TotalTotShort = 0;
            int TotalPrintDmg = 0;
            int TotalDistDmg = 0;
            int TotalShipDmg = 0;
            int TotalTotDmg = 0;

            dgvOSDReport.Rows.Clear();

            // With no rows returned, the label shows the current time. Otherwise each row
            // overwrites this value, so the label ends up showing the last row's RunDate. The
            // format puts the day before the month.
            System.DateTime iorRunDate = DateTime.Now;
            string stiorRunDate = iorRunDate.ToString("dd/MM/yy hh:mm:ss", CultureInfo.CreateSpecificCulture("en-US"));

            // The using block disposes the connection object even if a conversion inside the loop
            // throws.
            using (SQLCtrl shipto = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, decimal.Parse("9999")))
            {
                shipto.AddParam(iiorsID, "@InventoryOrderReceivingSetID", System.Data.SqlDbType.Int);
                shipto.RunProc("db_GetInventoryOrderReceiving");
                while (shipto.sqlReader.Read())
                {
                    // Each total and its grid cell come from the same column of the same row, so
                    // the labels always equal the column sums. For example, QtyOver values of 2
                    // and 3 give 5.
                    TotalQtyOrd = TotalQtyOrd + Convert.ToInt32(shipto.sqlReader["QtyOnOrder"].ToString());
                    TotalQtyRec = TotalQtyRec + Convert.ToInt32(shipto.sqlReader["QtyReceived"].ToString());
                    TotalQtyInvd = TotalQtyInvd + Convert.ToInt32(shipto.sqlReader["iorQtyReceived"].ToString());
                    TotalQtyOver = TotalQtyOver + Convert.ToInt32(shipto.sqlReader["QtyOver"].ToString());
                    TotalDistShort = TotalDistShort + Convert.ToInt32(shipto.sqlReader["DistShort"].ToString());
                    TotalShipShort = TotalShipShort + Convert.ToInt32(shipto.sqlReader["ShipShort"].ToString());
                    TotalTotShort = TotalTotShort + Convert.ToInt32(shipto.sqlReader["TotShort"].ToString());
                    TotalPrintDmg = TotalPrintDmg + Convert.ToInt32(shipto.sqlReader["PrintDmg"].ToString());
                    TotalDistDmg = TotalDistDmg + Convert.ToInt32(shipto.sqlReader["DistDmg"].ToString());
                    TotalShipDmg = TotalShipDmg + Convert.ToInt32(shipto.sqlReader["ShipDmg"].ToString());
                    TotalTotDmg = TotalTotDmg + Convert.ToInt32(shipto.sqlReader["TotDmg"].ToString());

                    // The array order must match the designer's column order: thirteen text
                    // columns, then the Notes image column, then three check-box columns. For
                    // Notes, "True" selects the accept icon and "False" the close icon; any other
                    // text throws FormatException.
                    dgvOSDReport.Rows.Add(new object[] {shipto.sqlReader["ProductNumber"].ToString(),
                                                        shipto.sqlReader["Description"].ToString(),
                                                        shipto.sqlReader["QtyOnOrder"].ToString(),
                                                        shipto.sqlReader["QtyReceived"].ToString(),
                                                        shipto.sqlReader["iorQtyReceived"].ToString(),
                                                        shipto.sqlReader["QtyOver"].ToString(),
                                                        shipto.sqlReader["DistShort"].ToString(),
                                                        shipto.sqlReader["ShipShort"].ToString(),
                                                        shipto.sqlReader["TotShort"].ToString(),
                                                        shipto.sqlReader["PrintDmg"].ToString(),
                                                        shipto.sqlReader["DistDmg"].ToString(),
                                                        shipto.sqlReader["ShipDmg"].ToString(),
                                                        shipto.sqlReader["TotDmg"].ToString(),
                                                        Convert.ToBoolean(shipto.sqlReader["Notes"].ToString())==true ? Properties.Resources.accept_icon : Properties.Resources.Button_Close_icon,
                                                        shipto.sqlReader["Emer"].ToString(),
                                                        shipto.sqlReader["CredOnly"].ToString(),
                                                        shipto.sqlReader["AllowBO"].ToString()});
                    // The direct cast needs a real DateTime; a null RunDate throws
                    // InvalidCastException.
                    iorRunDate = ((DateTime)shipto.sqlReader["RunDate"]);
                    
                    stiorRunDate = iorRunDate.ToString("dd/MM/yy hh:mm:ss", CultureInfo.CreateSpecificCulture("en-US"));

                }

                

                this.dgvOSDReport.AutoGenerateColumns = false;
                dgvOSDReport.AllowUserToAddRows = false;

                lblOSDRTotalQtyOrd.Text = TotalQtyOrd.ToString();
                lblOSDRTotalQtyRec.Text = TotalQtyRec.ToString();
                lblOSDRTotalQtyInvd.Text = TotalQtyInvd.ToString();
                lblOSDRTotalQtyOver.Text = TotalQtyOver.ToString();
                lblOSDRTotalDistShort.Text = TotalDistShort.ToString();
                lblOSDRTotalShipShort.Text = TotalShipShort.ToString();
                lblOSDRTotalTotShort.Text = TotalTotShort.ToString();
                lblOSDRTotalPrintDmg.Text = TotalPrintDmg.ToString();
                lblOSDRTotalDistDmg.Text = TotalDistDmg.ToString();
                lblOSDRTotalShipDmg.Text = TotalShipDmg.ToString();
                lblOSDRTotalTotDmg.Text = TotalTotDmg.ToString();

                // The summary repeats only the over, short and damage totals; the ordered,
                // received and invoiced totals appear only in the totals row.
                lblOSDRSummaryQtyOver.Text = TotalQtyOver.ToString();
                lblOSDRSummaryDistShort.Text = TotalDistShort.ToString();
                lblOSDRSummaryShipShort.Text = TotalShipShort.ToString();
                lblOSDRSummaryTotShort.Text = TotalTotShort.ToString();
                lblOSDRSummaryPrintDmg.Text = TotalPrintDmg.ToString();
                lblOSDRSummaryDistDmg.Text = TotalDistDmg.ToString();
                lblOSDRSummaryShipDmg.Text = TotalShipDmg.ToString();
                lblOSDRSummaryTotDmg.Text = TotalTotDmg.ToString();

                lblOSDRunDateValue.Text = stiorRunDate;

                shipto.Close();
            }

            

        }

        Bitmap bitmap;
        /// <summary>
        /// The new panel sits at client origin (0,0), so PointToScreen gives the screen position of
        /// the form's top-left client corner. CopyFromScreen then grabs whatever is visible there,
        /// including any window that overlaps the form.
        /// </summary>
        private void btnOSDRPrintReport_Click(object sender, EventArgs e)
        {
            Panel panel1 = new System.Windows.Forms.Panel();
            this.Controls.Add(panel1);
            // Capture Screen
            {
                using (Graphics g1 = panel1.CreateGraphics())
                {
                    Size s = this.ClientSize;
                    // The bitmap matches the client size, which is 1121 by 538 with the designer
                    // settings, and it replaces any capture from an earlier click.
                    bitmap = new Bitmap(s.Width, s.Height, g1);
                    Graphics g2 = Graphics.FromImage(bitmap);
                    Point panelLocation = this.PointToScreen(panel1.Location);
                    g2.CopyFromScreen(panelLocation.X, panelLocation.Y, 0, 0, s);
                }
            }
            
           
            OSDprintPreviewDialog1.Document = OSDprintDocument1;
            OSDprintPreviewDialog1.ShowDialog();
        }

        private void btnOSDREdit_Click(object sender, EventArgs e)
        {
            // Closes the form without saving or returning any value.
            this.Close();
        }

        private void OSDprintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Draws the capture once at the page origin at its own size. Because HasMorePages is
            // left false, the output is always a single page.
            e.Graphics.DrawImage(bitmap, 0, 0);
        }

    }
}
