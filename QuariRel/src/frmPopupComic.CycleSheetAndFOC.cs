/*
 * Runs three independent tabs of a point-of-sale form that share only the database connection
 * settings and the logging helper. The cycle sheet tab fills a series combo from a stored
 * procedure filtered by the search box. Picking an entry splits its "Description - Code" text back
 * into code and description, then loads the sheet for that code. The FOC tab reads a CSV whose
 * header names decide which grid cell each field lands in. One selected row can then be checked
 * against the database and opened in a detail window, or the whole grid written back out as CSV.
 * The reconcile tab reads an invoice CSV, looks up each item's stored stock levels by item number,
 * and binds a DataTable built from those entities to the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CustomControls;
using System.Data.SqlClient;
using System.IO;
using ReportLib;
using CrystalDecisions.CrystalReports.Engine;
using QuariRel.Shared;
using Newtonsoft.Json;
using System.IO.Compression;

namespace QuariRel
{
    public partial class frmPopupComic : Form
    {
        #region Screen Code # 001 - Cycle Sheet Tab

        /// <summary>
        /// Rebuilds the series combo from db_GetSeriesCodeList using the search box text, with a
        /// "--Select--" entry under key "0" always first. Any failure is logged and leaves the
        /// combo with no data source, because the DataSource assignment is never reached. That
        /// includes the ArgumentException from Add when the procedure returns the same series code
        /// twice. Utils.hideLoader still runs afterwards because the catch handles the exception.
        /// </summary>
        private void LoadCycleSheetSeriesCodeList()
        {
            Utils.showLoader();
            try
            {
                // The data source is dropped before clearing because Items can't be changed while
                // the combo is bound.
                cbCSFindSeries.DataSource = null;
                cbCSFindSeries.Items.Clear();

                if (cbCSFindSeries.Items.Count == 0)
                {
                    Dictionary<string, string> SeriesCodeList = new Dictionary<string, string>();
                    SeriesCodeList.Add("0", "--Select--");

                    cbCSFindSeries.Items.Clear();

                    var conn = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME);
                    using (conn)
                    {
                        conn.AddParam(txtCSFindSeries.Text, "@SearchFor", SqlDbType.NVarChar);
                        conn.AddParam(null, "@IsActive", SqlDbType.Bit);
                        conn.AddParam(string.Empty, "@SearchForCategory", SqlDbType.NVarChar);
                        conn.RunProc("db_GetSeriesCodeList");
                        while (conn.sqlReader.Read())
                        {
                            // Rows with a blank code or description are skipped. Kept rows display
                            // as "Description - Code", so Batman with code BAT shows "Batman -
                            // BAT". The selection handler depends on this format to recover the
                            // code.
                            if (!string.IsNullOrWhiteSpace(conn.sqlReader["SeriesCode"].ToString()) && !string.IsNullOrWhiteSpace(conn.sqlReader["Description"].ToString()))
                            {
                                SeriesCodeList.Add(conn.sqlReader["SeriesCode"].ToString(), conn.sqlReader["Description"].ToString() + " - " + conn.sqlReader["SeriesCode"].ToString());
                            }
                        }
                        conn.Close();
                    }

                    // Binding the dictionary shows each Value and returns its Key. The list ends
                    // on the placeholder, which the change handler treats as no series chosen.
                    cbCSFindSeries.DataSource = new BindingSource(SeriesCodeList, null);
                    cbCSFindSeries.DisplayMember = "Value";
                    cbCSFindSeries.ValueMember = "Key";
                    cbCSFindSeries.SelectedIndex = 0;
                }
            }
            catch (Exception Ex)
            {
                HelperMethods.addActionLog("frmPopupComic loadCycleSheetSeriesCodeList error " + Ex.Message);
            }
            Utils.hideLoader();
        }

        private void cbCSFindSeries_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null or placeholder selection copies the typed text to the series label, clears
            // the description and loads the sheet with an empty code.
            if (cbCSFindSeries.SelectedItem == null || ((KeyValuePair<string, string>)cbCSFindSeries.SelectedItem).Value == "--Select--")
            {
                lblCSSeriesText.Text = txtCSFindSeries.Text;
                lblCSDescriptionValue.Text = string.Empty;
                GenerateDynamicLabels(string.Empty);
                return;
            }
            string selectedValue = ((KeyValuePair<string, string>)cbCSFindSeries.SelectedItem).Value;
            // Takes the text after the last " - " as the code, so "Batman - BAT" gives "BAT".
            // Using the last separator keeps a description such as "Spider - Man - SPM" from
            // yielding "Man - SPM".
            txtCSFindSeries.Text = selectedValue.Substring(selectedValue.LastIndexOf(" - ") + 3).Trim();
            lblCSSeriesText.Text = txtCSFindSeries.Text;
            // The description is the display text with the code and every separator removed, so
            // "Batman - BAT" leaves "Batman".
            lblCSDescriptionValue.Text = ((KeyValuePair<string, string>)cbCSFindSeries.SelectedItem).Value != "--Select--" ? ((KeyValuePair<string, string>)cbCSFindSeries.SelectedItem).Value.Replace(lblCSSeriesText.Text, string.Empty).Replace(" - ", string.Empty) : string.Empty;
            GenerateDynamicLabels(lblCSSeriesText.Text);
        }

        private void LoadCycleSheetList()
        {
        }

        private void btnCSCommit_Click(object sender, EventArgs e)
        {
        }

        private void btnCSCommit_EnabledChanged(object sender, EventArgs e)
        {
        }

        private void btnCSFindSeries_Click(object sender, EventArgs e)
        {
            LoadCycleSheetSeriesCodeList();
        }

        private void txtCSFindSeries_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Suppressing the key press stops the Enter from reaching the text box, where a
                // single-line box would beep. The search then runs as if the button had been
                // clicked.
                e.SuppressKeyPress = true;
                btnCSFindSeries_Click(this, new EventArgs());
            }
        }

        private void btnCSClearSeries_Click(object sender, EventArgs e)
        {
            // Clearing the search text before re-running the search reloads the list without a
            // search filter.
            txtCSFindSeries.Text = string.Empty;
            btnCSFindSeries_Click(this, new EventArgs());
        }

        #endregion

        #region Screen Code # 002 - FOC
        /// <summary>
        /// Fills the FOC file type combo from Utils.loadVendorList, keeping only the
        /// Diamond Comics, Lunar Distribution and Penguin Random House entries. These three are the
        /// only names the view-detail handler builds a query for.
        /// </summary>
        private void LoadPublisherFilter()
        {
            cbFOCFileType.DataSource = null;
            cbFOCFileType.Items.Clear();

            Dictionary<string, string> publisher = new Dictionary<string, string>();
            publisher = Utils.loadVendorList();
            // Keys to drop are gathered first and removed after the loop, because removing from a
            // Dictionary while enumerating it throws InvalidOperationException.
            string keys = string.Empty;
            foreach (KeyValuePair<string, string> publisherItem in publisher)
            {
                if (Convert.ToString(publisherItem.Value) != "Diamond Comics" && Convert.ToString(publisherItem.Value) != "Lunar Distribution" && Convert.ToString(publisherItem.Value) != "Penguin Random House")
                {
                    if (string.IsNullOrWhiteSpace(keys))
                    {
                        keys = publisherItem.Key;
                    }
                    else
                    {
                        keys = keys + "," + publisherItem.Key;
                    }
                }
            }
            if (keys.Length > 0)
            {
                string[] foldersToRemove = keys.Split(',');
                for (int i = 0; i < foldersToRemove.Length; i++) publisher.Remove(foldersToRemove[i]);
            }
            if (!(publisher.Count > 0)) return;
            cbFOCFileType.DataSource = new BindingSource(publisher, null);
            cbFOCFileType.DisplayMember = "Value";
            cbFOCFileType.ValueMember = "Key";
            // The first remaining publisher becomes the default selection.
            cbFOCFileType.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads a CSV into the FOC grid: the first line is the header, and its first field becomes
        /// the publisher label. Each later line becomes one grid row. An empty file makes lines[0]
        /// throw. That error and any parse error are logged, and the grid keeps whatever rows were
        /// added before the failure.
        /// </summary>
        private void btnFOCSelectFile_Click(object sender, EventArgs e)
        {
            // The grid is emptied before the dialog opens, so cancelling the dialog still leaves
            // the grid blank.
            dataGridViewFOC.Rows.Clear();
            OpenFileDialog filechooser = new OpenFileDialog();
            filechooser.Filter = @"CSV files (*.csv)|*.csv|Excel Files|*.xls;*.xlsx";
            filechooser.Multiselect = false;
            if (filechooser.ShowDialog() != DialogResult.OK) return;
            string filepath = filechooser.FileName;
            try
            {
                string[] lines = File.ReadAllLines(filepath);
                string[] fields = lines[0].Split(',');
                int cols = fields.GetLength(0);
                lblFOCPublisherName.Text = lines[0].Split(',')[0];
                // Adding rows is allowed only while loading and switched off after, so the
                // finished grid has no blank entry row. If parsing throws, this setting stays on.
                dataGridViewFOC.AllowUserToAddRows = true;
                // Commit is enabled once a header line has been read and split.
                if (lines.GetLength(0) > 0 && cols > 0)
                {
                    btnFOCCommit.Enabled = true;
                }
                else
                {
                    btnFOCCommit.Enabled = false;
                }
                // Starts at 1 to skip the header line.
                for (int i = 1; i < lines.GetLength(0); i++)
                {
                    int index = dataGridViewFOC.Rows.Add();
                    DataGridViewRow row = dataGridViewFOC.Rows[index];
                    string[] LineFields = lines[i].Split(',');
                    // A line with fewer fields than the header throws IndexOutOfRangeException,
                    // which ends the import at that line with the row already added and partly
                    // filled.
                    for (int j = 0; j < cols; j++)
                    {
                        // Each field is placed by matching its header text, not its position, and
                        // the first matching test wins. A "Retail Price" header sends the value to
                        // cell 6, rounded to two places, so "3.999" becomes 4.00. A header
                        // containing both "Item" and "Qty" lands in cell 0.
                        if (fields[j].Contains("Item")) row.Cells[0].Value = LineFields[j];
                        else if (fields[j].Contains("Description")) row.Cells[1].Value = LineFields[j];
                        else if (fields[j].Contains("FOC Due Date")) row.Cells[2].Value = LineFields[j];
                        else if (fields[j].Contains("Product Release Date")) row.Cells[3].Value = LineFields[j];
                        else if (fields[j].Contains("Qty")) row.Cells[4].Value = LineFields[j];
                        else if (fields[j].Contains("New")) row.Cells[5].Value = 0;
                        else if (fields[j].Contains("Retail")) row.Cells[6].Value = Math.Round(Convert.ToDecimal(LineFields[j]), 2);
                        else if (fields[j].Contains("Ext")) row.Cells[7].Value = 0;
                    }
                }
                dataGridViewFOC.AllowUserToAddRows = false;
            }
            catch (Exception Ex)
            {
                HelperMethods.addActionLog("frmPopupComic btnFOCSelectFile_Click error " + Ex.Message);
            }

        }

        private void btnFOCCommit_Click(object sender, EventArgs e)
        {
            CustomMessageBox.Show("Saved successfully.", "Success", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        private void dataGridViewFOC_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Checks that the selected row's item number in cell 0 exists in GCID_Data joined to Skus
        /// for the chosen publisher before opening the detail window. Lunar Distribution matches on
        /// item_code, and the other two publishers match on item_no. The reader is only drained to
        /// learn whether any row came back. frmComicDetail then loads the details itself from the
        /// item number and the publisher name.
        /// </summary>
        private void btnFOCViewDetail_Click(object sender, EventArgs e)
        {
            if (dataGridViewFOC.SelectedRows.Count > 0)
            {
                bool hasData = false;
                var conn = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME);
                using (conn)
                {
                    conn.AddParam(dataGridViewFOC.SelectedRows[0].Cells[0].Value.ToString(), "@productNumber", SqlDbType.NVarChar);
                    if (((KeyValuePair<string, string>)cbFOCFileType.SelectedItem).Value == "Diamond Comics")
                    {
                        conn.ReaderQuery(@"SELECT * FROM GCID_Data
                                        INNER JOIN Skus ON GCID_Data.gcid_sku = Skus.Sku  where item_no = @ProductNumber; ");
                    }
                    else if (((KeyValuePair<string, string>)cbFOCFileType.SelectedItem).Value == "Lunar Distribution")
                    {
                        conn.ReaderQuery(@"SELECT * FROM GCID_Data
                                        INNER JOIN Skus ON GCID_Data.gcid_sku = Skus.Sku  where item_code = @ProductNumber; ");
                    }
                    else if (((KeyValuePair<string, string>)cbFOCFileType.SelectedItem).Value == "Penguin Random House")
                    {
                        conn.ReaderQuery(@"SELECT * FROM GCID_Data
                                        INNER JOIN Skus ON GCID_Data.gcid_sku = Skus.Sku  where item_no = @ProductNumber; ");
                    }
                    while (conn.sqlReader.Read())
                    {
                        hasData = true;
                    }
                    conn.Close();
                }
                if (hasData)
                {
                    // The using block disposes the modal detail window once it is closed.
                    using (frmComicDetail typePopup = new frmComicDetail())
                    {
                        typePopup.LoadItemDetails(dataGridViewFOC.SelectedRows[0].Cells[0].Value.ToString(), ((KeyValuePair<string, string>)cbFOCFileType.SelectedItem).Value);
                        typePopup.ShowDialog();
                    }
                }
                else
                {
                    CustomMessageBox.Show("No matched data exists in the database.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                CustomMessageBox.Show("Please select a row first to see the details", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void dataGridViewFOC_SelectionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes the FOC grid to a CSV chosen by the user: one header line built from the column
        /// header texts, then one line per grid row. Each value is followed by a comma, so every
        /// line ends in one: cells A1, Foo and 2 give "A1,Foo,2,". Null cells are written as empty
        /// fields.
        /// </summary>
        private void btnFOCExport_Click(object sender, EventArgs e)
        {
            if (dataGridViewFOC.Rows.Count > 0)
            {
                SaveFileDialog filechooser = new SaveFileDialog();
                filechooser.Filter = @"CSV (*.csv)|*.csv";
                filechooser.FileName = "Output.csv";
                bool fileError = false;
                if (filechooser.ShowDialog() == DialogResult.OK)
                {
                    // An existing file is deleted first. If that throws an IOException, for
                    // example because the file is open elsewhere, the error is shown and nothing
                    // is written.
                    if (File.Exists(filechooser.FileName))
                    {
                        try
                        {
                            File.Delete(filechooser.FileName);
                        }
                        catch (IOException ex)
                        {
                            fileError = true;
                            HelperMethods.addActionLog("frmPopupComic btnFOCExport_Click error " + ex.Message);
                            CustomMessageBox.Show("It wasn't possible to write the data to the disk." + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                    if (!fileError)
                    {

                        try
                        {
                            int columncount = dataGridViewFOC.Columns.Count;
                            string columnNames = "";
                            // One slot holds the header and one holds each row. After a completed
                            // import the grid has no new-row placeholder, so Rows.Count counts
                            // only data rows.
                            string[] outputCsv = new string[dataGridViewFOC.Rows.Count + 1];
                            for (int i = 0; i < columncount; i++)
                            {
                                columnNames += dataGridViewFOC.Columns[i].HeaderText.ToString() + ",";
                            }
                            // Appending to the still-null slot works because concatenating null
                            // with a string yields that string.
                            outputCsv[0] += columnNames;

                            // i runs from 1 so that output line i holds grid row i - 1, beneath
                            // the header.
                            for (int i = 1; (i - 1) < dataGridViewFOC.Rows.Count; i++)
                            {
                                for (int j = 0; j < columncount; j++)
                                {
                                    if (dataGridViewFOC.Rows[i - 1].Cells[j].Value != null)
                                    {
                                        outputCsv[i] += CsvField(dataGridViewFOC.Rows[i - 1].Cells[j].Value.ToString()) + ",";
                                    }
                                    else
                                    {
                                        outputCsv[i] += "" + ",";
                                    }
                                }
                            }

                            // Encoding.UTF8 writes a byte-order mark at the start of the file.
                            File.WriteAllLines(filechooser.FileName, outputCsv, Encoding.UTF8);
                            CustomMessageBox.Show("Data Exported Successfully !!!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        catch (Exception ex)
                        {
                            HelperMethods.addActionLog("frmPopupComic btnFOCExport_Click error " + ex.Message);
                            CustomMessageBox.Show("Error :" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }

                }
            }
            else
            {
                CustomMessageBox.Show("No Record To Export !!!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        #endregion

        #region Screen Code # 003 - Reconcile
        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ClearReconcileSettings()
        {
            dataGridViewIO.Rows.Clear();
        }

        /// <summary>
        /// Reads a reconcile invoice and rebuilds the reconcile grid from scratch each time. For a
        /// .csv file, lines from the fifth onward that have more than seven fields and a numeric
        /// first field become entities. Each entity is enriched from db_GetItemDetailsByItemNumber
        /// for the current store. The entity list is then copied into a DataTable whose columns
        /// come from _reconcileColumns.
        /// </summary>
        private void btnIOBrowseFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog filechooser = new OpenFileDialog();
            filechooser.Multiselect = false;
            filechooser.InitialDirectory = Path.GetPathRoot(Application.ExecutablePath);
            filechooser.Title = "Select the Reconcile Invoice File(Item#,Desc,Qty)";
            filechooser.ShowReadOnly = false;
            filechooser.Filter = @"Excel or CSV Files|*.xls;*.xlsx;*.csv;*.txt|All Files|*.*";
            if (filechooser.ShowDialog() == DialogResult.OK)
            {
                string filepath = filechooser.FileName;
                dataGridViewIO.AllowUserToDeleteRows = true;
                // The data source is dropped before Rows.Clear because a bound grid's rows can't
                // be cleared directly.
                dataGridViewIO.DataSource = null;
                dataGridViewIO.Rows.Clear();
                string[] lines = File.ReadAllLines(filepath);
                string[] fields;
                string Description = string.Empty;
                int OldQty = 0;
                int OldMinQty = 0;
                int OldMaxQty = 0;
                //Create collection entities
                _ReconCileGridEntity = new List<Shared.RestHelperEntity.ReconCileGridEntity>();
                // The extension is the text after the last dot, lowercased, so "Invoice.CSV" is
                // handled as csv.
                if (filepath.Substring(filepath.LastIndexOf('.') + 1).ToLower() == "txt")
                {
                    fields = lines[9].Split(',');
                }
                else if (filepath.Substring(filepath.LastIndexOf('.') + 1).ToLower() == "csv")
                {
                    // Starts at index 4, so the first four lines of the file are skipped.
                    for (int i= 4;i < lines.GetLength(0); i++)
                    {
                        fields = lines[i].Split(',');
                        // A line with seven or fewer fields is taken as the wrong file or
                        // distributor: a message is shown and reading stops. Entities already
                        // collected still go into the grid.
                        if (fields.Length > 7)
                        {
                            // Lines whose first field, the quantity, isn't numeric after
                            // RemoveSpecial are passed over.
                            if (!IsNumeric(RemoveSpecial(fields[0])))
                            {
                                continue;
                            }
                            var conn = new SQLCtrl(false, false, 3);
                            using (conn)
                            {
                                conn.Parameters.Clear();
                                // The item number comes from the second field and is looked up for
                                // the current Stores.StoreID. A line the lookup doesn't find gets
                                // no SKU, description or levels rather than the previous line's.
                                Description = SkuOriginal = string.Empty; OldQty = OldMinQty = OldMaxQty = 0;
                                conn.AddParam(RemoveSpecial(fields[1]), "@ItemNumber", SqlDbType.NVarChar);
                                conn.AddParam(Stores.StoreID, "@StoreID", SqlDbType.Int);
                                conn.RunProc("db_GetItemDetailsByItemNumber");
                                // If several rows come back, the last row's values are kept.
                                while (conn.sqlReader.Read())
                                {
                                    Description = conn.sqlReader["Description"].ToString();
                                    OldQty = Convert.ToInt32(conn.sqlReader["ReorderPointOldQty"]);
                                    OldMinQty = Convert.ToInt32(conn.sqlReader["RestockLevelOldMinQty"]);
                                    OldMaxQty = Convert.ToInt32(conn.sqlReader["RestockLevelOldMaxQty"]);
                                    SkuOriginal = conn.sqlReader["Sku"].ToString();
                                }
                                conn.Close();
                            }
                            // Field positions are: 0 quantity, 1 item number, 2 description (used
                            // only when the database gave none), 3 price and 4 cost. Field 6 is
                            // the new reorder point, and field 7 the new restock maximum; the new
                            // minimum stays the one the lookup found. Blank numeric fields become 0,
                            // while a non-numeric one makes Convert.ToInt32 throw FormatException.
                            var itemDetails = new Shared.RestHelperEntity.ReconCileGridEntity
                            {
                                Sku = SkuOriginal,
                                ItemNumber = RemoveSpecial(fields[1]),
                                Description = !string.IsNullOrWhiteSpace(Description) ? Description : fields[2],
                                Qty = string.IsNullOrWhiteSpace(fields[0]) ? 0 : Convert.ToInt32(RemoveSpecial(fields[0])),
                                Cost = fields[4],
                                Price = fields[3],
                                ReorderPointOldQty = OldQty,
                                ReorderPointNewQty = string.IsNullOrWhiteSpace(fields[6]) ? 0 : Convert.ToInt32(RemoveSpecial(fields[6])),
                                RestockLevelOldMinQty = OldMinQty,
                                RestockLevelNewMinQty = OldMinQty,
                                RestockLevelOldMaxQty = OldMaxQty,
                                RestockLevelNewMaxQty = string.IsNullOrWhiteSpace(fields[7]) ? 0 : Convert.ToInt32(RemoveSpecial(fields[7])),
                            };
                            _ReconCileGridEntity.Add(itemDetails);
                        }
                        else
                        {
                            CustomMessageBox.Show("Please select a correct file or distributor.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            break;
                        }
                    }
                }
                else
                {
                    fields = lines[4].Split(',');
                }
                // 'Number of Columns
                int columnCount;
                // _reconcileColumns is a comma-separated list of column names, and its length sets
                // the table width.
                columnCount = _reconcileColumns.Split(',').Length;
                // Add columns to the grid
                dataGridViewIO.AllowUserToAddRows = true;
                var dt = new DataTable();
                for (var i = 0; i < columnCount; i++)
                {
                    // Only the last column is typed bool, so the grid shows it as a check box. It
                    // takes the entity's Accept value at index 14. The fixed indices below assume
                    // the names are listed in that order.
                    if (i == columnCount - 1)
                    {
                        dt.Columns.Add(_reconcileColumns.Split(',')[i].ToLower(), typeof(bool));
                    }
                    else
                        dt.Columns.Add(_reconcileColumns.Split(',')[i].ToLower(), typeof(string));
                }

                // One DataRow is built per collected entity, in file order.
                for (var i = 0; i < _ReconCileGridEntity.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    for (var j = 0; j < columnCount; j++)
                    {
                        // Each column index maps to one entity property, and indices past 14 are
                        // left empty. Cost and price are rounded with Math.Round's default to-even
                        // midpoint rule, so 2.125 becomes 2.12. Column 5 is quantity times the
                        // rounded cost: 3 × 2.499 → 3 × 2.50 = 7.50. Columns 9 and 10 hold the old
                        // minimum and maximum, and columns 11 and 12 hold the new ones.
                        if (j == 0)
                            dr[j] = RemoveSpecial(_ReconCileGridEntity[i].ItemNumber);
                        else if (j == 1)
                            dr[j] = _ReconCileGridEntity[i].Description;
                        else if (j == 2)
                            dr[j] = RemoveSpecial(_ReconCileGridEntity[i].Qty.ToString());
                        else if (j == 3)
                            dr[j] = Math.Round(Convert.ToDecimal(RemoveSpecial(_ReconCileGridEntity[i].Cost)), 2).ToString();

                        else if (j == 4)
                            dr[j] = Math.Round(Convert.ToDecimal(RemoveSpecial(_ReconCileGridEntity[i].Price)), 2).ToString();

                        else if (j == 5)
                            dr[j] = Math.Round((Convert.ToInt32(RemoveSpecial(_ReconCileGridEntity[i].Qty.ToString())) * Math.Round(Convert.ToDecimal(RemoveSpecial(_ReconCileGridEntity[i].Cost)), 2)), 2).ToString();
                        else if (j == 6)
                            dr[j] = _ReconCileGridEntity[i].PONumber;
                        else if (j == 7)
                            dr[j] = RemoveSpecial(_ReconCileGridEntity[i].ReorderPointOldQty.ToString());
                        else if (j == 8)
                            dr[j] = RemoveSpecial(_ReconCileGridEntity[i].ReorderPointNewQty.ToString());
                        else if (j == 9)
                            dr[j] = RemoveSpecial(_ReconCileGridEntity[i].RestockLevelOldMinQty.ToString());
                        else if (j == 10)
                            dr[j] = RemoveSpecial(_ReconCileGridEntity[i].RestockLevelOldMaxQty.ToString());
                        else if (j == 11)
                            dr[j] = RemoveSpecial(_ReconCileGridEntity[i].RestockLevelNewMinQty.ToString());
                        else if (j == 12)
                            dr[j] = RemoveSpecial(_ReconCileGridEntity[i].RestockLevelNewMaxQty.ToString());
                        else if (j == 13)
                            dr[j] = RemoveSpecial(_ReconCileGridEntity[i].Sku.ToString());
                        else if (j == 14)
                            dr[j] = _ReconCileGridEntity[i].Accept;

                        else
                            continue;
                    }
                    dt.Rows.Add(dr);
                }
                // Binding the table lets the grid generate its columns from the DataTable. Adding
                // rows is switched off so that no blank entry row shows.
                dataGridViewIO.DataSource = dt;
                dataGridViewIO.AllowUserToAddRows = false;
            }
        }

        private void btnIOProcess_Click(object sender, EventArgs e)
        {

        }

        private void btnIOProcess_Click_1(object sender, EventArgs e)
        {
        }

        private void dataGridViewIO_CellContentClick(object sender, EventArgs e)
        {
        }

        private void dataGridViewIO_SelectionChanged(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
