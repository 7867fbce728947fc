/*
 * Builds a scrollable list of item rows from a JSON reconcile list and writes the staff's category
 * choices back to the database. loadDataBySeries deserializes the list and runs a stored procedure
 * for each item number, collecting the catalogue rows into the static Receiving2Details. It then
 * adds one bordered panel per catalogue row to the middle panel and names every control with that
 * row's index. btnRec2Confirm_Click relies on this naming: it finds each row's stock-number label
 * and combo box by name, sends all choices as one JSON parameter, then marks each stock number
 * with status 1 for the stored distributor and store. Printing copies the form's screen area into
 * a bitmap, which the print-page handler then draws.
 */
using CustomControls;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace QuariRel
{
    public class frmReceiving2Popup : Form
    {
        /// <summary>
        /// Both lists are static, so every instance of this form shares them: a second form that
        /// loads data replaces the lists that the first form's rows and handlers index into.
        /// </summary>
        private static List<QuariRel.Shared.RestHelperEntity.ReconCileGridEntity> _ReconCileData = new List<QuariRel.Shared.RestHelperEntity.ReconCileGridEntity>();
        /// <summary>
        /// Holds one entry per catalogue row returned, in the order the rows were drawn; index i
        /// matches the numeric suffix of the controls built for row i, which is how
        /// AssignComboboxField and btnRec2Confirm_Click pair controls with data.
        /// </summary>
        private static List<QuariRel.Shared.RestHelperEntity.Receiving2Entity> Receiving2Details = new List<QuariRel.Shared.RestHelperEntity.Receiving2Entity>();
        /// <summary>
        /// Screen capture made by btnRec2Print_Click; printDocument1_PrintPage draws it, so it has
        /// to be set before the preview renders.
        /// </summary>
        private Bitmap bitmap;
        /// <summary>
        /// Distributor type handed to loadDataBySeries, kept for the status update after confirm
        /// and for reloading the list.
        /// </summary>
        private string Distributor = string.Empty;

        private System.ComponentModel.IContainer components = null;
        private Panel pnlRec2Header;
        private Panel pnlRec2Middle;
        private Panel pnlRec2Bottom;
        private Label lblRec2RMSCategory;
        private Label lblRec2RMSDepartment;
        private Label lblRec2Desc;
        private Label lblRec2DiamondNo;
        private Label lblRec2StockNo;
        private CheckBox chkRec2ShowBlankDep;
        private CustomButton btnRec2Confirm;
        private CustomButton btnRec2Print;
        private System.Drawing.Printing.PrintDocument Rec2printDocument1;
        private PrintPreviewDialog Rec2printPreviewDialog1;

        public frmReceiving2Popup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the rows in pnlRec2Middle with one panel per catalogue row found for the items
        /// in JsonString, and remembers _Distributor for later calls. A progress window is shown
        /// for the length of the load and closed at the end.
        /// </summary>
        public void loadDataBySeries(string JsonString, string _Distributor)
        {
            CustomControls.frmRunning.show("Receiving reconcile", "Loading Data.\r\nPlease Wait...");
            // An empty JSON array gives Count 0, which takes the else branch below and only clears
            // the old rows.
            List<QuariRel.Shared.RestHelperEntity.ReconCileGridEntity> _Result = JsonConvert.DeserializeObject<List<QuariRel.Shared.RestHelperEntity.ReconCileGridEntity>>(JsonString);
            _ReconCileData = _Result;
            Distributor = _Distributor;
            if (_ReconCileData.Count() > 0)
            {
                // Only child panels are removed. ToList takes a copy first, because removing from
                // Controls while enumerating it directly would change the collection under the
                // loop.
                foreach (Panel controlToRemove in pnlRec2Middle.Controls.OfType<Panel>().ToList())
                {
                    pnlRec2Middle.Controls.Remove(controlToRemove);
                }

                Dictionary<string, string> cmbSource = new Dictionary<string, string>();
                // One dictionary feeds every row's combo box: Key is the value stored on confirm
                // and Value is the text shown.
                cmbSource = Utils.loadCategoryList();

                // Rebuilt from scratch on each load, so row indexes start at 0 and line up with
                // the control names made below.
                Receiving2Details = new List<QuariRel.Shared.RestHelperEntity.Receiving2Entity>();
                // One stored-procedure call per reconcile entry, looked up by ItemNumber with an
                // empty @Sku. A call can return zero, one or several rows, so Receiving2Details
                // may be shorter or longer than _ReconCileData.
                for (int i = 0; i < _ReconCileData.Count(); i++)
                {
                    // A new SQLCtrl for each item, disposed by the using block at the end of that
                    // iteration.
                    using (SQLCtrl sqlData = new SQLCtrl(false, false, 2))
                    {
                        sqlData.AddParam(_ReconCileData[i].ItemNumber, "@productNumber", SqlDbType.NVarChar);
                        sqlData.AddParam(string.Empty, "@Sku", SqlDbType.NVarChar);
                        sqlData.RunProc("db_getSkuDetailsByProductNumber");
                        while (sqlData.sqlReader.Read())
                        {
                            // Each column is read by name and turned into a string; CategoryId and
                            // DepartmentId both come from ClassID, and SecId comes from SeasonID.
                            QuariRel.Shared.RestHelperEntity.Receiving2Entity _Data = new QuariRel.Shared.RestHelperEntity.Receiving2Entity
                            {
                                StockNo = sqlData.sqlReader["ItemCode"].ToString(),
                                DiamondNo = sqlData.sqlReader["ProductNumber"].ToString(),
                                Description = sqlData.sqlReader["Description"].ToString(),
                                CategoryId = sqlData.sqlReader["ClassID"].ToString(),
                                Category = sqlData.sqlReader["category"].ToString(),
                                PublisherId = sqlData.sqlReader["PublisherId"].ToString(),
                                Publisher = sqlData.sqlReader["Publisher"].ToString(),
                                DepartmentId = sqlData.sqlReader["ClassID"].ToString(),
                                Department = sqlData.sqlReader["DepartmentFullName"].ToString(),
                                SecId = sqlData.sqlReader["SeasonID"].ToString(),
                                SecName = sqlData.sqlReader["SecName"].ToString(),
                                FamId = sqlData.sqlReader["FamId"].ToString(),
                                FamName = sqlData.sqlReader["FamName"].ToString(),
                                SubSecId = sqlData.sqlReader["SubSecId"].ToString(),
                                SubSecName = sqlData.sqlReader["SubSecName"].ToString(),
                                GenreId = sqlData.sqlReader["genreId"].ToString(),
                                GenreName = sqlData.sqlReader["genre"].ToString(),
                                Sku = sqlData.sqlReader["Sku"].ToString()
                            };
                            // With Show Only Blank Dep/Cat ticked, an item that has a category
                            // is left out.
                            if (!chkRec2ShowBlankDep.Checked || string.IsNullOrWhiteSpace(_Data.Category))
                                Receiving2Details.Add(_Data);
                        }
                        sqlData.Close();
                    }
                }

                // count is the row index: it goes into every control's Name and TabIndex and sets
                // the panel's vertical offset.
                int count = 0;
                // Each row is a 770 by 100 panel with controls at fixed pixel positions: stock and
                // item numbers at the top left, the description from x 140, the combo box at x
                // 580, and two lines of code/name pairs at y 48 and y 64.
                foreach (QuariRel.Shared.RestHelperEntity.Receiving2Entity ele in Receiving2Details)
                {
                    //Stock No
                    Label lblStockNo = new Label();
                    lblStockNo.AutoSize = true;
                    lblStockNo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    lblStockNo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
                    lblStockNo.Location = new Point(4, 4);
                    // The name suffix is the row index; btnRec2Confirm_Click finds this label by
                    // "lblStockNo" plus i, so renaming it breaks confirmation.
                    lblStockNo.Name = "lblStockNo" + count.ToString();
                    lblStockNo.Size = new Size(80, 13);
                    lblStockNo.TabIndex = count;
                    lblStockNo.Text = ele.StockNo;
                    lblStockNo.TextAlign = ContentAlignment.MiddleLeft;

                    //Diamond No
                    Label lblDiamondNo = new Label();
                    lblDiamondNo.AutoSize = true;
                    lblDiamondNo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    lblDiamondNo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
                    lblDiamondNo.Location = new Point(4, 24);
                    lblDiamondNo.Name = "lblDiamondNo" + count.ToString();
                    lblDiamondNo.Size = new Size(80, 13);
                    lblDiamondNo.TabIndex = count;
                    lblDiamondNo.Text = ele.DiamondNo;
                    lblDiamondNo.TextAlign = ContentAlignment.MiddleLeft;

                    // Desc/Description
                    Label lblDescValue = new Label();
                    lblDescValue.AutoSize = true;
                    lblDescValue.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    // A zero height in MaximumSize leaves the height free, so with AutoSize a long
                    // description wraps at 340 pixels rather than running into the combo box.
                    lblDescValue.MaximumSize = new System.Drawing.Size(340, 0);
                    lblDescValue.Location = new Point(140, 4);
                    lblDescValue.Name = "lblDescValue" + count.ToString();
                    lblDescValue.Size = new Size(340, 13);
                    lblDescValue.TabIndex = count;
                    lblDescValue.Text = ele.Description.ToString();

                    //Department
                    ComboBox cmbDepartment = new ComboBox();
                    cmbDepartment.DropDownStyle = ComboBoxStyle.DropDownList;
                    cmbDepartment.FormattingEnabled = true;
                    cmbDepartment.Location = new Point(580, 15);
                    // AssignComboboxField parses the index back out of this name by dropping the
                    // "cmbDepartment" prefix, so cmbDepartment12 gives row 12; the name must stay
                    // prefix plus number.
                    cmbDepartment.Name = "cmbDepartment" + count.ToString();
                    cmbDepartment.Size = new Size(180, 21);
                    cmbDepartment.TabIndex = count;
                    // Each combo box gets its own BindingSource over the shared dictionary, so
                    // rows keep separate current positions; a single shared source would make
                    // every row's selection change together.
                    cmbDepartment.DataSource = new BindingSource(cmbSource, null);
                    cmbDepartment.DisplayMember = "Value";
                    cmbDepartment.ValueMember = "Key";
                    // The first change of this row's selected value (the list filling as the combo
                    // joins the form) runs AssignComboboxField, which selects the row's catalogue
                    // category by its display text; later choices are the user's.
                    cmbDepartment.SelectedValueChanged += new EventHandler(AssignComboboxField);

                    //Cat/Category
                    Label lblCat = new Label();
                    lblCat.AutoSize = true;
                    lblCat.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    lblCat.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, 0);
                    lblCat.Location = new Point(16, 48);
                    lblCat.Name = "lblCat" + count.ToString();
                    lblCat.Size = new Size(30, 13);
                    lblCat.TabIndex = count;
                    lblCat.Text = "Cat:";
                    lblCat.TextAlign = ContentAlignment.TopRight;

                    Label lblCatIdValue = new Label();
                    lblCatIdValue.AutoSize = true;
                    lblCatIdValue.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    lblCatIdValue.Location = new Point(56, 48);
                    lblCatIdValue.Name = "lblCatIdValue" + count.ToString();
                    lblCatIdValue.Size = new Size(58, 13);
                    lblCatIdValue.TabIndex = count;
                    // The code shown here is the ClassID column read above, the same value stored
                    // as DepartmentId.
                    lblCatIdValue.Text = ele.CategoryId.ToString();

                    Label lblCatValue = new Label();
                    lblCatValue.AutoSize = true;
                    lblCatValue.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    lblCatValue.Location = new Point(116, 48);
                    lblCatValue.Name = "lblCatValue" + count.ToString();
                    lblCatValue.Size = new Size(78, 13);
                    lblCatValue.TabIndex = count;
                    lblCatValue.Text = ele.Category.ToString();

                    //Pub/Publisher
                    Label lblPub = new Label();
                    lblPub.AutoSize = true;
                    lblPub.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    lblPub.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, 0);
                    lblPub.Location = new Point(16, 64);
                    lblPub.Name = "lblPub" + count.ToString();
                    lblPub.Size = new Size(30, 13);
                    lblPub.TabIndex = count;
                    lblPub.Text = "Pub:";

                    Label lblPubIdValue = new Label();
                    lblPubIdValue.AutoSize = true;
                    lblPubIdValue.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    lblPubIdValue.Location = new Point(56, 64);
                    lblPubIdValue.Name = "lblPubIdValue" + count.ToString();
                    lblPubIdValue.Size = new Size(58, 13);
                    lblPubIdValue.TabIndex = count;
                    lblPubIdValue.Text = ele.PublisherId.ToString();

                    Label lblPubValue = new Label();
                    lblPubValue.AutoSize = true;
                    lblPubValue.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    lblPubValue.Location = new Point(116, 64);
                    lblPubValue.Name = "lblPubValue" + count.ToString();
                    lblPubValue.Size = new Size(78, 13);
                    lblPubValue.TabIndex = count;
                    lblPubValue.Text = ele.Publisher.ToString();

                    //Sec/Season
                    Label lblSec = new Label();
                    lblSec.AutoSize = true;
                    lblSec.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    lblSec.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, 0);
                    lblSec.Location = new Point(256, 48);
                    lblSec.Name = "lblSec" + count.ToString();
                    lblSec.Size = new Size(30, 13);
                    lblSec.TabIndex = count;
                    lblSec.Text = "Sec:";
                    lblSec.TextAlign = ContentAlignment.TopRight;

                    Label lblSecIdValue = new Label();
                    lblSecIdValue.AutoSize = true;
                    lblSecIdValue.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    lblSecIdValue.Location = new Point(296, 48);
                    lblSecIdValue.Name = "lblSecIdValue" + count.ToString();
                    lblSecIdValue.Size = new Size(58, 13);
                    lblSecIdValue.TabIndex = count;
                    lblSecIdValue.Text = ele.SecId.ToString();

                    Label lblSecValue = new Label();
                    lblSecValue.AutoSize = true;
                    lblSecValue.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    lblSecValue.Location = new Point(346, 48);
                    lblSecValue.Name = "lblSecValue" + count.ToString();
                    lblSecValue.Size = new Size(78, 13);
                    lblSecValue.TabIndex = count;
                    // A blank or whitespace-only name shows a placeholder: Sec and SubSec show
                    // "None", while Fam shows "*None*".
                    lblSecValue.Text = string.IsNullOrWhiteSpace(ele.SecName) ? "None" : ele.SecName;

                    //Fam/Family
                    Label lblFam = new Label();
                    lblFam.AutoSize = true;
                    lblFam.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    lblFam.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, 0);
                    lblFam.Location = new Point(256, 64);
                    lblFam.Name = "lblFam" + count.ToString();
                    lblFam.Size = new Size(30, 13);
                    lblFam.TabIndex = count;
                    lblFam.Text = "Fam:";

                    Label lblFamIdValue = new Label();
                    lblFamIdValue.AutoSize = true;
                    lblFamIdValue.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    lblFamIdValue.Location = new Point(296, 64);
                    lblFamIdValue.Name = "lblFamIdValue" + count.ToString();
                    lblFamIdValue.Size = new Size(58, 13);
                    lblFamIdValue.TabIndex = count;
                    lblFamIdValue.Text = ele.FamId.ToString();

                    Label lblFamValue = new Label();
                    lblFamValue.AutoSize = true;
                    lblFamValue.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    lblFamValue.Location = new Point(346, 64);
                    lblFamValue.Name = "lblFamValue" + count.ToString();
                    lblFamValue.Size = new Size(78, 13);
                    lblFamValue.TabIndex = count;
                    lblFamValue.Text = string.IsNullOrWhiteSpace(ele.FamName) ? "*None*" : ele.FamName.ToString();

                    //SubSec
                    Label lblSubSec = new Label();
                    lblSubSec.AutoSize = true;
                    lblSubSec.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    lblSubSec.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, 0);
                    lblSubSec.Location = new Point(496, 48);
                    lblSubSec.Name = "lblSubSec" + count.ToString();
                    lblSubSec.Size = new Size(40, 13);
                    lblSubSec.TabIndex = count;
                    lblSubSec.Text = "SubSec:";
                    lblSubSec.TextAlign = ContentAlignment.TopRight;

                    Label lblSubSecIdValue = new Label();
                    lblSubSecIdValue.AutoSize = true;
                    lblSubSecIdValue.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    lblSubSecIdValue.Location = new Point(546, 48);
                    lblSubSecIdValue.Name = "lblSubSecIdValue" + count.ToString();
                    lblSubSecIdValue.Size = new Size(58, 13);
                    lblSubSecIdValue.TabIndex = count;
                    lblSubSecIdValue.Text = ele.SubSecId.ToString();

                    Label lblSubSecValue = new Label();
                    lblSubSecValue.AutoSize = true;
                    lblSubSecValue.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    lblSubSecValue.Location = new Point(596, 48);
                    lblSubSecValue.Name = "lblSubSecValue" + count.ToString();
                    lblSubSecValue.Size = new Size(110, 13);
                    lblSubSecValue.TabIndex = count;
                    lblSubSecValue.Text = string.IsNullOrWhiteSpace(ele.SubSecName) ? "None" : ele.SubSecName.ToString();

                    //Gen
                    Label lblGen = new Label();
                    lblGen.AutoSize = true;
                    lblGen.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    lblGen.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, 0);
                    lblGen.Location = new Point(496, 64);
                    lblGen.Name = "lblGen" + count.ToString();
                    lblGen.Size = new Size(40, 13);
                    lblGen.TabIndex = count;
                    lblGen.Text = "Gen:";

                    Label lblGenIdValue = new Label();
                    lblGenIdValue.AutoSize = true;
                    lblGenIdValue.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    lblGenIdValue.Location = new Point(546, 64);
                    lblGenIdValue.Name = "lblGenIdValue" + count.ToString();
                    lblGenIdValue.Size = new Size(58, 13);
                    lblGenIdValue.TabIndex = count;
                    lblGenIdValue.Text = ele.GenreId.ToString();

                    Label lblGenValue = new Label();
                    lblGenValue.AutoSize = true;
                    lblGenValue.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    lblGenValue.Location = new Point(596, 64);
                    lblGenValue.Name = "lblGenValue" + count.ToString();
                    lblGenValue.Size = new Size(110, 13);
                    lblGenValue.TabIndex = count;
                    // Unlike the section and family names, the genre name is shown as it is, with
                    // no placeholder when blank.
                    lblGenValue.Text = ele.GenreName.ToString();

                    //Loading the data 
                    // Inner Panel
                    Panel _InnerPanel = new Panel();
                    _InnerPanel.BorderStyle = BorderStyle.FixedSingle;
                    _InnerPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    _InnerPanel.Controls.Add(lblStockNo);
                    _InnerPanel.Controls.Add(lblDiamondNo);
                    _InnerPanel.Controls.Add(lblDescValue);
                    _InnerPanel.Controls.Add(cmbDepartment);
                    _InnerPanel.Controls.Add(lblCat);
                    _InnerPanel.Controls.Add(lblCatIdValue);
                    _InnerPanel.Controls.Add(lblCatValue);
                    _InnerPanel.Controls.Add(lblPub);
                    _InnerPanel.Controls.Add(lblPubIdValue);
                    _InnerPanel.Controls.Add(lblPubValue);
                    _InnerPanel.Controls.Add(lblSec);
                    _InnerPanel.Controls.Add(lblSecIdValue);
                    _InnerPanel.Controls.Add(lblSecValue);
                    _InnerPanel.Controls.Add(lblFam);
                    _InnerPanel.Controls.Add(lblFamIdValue);
                    _InnerPanel.Controls.Add(lblFamValue);
                    _InnerPanel.Controls.Add(lblSubSec);
                    _InnerPanel.Controls.Add(lblSubSecIdValue);
                    _InnerPanel.Controls.Add(lblSubSecValue);
                    _InnerPanel.Controls.Add(lblGen);
                    _InnerPanel.Controls.Add(lblGenIdValue);
                    _InnerPanel.Controls.Add(lblGenValue);
                    // Rows stack 100 pixels apart, matching the panel height, starting at y 1: row
                    // 0 sits at 1 and row 3 at 301.
                    _InnerPanel.Location = new Point(2, 1 + (count * 100));
                    _InnerPanel.Name = "InnerPnl" + count.ToString();
                    _InnerPanel.Size = new Size(770, 100);
                    _InnerPanel.TabIndex = count;

                    pnlRec2Middle.Controls.Add(_InnerPanel);
                    // The middle panel is 461 pixels high, so scrolling starts with the fifth row
                    // (row 4, from y 401 to 501).
                    pnlRec2Middle.AutoScroll = true;
                    count += 1;
                }
            }
            else
            {
                // With no items, the old row panels are still removed, leaving an empty list.
                foreach (Panel controlToRemove in pnlRec2Middle.Controls.OfType<Panel>().ToList())
                {
                    pnlRec2Middle.Controls.Remove(controlToRemove);
                }
            }

            // Closes the progress window opened at the top; this runs on both branches.
            frmRunning.close();
        }

        /// <summary>
        /// Reads the row index from the sender's name and selects the entry whose display text
        /// exactly matches that row's catalogue Category. If nothing matches, FindStringExact
        /// returns -1 and the selection is cleared. It runs once per combo: it detaches itself
        /// first, so the clerk's own choice is kept.
        /// </summary>
        private void AssignComboboxField(object sender, EventArgs e)
        {
            ComboBox selectedCmb = (ComboBox)sender;
            if (selectedCmb != null)
            {
                selectedCmb.SelectedValueChanged -= AssignComboboxField;
                string name = selectedCmb.Name;
                // Takes the text after the prefix: "cmbDepartment7" gives 7, which then indexes
                // Receiving2Details.
                int id = Convert.ToInt32(name.Substring("cmbDepartment".Length));

                selectedCmb.SelectedIndex = selectedCmb.FindStringExact(Receiving2Details[id].Category);
            }
        }

        /// <summary>
        /// Draws the captured bitmap at its pixel size from the page's top-left corner;
        /// HasMorePages is left false, so the output is one page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            e.Graphics.DrawImage(bitmap, 0, 0);
        }

        /// <summary>
        /// Adds an empty panel to the form to get a Graphics for the bitmap's format and a screen
        /// origin. It then copies a client-sized area of the screen, starting at that panel's
        /// position, into bitmap and opens the preview.
        /// </summary>
        private void btnRec2Print_Click(object sender, EventArgs e)
        {
            //Create a Panel
            Panel pnl = new Panel();
            Controls.Add(pnl);
            //Create Graphics from Panel
            Graphics gra = pnl.CreateGraphics();
            //Get client size of the form
            Size sze = ClientSize;
            bitmap = new Bitmap(sze.Width, sze.Height, gra);
            Graphics memoryImage;
            memoryImage = Graphics.FromImage(bitmap);
            // A new panel's location is (0,0), so this is the screen point of the client area's
            // top-left corner, and the copy starts there.
            Point tPoint = this.PointToScreen(pnl.Location);
            memoryImage.CopyFromScreen(tPoint.X, tPoint.Y, 0, 0, sze);
            // Document is assigned here as well as in InitializeComponent; ShowDialog renders the
            // preview, which raises PrintPage and draws the bitmap just captured.
            Rec2printPreviewDialog1.Document = Rec2printDocument1;
            Rec2printPreviewDialog1.ShowDialog();
        }

        /// <summary>
        /// Collects one entry per row from the controls and sends them all together to
        /// db_ReceivingCategoryMaintenance. Only after that call returns does it update each stock
        /// number's status, one call per row.
        /// </summary>
        private void btnRec2Confirm_Click(object sender, EventArgs e)
        {
            List<QuariRel.Shared.RestHelperEntity.Receiving2Entity> _Data = new List<QuariRel.Shared.RestHelperEntity.Receiving2Entity>();
            // Loops to Receiving2Details.Count and expects one set of controls per entry, named
            // with the same index. The true argument makes Find search inside the nested row
            // panels, and [0] takes the first match.
            for (int i = 0; i < Receiving2Details.Count(); i++)
            {
                Label lblStockNo = (Label)this.Controls.Find("lblStockNo" + i.ToString(), true)[0];
                ComboBox cmbDepartment = (ComboBox)this.Controls.Find("cmbDepartment" + i.ToString(), true)[0];
                QuariRel.Shared.RestHelperEntity.Receiving2Entity _NewData = new QuariRel.Shared.RestHelperEntity.Receiving2Entity();
                _NewData.StockNo = lblStockNo.Text;
                // The selected entry of the bound dictionary: its Key becomes CategoryId and its
                // display text Value becomes Category. A row with no category chosen sends none.
                _NewData.CategoryId = (string)cmbDepartment.SelectedValue;
                _NewData.Category = cmbDepartment.Text;
                // Sku is taken from the loaded data at the same index, not from a control.
                _NewData.Sku = Receiving2Details[i].Sku;
                _Data.Add(_NewData);
            }

            // Only StockNo, CategoryId, Category and Sku are set; every other property is
            // serialized with whatever value a new Receiving2Entity holds.
            string jsonData = JsonConvert.SerializeObject(_Data);

            // Opened with the connection values from DBConnections, unlike the lookup connection
            // in loadDataBySeries.
            using (SQLCtrl sqlData = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 120))
            {
                sqlData.Parameters.Clear();
                sqlData.AddParam(jsonData, "@json", SqlDbType.NVarChar);
                sqlData.RunProc("db_ReceivingCategoryMaintenance");
                sqlData.Close();
            }

            // One connection and procedure call per row. Each call sends status 1 for the stock
            // number, along with the Distributor from the last load and the current
            // Stores.StoreID.
            for (int count = 0; count < Convert.ToInt32(_Data.Count()); ++count)
            {
                using (SQLCtrl sqlData = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 120))
                {
                    sqlData.Parameters.Clear();
                    sqlData.AddParam(Distributor, "@DistributorType", SqlDbType.NVarChar);
                    sqlData.AddParam(Stores.StoreID, "@StoreId", SqlDbType.Int);
                    sqlData.AddParam(_Data[count].StockNo, "@ItemNumber", SqlDbType.NVarChar);
                    sqlData.AddParam(1, "@StatusId", SqlDbType.Int);

                    sqlData.RunProc("db_UpdateReconcileTempDataStatus");
                    sqlData.Close();
                }
            }
        }

        /// <summary>
        /// Reserializes the current _ReconCileData and reloads it through loadDataBySeries with the
        /// same distributor, which rebuilds every row and reruns every catalogue lookup; ticked, only
        /// the items with no category are shown.
        /// </summary>
        private void chkRec2ShowBlankDep_CheckedChanged(object sender, EventArgs e)
        {
            string Jstring = JsonConvert.SerializeObject(_ReconCileData);
            loadDataBySeries(Jstring, Distributor);
        }

        /// <summary>
        /// Disposes the designer components only when called through Dispose, not from the
        /// finalizer, before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: header column titles, the middle panel that loadDataBySeries fills, and
        /// the bottom panel whose print button, checkbox and confirm button are wired to the
        /// handlers above. The preview dialog is bound to the print document here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReceiving2Popup));
            this.pnlRec2Header = new Panel();
            this.lblRec2RMSCategory = new Label();
            this.lblRec2RMSDepartment = new Label();
            this.lblRec2Desc = new Label();
            this.lblRec2DiamondNo = new Label();
            this.lblRec2StockNo = new Label();
            this.pnlRec2Middle = new Panel();
            this.pnlRec2Bottom = new Panel();
            this.chkRec2ShowBlankDep = new CheckBox();
            this.btnRec2Confirm = new CustomButton();
            this.btnRec2Print = new CustomButton();
            this.Rec2printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.Rec2printPreviewDialog1 = new PrintPreviewDialog();
            this.pnlRec2Header.SuspendLayout();
            this.pnlRec2Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRec2Header
            // 
            this.pnlRec2Header.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlRec2Header.BorderStyle = BorderStyle.Fixed3D;
            this.pnlRec2Header.Controls.Add(this.lblRec2RMSCategory);
            this.pnlRec2Header.Controls.Add(this.lblRec2RMSDepartment);
            this.pnlRec2Header.Controls.Add(this.lblRec2Desc);
            this.pnlRec2Header.Controls.Add(this.lblRec2DiamondNo);
            this.pnlRec2Header.Controls.Add(this.lblRec2StockNo);
            this.pnlRec2Header.Location = new Point(4, 3);
            this.pnlRec2Header.Name = "pnlRec2Header";
            this.pnlRec2Header.Size = new Size(775, 43);
            this.pnlRec2Header.TabIndex = 0;
            // 
            // lblRec2RMSCategory
            // 
            this.lblRec2RMSCategory.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblRec2RMSCategory.AutoSize = true;
            this.lblRec2RMSCategory.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRec2RMSCategory.Location = new Point(594, 22);
            this.lblRec2RMSCategory.Name = "lblRec2RMSCategory";
            this.lblRec2RMSCategory.Size = new Size(88, 13);
            this.lblRec2RMSCategory.TabIndex = 4;
            this.lblRec2RMSCategory.Text = "RMS Category";
            // 
            // lblRec2RMSDepartment
            // 
            this.lblRec2RMSDepartment.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblRec2RMSDepartment.AutoSize = true;
            this.lblRec2RMSDepartment.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRec2RMSDepartment.Location = new Point(594, 5);
            this.lblRec2RMSDepartment.Name = "lblRec2RMSDepartment";
            this.lblRec2RMSDepartment.Size = new Size(103, 13);
            this.lblRec2RMSDepartment.TabIndex = 3;
            this.lblRec2RMSDepartment.Text = "RMS Department";
            // 
            // lblRec2Desc
            // 
            this.lblRec2Desc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblRec2Desc.AutoSize = true;
            this.lblRec2Desc.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRec2Desc.Location = new Point(140, 22);
            this.lblRec2Desc.Name = "lblRec2Desc";
            this.lblRec2Desc.Size = new Size(71, 13);
            this.lblRec2Desc.TabIndex = 2;
            this.lblRec2Desc.Text = "Description";
            // 
            // lblRec2DiamondNo
            // 
            this.lblRec2DiamondNo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblRec2DiamondNo.AutoSize = true;
            this.lblRec2DiamondNo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRec2DiamondNo.Location = new Point(3, 22);
            this.lblRec2DiamondNo.Name = "lblRec2DiamondNo";
            this.lblRec2DiamondNo.Size = new Size(76, 13);
            this.lblRec2DiamondNo.TabIndex = 1;
            this.lblRec2DiamondNo.Text = "Diamond No";
            // 
            // lblRec2StockNo
            // 
            this.lblRec2StockNo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblRec2StockNo.AutoSize = true;
            this.lblRec2StockNo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRec2StockNo.Location = new Point(3, 5);
            this.lblRec2StockNo.Name = "lblRec2StockNo";
            this.lblRec2StockNo.Size = new Size(60, 13);
            this.lblRec2StockNo.TabIndex = 0;
            this.lblRec2StockNo.Text = "Stock No";
            // 
            // pnlRec2Middle
            // 
            this.pnlRec2Middle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlRec2Middle.Location = new Point(4, 47);
            this.pnlRec2Middle.Name = "pnlRec2Middle";
            this.pnlRec2Middle.Size = new Size(775, 461);
            this.pnlRec2Middle.TabIndex = 1;
            // 
            // pnlRec2Bottom
            // 
            this.pnlRec2Bottom.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlRec2Bottom.Controls.Add(this.chkRec2ShowBlankDep);
            this.pnlRec2Bottom.Controls.Add(this.btnRec2Confirm);
            this.pnlRec2Bottom.Controls.Add(this.btnRec2Print);
            this.pnlRec2Bottom.Location = new Point(4, 514);
            this.pnlRec2Bottom.Name = "pnlRec2Bottom";
            this.pnlRec2Bottom.Size = new Size(775, 45);
            this.pnlRec2Bottom.TabIndex = 1;
            // 
            // chkRec2ShowBlankDep
            // 
            this.chkRec2ShowBlankDep.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.chkRec2ShowBlankDep.AutoSize = true;
            this.chkRec2ShowBlankDep.Location = new Point(532, 16);
            this.chkRec2ShowBlankDep.Name = "chkRec2ShowBlankDep";
            this.chkRec2ShowBlankDep.Size = new Size(151, 17);
            this.chkRec2ShowBlankDep.TabIndex = 278;
            this.chkRec2ShowBlankDep.Text = "Show Only Blank Dep/Cat";
            this.chkRec2ShowBlankDep.UseVisualStyleBackColor = true;
            this.chkRec2ShowBlankDep.CheckedChanged += new EventHandler(this.chkRec2ShowBlankDep_CheckedChanged);
            // 
            // btnRec2Confirm
            // 
            this.btnRec2Confirm.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnRec2Confirm.BackColor = Color.LightSteelBlue;
            this.btnRec2Confirm.BackgroundImage = (Image)resources.GetObject("btnRec2Confirm.BackgroundImage");
            this.btnRec2Confirm.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnRec2Confirm.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnRec2Confirm.Location = new Point(703, 7);
            this.btnRec2Confirm.Name = "btnRec2Confirm";
            this.btnRec2Confirm.PermissionCode = "";
            this.btnRec2Confirm.QuickClick = false;
            this.btnRec2Confirm.Size = new Size(69, 32);
            this.btnRec2Confirm.Switch = 0;
            this.btnRec2Confirm.TabIndex = 277;
            this.btnRec2Confirm.Text = "Confirm";
            this.btnRec2Confirm.Click += new EventHandler(this.btnRec2Confirm_Click);
            // 
            // btnRec2Print
            // 
            this.btnRec2Print.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnRec2Print.BackColor = Color.LightSteelBlue;
            this.btnRec2Print.BackgroundImage = (Image)resources.GetObject("btnRec2Print.BackgroundImage");
            this.btnRec2Print.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnRec2Print.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnRec2Print.Location = new Point(3, 7);
            this.btnRec2Print.Name = "btnRec2Print";
            this.btnRec2Print.PermissionCode = "";
            this.btnRec2Print.QuickClick = false;
            this.btnRec2Print.Size = new Size(69, 32);
            this.btnRec2Print.Switch = 0;
            this.btnRec2Print.TabIndex = 276;
            this.btnRec2Print.Text = "Print";
            this.btnRec2Print.Click += new EventHandler(this.btnRec2Print_Click);
            // 
            // Rec2printDocument1
            // 
            this.Rec2printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // Rec2printPreviewDialog1
            // 
            this.Rec2printPreviewDialog1.AutoScrollMargin = new Size(0, 0);
            this.Rec2printPreviewDialog1.AutoScrollMinSize = new Size(0, 0);
            this.Rec2printPreviewDialog1.ClientSize = new Size(400, 300);
            this.Rec2printPreviewDialog1.Document = this.Rec2printDocument1;
            this.Rec2printPreviewDialog1.Enabled = true;
            this.Rec2printPreviewDialog1.Icon = (Icon)resources.GetObject("Rec2printPreviewDialog1.Icon");
            this.Rec2printPreviewDialog1.Name = "Rec2printPreviewDialog1";
            this.Rec2printPreviewDialog1.Visible = false;
            // 
            // frmReceiving2Popup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 561);
            this.Controls.Add(this.pnlRec2Bottom);
            this.Controls.Add(this.pnlRec2Middle);
            this.Controls.Add(this.pnlRec2Header);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReceiving2Popup";
            this.Text = "RMS Default Department and Category Maintenance";
            this.pnlRec2Header.ResumeLayout(false);
            this.pnlRec2Header.PerformLayout();
            this.pnlRec2Bottom.ResumeLayout(false);
            this.pnlRec2Bottom.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
