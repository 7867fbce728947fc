/*
 * Runs the series, authorised-return and subscription parts of a point-of-sale window. Each
 * database step creates its own SQLCtrl, runs one stored procedure and copies reader rows into a
 * combo box or grid. Series flags in dgvSM are saved by comparing each row's active tick with a
 * kept old value, and the grid is then refreshed through LoadMaintainSeriesGridView. Returns are read
 * from a semicolon-separated file into dgvAR, inserted row by row, and can be written out again as
 * a comma-separated file. The subscription grids both depend on the key selected in
 * cbxMSBSFindSeries, so that combo must be filled first, and moves between the grids stay in
 * memory.
 */
using System.Linq;

namespace QuariRel
{
    public partial class frmPopupComic : System.Windows.Forms.Form
    {
        
        /// <summary>
        /// Fills CbxSMCategory with top-level categories only: rows with a blank category code are
        /// skipped, and so are rows that have a ParentClassID. The list always starts with key "0"
        /// shown as "All Category".
        /// </summary>
        private void loadCategoryList()
        {
            // Connection details come from the shared DBConnections settings, and the same
            // constructor call is repeated in every method here that reads or writes the database.
            CustomControls.SQLCtrl db = new CustomControls.SQLCtrl(CustomControls.DBConnections.DB_IP, CustomControls.DBConnections.DB_USER, CustomControls.DBConnections.DB_PASS, CustomControls.DBConnections.DB_NAME, false, 9999m);
            System.Collections.Generic.Dictionary<string, string> categoryCode = new System.Collections.Generic.Dictionary<string, string>();
            try
            {
                // Keys are category codes and values are display names. Add throws on a repeated
                // code, or on a database row coded "0", and the catch below logs it before the
                // combo is touched, so the combo keeps its old contents.
                System.Collections.Generic.Dictionary<string, string> categoryCodeForParent = new System.Collections.Generic.Dictionary<string, string>();
                categoryCodeForParent.Add("0", "All Category");
                using (db)
                {
                    db.Parameters.Clear();
                    db.RunProc("db_GetCategoryList");
                    while (db.sqlReader.Read())
                    {
                        // Both columns are read through ToString, so a database null becomes an
                        // empty string and counts as blank here.
                        if (((string.IsNullOrWhiteSpace(db.sqlReader["category"].ToString()) == false) 
                                    && (string.IsNullOrWhiteSpace(db.sqlReader["ParentClassID"].ToString()) == true)))
                        {
                            categoryCodeForParent.Add(db.sqlReader["category"].ToString(), db.sqlReader["categoryName"].ToString());
                        }
                    }
                    db.Close();
                }
                // Drops categories that share a display name and keeps the first code read.
                // Grouping by Value and then keying by it gives a name-to-code map, so codes "A"
                // and "B" that are both named "X" reduce to X→A.
                System.Collections.Generic.Dictionary<string, string> dictforparent = categoryCodeForParent.GroupBy(x => x.Value).Select(x => x.First()).ToDictionary(x => x.Value, x => x.Key);
                // Flips the map back to code-to-name for binding. Grouping by Key merges nothing
                // further because the keys are already distinct. For the example above the result
                // is A→X, and B is gone.
                categoryCode = dictforparent.GroupBy(x => x.Key).Select(x => x.First()).ToDictionary(x => x.Value, x => x.Key);
                // DataSource is cleared before Items.Clear because a combo box's Items cannot be
                // changed while it is data-bound. The BindingSource over the dictionary exposes
                // KeyValuePair items, which is why Value and Key are used as the member names.
                this.CbxSMCategory.DataSource = null;
                this.CbxSMCategory.Items.Clear();
                CbxSMCategory.DataSource = new System.Windows.Forms.BindingSource(categoryCode, null);
                this.CbxSMCategory.DisplayMember = "Value";
                this.CbxSMCategory.ValueMember = "Key";
                this.CbxSMCategory.SelectedIndex = 0;
            }
            catch (System.Exception ex)
            {
                // Failures go only to the action log. The user sees no message, and the combo
                // keeps whatever it held before.
                CustomControls.HelperMethods.addActionLog((("Utils loadCategoryList Error: " 
                            + ex.Message) + ""));
            }
        }
        
        /// <summary>
        /// Saves only the rows whose SMActiveColumn tick differs from SMActiveColumnOld, with one
        /// db_UpdateSeriesCode call per changed row over a single connection, and then reloads the
        /// grid. For example, with 10 rows and two ticks flipped, exactly two procedure calls run.
        /// </summary>
        private void btnSMSearch_Click(object sender, System.EventArgs e)
        {
            Utils.showLoader();
            try
            {
                CustomControls.SQLCtrl db = new CustomControls.SQLCtrl(CustomControls.DBConnections.DB_IP, CustomControls.DBConnections.DB_USER, CustomControls.DBConnections.DB_PASS, CustomControls.DBConnections.DB_NAME, false, 9999m);
                using (db)
                {
                    for (int i = 0; (i < this.dgvSM.Rows.Count); i++)
                    {
                        // Convert.ToBoolean turns a null cell into false, so a row with an empty
                        // old value compares as unticked.
                        if ((System.Convert.ToBoolean(this.dgvSM.Rows[i].Cells["SMActiveColumn"].Value) 
                                    != System.Convert.ToBoolean(this.dgvSM.Rows[i].Cells["SMActiveColumnOld"].Value)))
                        {
                            // Parameters are cleared before each row because one SQLCtrl serves
                            // the whole loop.
                            db.Parameters.Clear();
                            db.AddParam(this.dgvSM.Rows[i].Cells["SM_IdColumn"].Value, "@_Id", System.Data.SqlDbType.NVarChar);
                            db.AddParam(System.Convert.ToBoolean(this.dgvSM.Rows[i].Cells["SMActiveColumn"].Value), "@IsActive", System.Data.SqlDbType.Bit);
                            db.RunProc("db_UpdateSeriesCode");
                        }
                    }
                    db.Close();
                    // The reload and the success message run only if every update succeeded. An
                    // exception from any row skips them, and rows already sent before that row are
                    // not undone here.
                    this.LoadMaintainSeriesGridView();
                    CustomControls.CustomMessageBox.Show("Records updated successfully.", "Success", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }
            catch (System.Exception ex)
            {
                // hideLoader runs here on the error path and again after the try, so it is
                // called twice when an update fails.
                Utils.hideLoader();
                CustomControls.HelperMethods.addActionLog((("frmPopupComic btnSMGridSave_Click error " 
                            + ex.Message) + ""));
                CustomControls.CustomMessageBox.Show(ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            Utils.hideLoader();
        }
        
        /// <summary>
        /// Runs no update. It only reloads the series grid through the same method that is used
        /// after saving.
        /// </summary>
        private void btnSMCancel_Click(object sender, System.EventArgs e)
        {
            this.LoadMaintainSeriesGridView();
        }
        
        private void btnSMBackwardMove_Click(object sender, System.EventArgs e)
        {
            this.LoadMaintainSeriesGridView();
        }
        
        /// <summary>
        /// A new category choice reloads the grid at once, so the filter applies without pressing
        /// search.
        /// </summary>
        private void CbxSMCategory_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.LoadMaintainSeriesGridView();
        }
        
        /// <summary>
        /// Enter triggers the same reload as the search path. SuppressKeyPress also stops the
        /// KeyPress, so the text box does not act on the Enter key itself.
        /// </summary>
        private void SMtxtSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((e.KeyCode == System.Windows.Forms.Keys.Return))
            {
                e.SuppressKeyPress = true;
                this.SMtxtSearch_KeyDownEnter(this, new System.EventArgs());
            }
        }
        
        private void SMtxtSearch_KeyDownEnter(object sender, System.EventArgs e)
        {
            this.LoadMaintainSeriesGridView();
        }
        
        /// <summary>
        /// Empties the authorised-return grid before an import so that rows from an earlier file
        /// are not mixed in.
        /// </summary>
        private void Clear_ARGridView()
        {
            try
            {
                this.dgvAR.Rows.Clear();
            }
            catch (System.Exception ex)
            {
                CustomControls.HelperMethods.addActionLog((("frmPopupComic BindAuthorizedReturnGridView error " 
                                + (ex.Message + ""))));
            }
        }
        
        private void btnARImport_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Clear_ARGridView();
                System.Windows.Forms.OpenFileDialog open = new System.Windows.Forms.OpenFileDialog();
                open.Filter = "CSV files (*.csv)|*.csv|Excel Files|*.xls;*.xlsx";
                open.Multiselect = false;
                if ((open.ShowDialog() == System.Windows.Forms.DialogResult.OK))
                {
                    string path = open.FileName;
                    try
                    {
                        // A file with fewer than two lines makes str[1] throw. The inner catch
                        // shows the error and rethrows it to the outer catch, which only logs it.
                        string[] str = System.IO.File.ReadAllLines(path);
                        string[] csvColumn = str[1].Split(new char[] {
                                    ';'});
                        // Example: header "a;b;c" gives column_len 3, so a data line "1;2;3;4"
                        // fills three cells and its fourth field is ignored. A line "1;2" throws
                        // at i = 2, which leaves the earlier rows and the partly filled row in the
                        // grid.
                        int column_len = csvColumn.GetLength(0);
                        // The save button later parses this label text as @ReturnDate, so this
                        // field must be a date string that Convert.ToDateTime accepts in the
                        // current culture.
                        this.lblARReturnDateText.Text = str[0].Split(new char[] {
                                    ';'})[0];
                        this.dgvAR.AllowUserToAddRows = true;
                        if ((((str.GetLength(0) > 0) 
                                    && (column_len > 0)) 
                                    == true))
                        {
                            // Save and export stay enabled from this point on, even if a later row
                            // fails to parse.
                            this.btnARSave.Enabled = true;
                            this.btnARCommit.Enabled = true;
                        }
                        for (int index = 2; (index < str.GetLength(0)); index++)
                        {
                            int rowIndex = this.dgvAR.Rows.Add();
                            System.Windows.Forms.DataGridViewRow row = this.dgvAR.Rows[rowIndex];
                            csvColumn = str[index].Split(new char[] {
                                        ';'});
                            for (int i = 0; (i < column_len); i++)
                            {
                                // Cells are filled by position, so the file's field order must
                                // match the grid's column order.
                                row.Cells[i].Value = csvColumn[i];
                            }
                        }
                        this.dgvAR.AllowUserToAddRows = false;
                    }
                    catch (System.Exception ex)
                    {
                        CustomControls.HelperMethods.addActionLog((("frmPopupComic btnARImport_Click error " 
                                        + (ex.Message + ""))));
                        CustomControls.CustomMessageBox.Show(("Error is " 
                                        + (ex.ToString() + "")), "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        // Rethrown so that the outer catch logs it as well. The user sees the full
                        // exception text only once, from here.
                        throw;
                    }
                }
            }
            catch (System.Exception ex)
            {
                CustomControls.HelperMethods.addActionLog((("frmPopupComic btnARImport_Click error " 
                                + (ex.Message + ""))));
            }
        }
        
        private void guna2DateTimePicker1_ValueChanged(object sender, System.EventArgs e)
        {
        }
        
        private void flowLayoutPanel5_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }
        
        /// <summary>
        /// Inserts every grid row with db_InsertAutorizedReturnsData, opening a new connection for
        /// each row, so no parameters are shared between rows. Each row is sent on its own: if row
        /// 5 fails, rows 1 to 4 are already sent, the catch reports the error, and no later rows
        /// are sent.
        /// </summary>
        private void btnARSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                if ((this.dgvAR.Rows.Count > 0))
                {
                    foreach (System.Windows.Forms.DataGridViewRow row in this.dgvAR.Rows)
                    {
                        CustomControls.SQLCtrl db = new CustomControls.SQLCtrl(CustomControls.DBConnections.DB_IP, CustomControls.DBConnections.DB_USER, CustomControls.DBConnections.DB_PASS, CustomControls.DBConnections.DB_NAME, false, 9999m);
                        using (db)
                        {
                            db.AddParam(row.Cells["ColumnARPoNumber"].Value, "@PONumber", System.Data.SqlDbType.NVarChar);
                            // The ColumnARInvoiceDate text is split on '/' and its first two parts
                            // are swapped before parsing. A cell reading A/B/C is passed to
                            // Convert.ToDateTime as B/A/C, which then parses it with the current
                            // culture. A value with fewer than two slashes throws IndexOutOfRange
                            // and stops the save at that row.
                            db.AddParam(System.Convert.ToDateTime((((row.Cells["ColumnARInvoiceDate"].Value.ToString().Split(new char[] {
                                                    '/'})[1] + "/") 
                                                    + (row.Cells["ColumnARInvoiceDate"].Value.ToString().Split(new char[] {
                                                        '/'})[0] + "/")) 
                                                    + row.Cells["ColumnARInvoiceDate"].Value.ToString().Split(new char[] {
                                                        '/'})[2])), "@InvoiceDate", System.Data.SqlDbType.DateTime);
                            db.AddParam(row.Cells["ColumnARSTKNumber"].Value, "@STKNumber", System.Data.SqlDbType.NVarChar);
                            db.AddParam(row.Cells["ColumnARDiamondNumber"].Value, "@DiamondNumber", System.Data.SqlDbType.NVarChar);
                            // The quantity cells hold the strings read from the file, and AddParam
                            // receives them as they are, tagged Int. ColumnARStrippedCover is
                            // passed the same way, tagged Bit.
                            db.AddParam(row.Cells["ColumnARQtyAllow"].Value, "@QtyAllow", System.Data.SqlDbType.Int);
                            db.AddParam(row.Cells["ColumnARReturnQty"].Value, "@ReturnQty", System.Data.SqlDbType.Int);
                            db.AddParam(row.Cells["ColumnARQtyRTD"].Value, "@QtyRTD", System.Data.SqlDbType.Int);
                            db.AddParam(row.Cells["ColumnAROnHand"].Value, "@QtyOnHand", System.Data.SqlDbType.Int);
                            db.AddParam(row.Cells["ColumnARCommitQty"].Value, "@CommitQty", System.Data.SqlDbType.Int);
                            db.AddParam(row.Cells["ColumnARQtyAvaialable"].Value, "@QtyAvaialable", System.Data.SqlDbType.Int);
                            db.AddParam(row.Cells["ColumnARStrippedCover"].Value, "@StrippedCover", System.Data.SqlDbType.Bit);
                            db.AddParam(row.Cells["ColumnARTitle"].Value, "@Name", System.Data.SqlDbType.NVarChar);
                            // Every row gets the same @ReturnDate, parsed from the label that the
                            // import filled. A label that cannot be parsed fails the first row,
                            // and so the whole save.
                            db.AddParam(System.Convert.ToDateTime(this.lblARReturnDateText.Text), "@ReturnDate", System.Data.SqlDbType.DateTime);
                            db.RunProc("db_InsertAutorizedReturnsData");
                            db.Close();
                        }
                    }
                    CustomControls.CustomMessageBox.Show("Record updated successfully.", "Success", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
                else
                {
                    CustomControls.CustomMessageBox.Show("No record exits.", "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }
            catch (System.Exception ex)
            {
                CustomControls.HelperMethods.addActionLog((("frmPopupComic btnARSave_Click error " 
                                + (ex.Message + ""))));
                CustomControls.CustomMessageBox.Show(ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
        }
        
        /// <summary>
        /// Writes dgvAR to a comma-separated file: a header line of column header texts, then one
        /// line per row, with every field followed by a comma. For example, headers H1 and H2 with
        /// one row holding X and 2 give the lines "H1,H2," and "X,2,".
        /// </summary>
        private void btnARCommit_Click(object sender, System.EventArgs e)
        {
            if ((this.dgvAR.Rows.Count > 0))
            {
                System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
                sfd.Filter = "CSV (*.csv)|*.csv";
                // The default name uses the current time with the day before the month, the month
                // unpadded, then hour, minute and second.
                sfd.FileName = ("AuthorizedReturn_" 
                            + (System.DateTime.Now.ToString("yyyy-dd-M--HH-mm-ss") + ".csv"));
                bool fileError = false;
                if ((sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK))
                {
                    // An existing file is deleted first. If the delete fails with an IOException,
                    // fileError blocks the write below, so that file is left in place.
                    if (System.IO.File.Exists(sfd.FileName))
                    {
                        try
                        {
                            System.IO.File.Delete(sfd.FileName);
                        }
                        catch (System.IO.IOException ex)
                        {
                            fileError = true;
                            CustomControls.HelperMethods.addActionLog((("frmPopupComic btnARCommit_Click  sfd.ShowDialog() == DialogResult.OK error " 
                                            + (ex.Message + ""))));
                            CustomControls.CustomMessageBox.Show(("It wasn\'t possible to write the data to the disk." 
                                            + (ex.Message + "")), "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                    }
                    if ((fileError == false))
                    {
                        try
                        {
                            int iColCount = this.dgvAR.Columns.Count;
                            string attr = "";
                            // There is one slot for the header plus one per row. The slots start
                            // as null, and string concatenation treats null as empty, so the first
                            // append simply stores the text.
                            string[] output = new string[(this.dgvAR.Rows.Count + 1)];
                            for (int i = 0; (i < iColCount); i++)
                            {
                                attr = (attr 
                                            + (this.dgvAR.Columns[i].HeaderText.ToString() + ","));
                            }
                            output[0] = (output[0] + attr);
                            // i runs from 1 to Rows.Count and writes grid row i - 1 into
                            // output[i], so slot 0 stays the header.
                            for (int i = 1; ((i - 1) 
                                        < this.dgvAR.Rows.Count); i++)
                            {
                                for (int j = 0; (j < iColCount); j++)
                                {
                                    // A cell whose Value is null makes ToString throw. The catch
                                    // below reports it, and no file is written because
                                    // WriteAllLines comes after the loop. CsvField quotes a field
                                    // that holds a comma, and the separator is a comma, not the
                                    // semicolon that the import splits on.
                                    output[i] = (output[i] 
                                                + (CsvField(this.dgvAR.Rows[(i - 1)].Cells[j].Value.ToString()) + ","));
                                }
                            }
                            // Encoding.UTF8 writes a byte-order mark at the start of the file.
                            System.IO.File.WriteAllLines(sfd.FileName, output, System.Text.Encoding.UTF8);
                            CustomControls.CustomMessageBox.Show("Data Exported Successfully !!!", "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                        catch (System.Exception ex)
                        {
                            CustomControls.HelperMethods.addActionLog((("frmPopupComic btnARCommit_Click  (!fileError) error " 
                                            + (ex.Message + ""))));
                            CustomControls.CustomMessageBox.Show(("Error :" 
                                            + (ex.Message + "")), "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                    }
                }
            }
            else
            {
                CustomControls.CustomMessageBox.Show("No Record To Export !!!", "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
        }
        
        /// <summary>
        /// Fills cbxMSBSFindSeries with the series matching txtMSBSsearch, keyed by series code and
        /// shown as "Description - SeriesCode", after a "--Select--" entry under key "0". It then
        /// opens the drop-down so the user can pick straight away.
        /// </summary>
        private void loadMSBSSeriesCodeList()
        {
            Utils.showLoader();
            try
            {
                this.cbxMSBSFindSeries.DataSource = null;
                this.cbxMSBSFindSeries.Items.Clear();
                // The Items.Clear just above makes this test always true.
                if ((this.cbxMSBSFindSeries.Items.Count == 0))
                {
                    System.Collections.Generic.Dictionary<string, string> categoryCode = new System.Collections.Generic.Dictionary<string, string>();
                    categoryCode.Add("0", "--Select--");
                    this.cbxMSBSFindSeries.Items.Clear();
                    CustomControls.SQLCtrl db = new CustomControls.SQLCtrl(CustomControls.DBConnections.DB_IP, CustomControls.DBConnections.DB_USER, CustomControls.DBConnections.DB_PASS, CustomControls.DBConnections.DB_NAME, false, 9999m);
                    using (db)
                    {
                        db.AddParam(this.txtMSBSsearch.Text, "@SearchFor", System.Data.SqlDbType.NVarChar);
                        // No active flag or category filter is supplied: @IsActive goes in as null
                        // and @SearchForCategory as an empty string.
                        db.AddParam(null, "@IsActive", System.Data.SqlDbType.Bit);
                        db.AddParam(string.Empty, "@SearchForCategory", System.Data.SqlDbType.NVarChar);
                        db.RunProc("db_GetSeriesCodeList");
                        while (db.sqlReader.Read())
                        {
                            // Rows that lack a code or a description are skipped. A code that
                            // appears twice makes Add throw; the catch logs it, and the combo
                            // stays unbound because its DataSource was already set to null.
                            if (((string.IsNullOrWhiteSpace(db.sqlReader["SeriesCode"].ToString()) == false) 
                                        && (string.IsNullOrWhiteSpace(db.sqlReader["Description"].ToString()) == false)))
                            {
                                categoryCode.Add(db.sqlReader["SeriesCode"].ToString(), ((db.sqlReader["Description"].ToString() 
                                                + " - ") 
                                                + (db.sqlReader["SeriesCode"].ToString() + "")));
                            }
                        }
                        db.Close();
                    }
                    this.cbxMSBSFindSeries.DataSource = new System.Windows.Forms.BindingSource(categoryCode, null);
                    this.cbxMSBSFindSeries.DisplayMember = "Value";
                    this.cbxMSBSFindSeries.ValueMember = "Key";
                    this.cbxMSBSFindSeries.SelectedIndex = 0;
                    this.cbxMSBSFindSeries.DroppedDown = true;
                }
            }
            catch (System.Exception ex)
            {
                CustomControls.HelperMethods.addActionLog((("frmPopupComic loadMSBSSeriesCodeList error " 
                                + (ex.Message + ""))));
            }
            Utils.hideLoader();
        }
        
        /// <summary>
        /// Lists the customers for the selected series and leaves out anyone already in the
        /// subscribed grid. That grid is read as it stands when this runs, so
        /// btnGoForwardMSBS_Click calls this method after loadMSBSSubscribedCustomer refreshes it.
        /// </summary>
        private void loadMSBSAvailableCustomer()
        {
            Utils.showLoader();
            try
            {
                this.dgvMSBSAvailableCustomer.Rows.Clear();
                // The "--Select--" entry has key "0", which is not blank, so it passes this test
                // and the procedure is called with series code "0".
                if (((this.cbxMSBSFindSeries.SelectedItem != null) 
                            && (string.IsNullOrWhiteSpace(((System.Collections.Generic.KeyValuePair<string, string>)(this.cbxMSBSFindSeries.SelectedItem)).Key) == false)))
                {
                    string seriesCode = string.Empty;
                    string account = string.Empty;
                    // Subscribed account numbers are joined with commas and split back into an
                    // array. For example, accounts 12 and 40 give "12,40" and then {"12", "40"}.
                    // With no subscribed rows, the array holds a single empty string.
                    foreach (System.Windows.Forms.DataGridViewRow subcsribeRow in this.dgvMSBSSubscribeCustomer.Rows)
                    {
                        if ((string.IsNullOrWhiteSpace(account) == true))
                            account = subcsribeRow.Cells["ColumnMSBSSCAccount"].Value.ToString();
                        else
                            account = (account + ("," + subcsribeRow.Cells["ColumnMSBSSCAccount"].Value.ToString()));
                    }
                    string[] listMSBSSeriesCode = account.Split(new char[] {
                                ','});
                    seriesCode = ((System.Collections.Generic.KeyValuePair<string, string>)(this.cbxMSBSFindSeries.SelectedItem)).Key;
                    CustomControls.SQLCtrl db = new CustomControls.SQLCtrl(CustomControls.DBConnections.DB_IP, CustomControls.DBConnections.DB_USER, CustomControls.DBConnections.DB_PASS, CustomControls.DBConnections.DB_NAME, false, 9999m);
                    using (db)
                    {
                        db.AddParam(seriesCode, "@SeriesCode", System.Data.SqlDbType.NVarChar);
                        db.AddParam(this.txtMSBSJumpTo.Text, "@SearchText", System.Data.SqlDbType.NVarChar);
                        db.RunProc("db_GetCustomerBySeriesCode");
                        while (db.sqlReader.Read())
                        {
                            // Matching is exact on the string form of CustomerID. Contains here is
                            // the LINQ extension on the array, which is one reason System.Linq is
                            // imported.
                            if ((listMSBSSeriesCode.Contains(db.sqlReader["CustomerID"].ToString()) == false))
                            {
                                // Row values follow the available grid's column order: account
                                // number, "LastName, FirstName", address, email and phone.
                                this.dgvMSBSAvailableCustomer.Rows.Add(
                                            new object[] {
                                                        System.Convert.ToInt32(db.sqlReader["CustomerID"]),
                                                        ((db.sqlReader["LastName"].ToString() + ", ") 
                                                        + (db.sqlReader["FirstName"].ToString() + "")),
                                                        db.sqlReader["Address"].ToString(),
                                                        db.sqlReader["Email"].ToString(),
                                                        db.sqlReader["Phone1"].ToString()});
                            }
                        }
                        this.dgvMSBSAvailableCustomer.AutoGenerateColumns = false;
                        // Turning off AllowUserToAddRows removes the blank new-row line, so
                        // Rows.Count and the move buttons see only real customers.
                        this.dgvMSBSAvailableCustomer.AllowUserToAddRows = false;
                        db.Close();
                    }
                }
            }
            catch (System.Exception ex)
            {
                CustomControls.HelperMethods.addActionLog((("frmPopupComic loadMSBSAvailableCustomer error " 
                                + (ex.Message + ""))));
            }
            Utils.hideLoader();
        }
        
        /// <summary>
        /// Lists the customers already subscribed to the selected series. Each row starts with a
        /// constant 1 and then holds the same five fields as the available grid;
        /// btnMSBSForward_Click adds rows in this same shape.
        /// </summary>
        private void loadMSBSSubscribedCustomer()
        {
            Utils.showLoader();
            try
            {
                // The grid is cleared before the selection check, so it is left empty when no
                // series key is selected.
                this.dgvMSBSSubscribeCustomer.Rows.Clear();
                if (((this.cbxMSBSFindSeries.SelectedItem != null) 
                            && (string.IsNullOrWhiteSpace(((System.Collections.Generic.KeyValuePair<string, string>)(this.cbxMSBSFindSeries.SelectedItem)).Key) == false)))
                {
                    string seriesCode = ((System.Collections.Generic.KeyValuePair<string, string>)(this.cbxMSBSFindSeries.SelectedItem)).Key;
                    CustomControls.SQLCtrl db = new CustomControls.SQLCtrl(CustomControls.DBConnections.DB_IP, CustomControls.DBConnections.DB_USER, CustomControls.DBConnections.DB_PASS, CustomControls.DBConnections.DB_NAME, false, 9999m);
                    using (db)
                    {
                        db.AddParam(seriesCode, "@SeriesCode", System.Data.SqlDbType.NVarChar);
                        db.RunProc("db_GetSubscritionCustomer");
                        while (db.sqlReader.Read())
                        {
                            this.dgvMSBSSubscribeCustomer.Rows.Add(new object[] 
                                {
                                        1,
                                        System.Convert.ToInt32(db.sqlReader["CustomerID"]),
                                        ((db.sqlReader["LastName"].ToString() + ", ") 
                                            + (db.sqlReader["FirstName"].ToString() + "")),
                                        db.sqlReader["Address"].ToString(),
                                        db.sqlReader["Email"].ToString(),
                                        db.sqlReader["Phone1"].ToString()});
                        }
                        this.dgvMSBSSubscribeCustomer.AutoGenerateColumns = false;
                        this.dgvMSBSSubscribeCustomer.AllowUserToAddRows = false;
                        db.Close();
                    }
                }
            }
            catch (System.Exception ex)
            {
                CustomControls.HelperMethods.addActionLog((("frmPopupComic loadMSBSSubscribedCustomer error " 
                                + (ex.Message + ""))));
            }
            Utils.hideLoader();
        }
        
        /// <summary>
        /// The order matters here. The subscribed grid is reloaded from the database first, and
        /// the available list is then filtered against the chosen series' subscribers.
        /// </summary>
        private void btnGoForwardMSBS_Click(object sender, System.EventArgs e)
        {
            this.loadMSBSSubscribedCustomer();
            this.loadMSBSAvailableCustomer();
        }
        
        /// <summary>
        /// Moves rows from the available grid to the subscribed grid in memory only. Nothing in
        /// this handler writes to the database.
        /// </summary>
        private void btnMSBSForward_Click(object sender, System.EventArgs e)
        {
            int count = this.dgvMSBSAvailableCustomer.Rows.GetRowCount(System.Windows.Forms.DataGridViewElementStates.Selected);
            if ((count > 0))
            {
                int iCnt = 0;
                while ((iCnt < count))
                {
                    // Each pass moves SelectedRows[0], read again because removing a row changes
                    // the selected collection, into the subscribed grid's layout: a constant 1,
                    // then the account, customer name, address, email and phone. The loop stops
                    // after count rows, count being the number selected when the click began.
                    System.Windows.Forms.DataGridViewRow row = this.dgvMSBSAvailableCustomer.SelectedRows[0];
                    this.dgvMSBSSubscribeCustomer.Rows.Add(new object[] 
                        {
                                1,
                                row.Cells["ColumnMSBSACAccount"].Value,
                                row.Cells["ColumnMSBSACCustomer"].Value,
                                row.Cells["ColumnMSBSACAddress"].Value,
                                row.Cells["ColumnMSBSACEmailId"].Value,
                                row.Cells["ColumnMSBSACPhone"].Value});
                    this.dgvMSBSAvailableCustomer.Rows.RemoveAt(row.Index);
                    iCnt = (iCnt + 1);
                }
            }
            else
            {
                CustomControls.CustomMessageBox.Show("Please select atleast one record.", "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
        }
        
        /// <summary>
        /// Moves every subscribed customer back to the available grid, again only in memory. The
        /// leading 1 column is not copied, so each row goes back to the five-column available
        /// layout.
        /// </summary>
        private void btnMSBSBackward_Click(object sender, System.EventArgs e)
        {
            try
            {
                int cnt = this.dgvMSBSSubscribeCustomer.Rows.Count;
                if ((cnt > 0))
                {
                    foreach (System.Windows.Forms.DataGridViewRow subscribeRow in this.dgvMSBSSubscribeCustomer.Rows)
                    {
                        this.dgvMSBSAvailableCustomer.Rows.Add(
                                new object[] {
                                            subscribeRow.Cells["ColumnMSBSSCAccount"].Value,
                                            subscribeRow.Cells["ColumnMSBSSCCustomer"].Value,
                                            subscribeRow.Cells["ColumnMSBSSCAddress"].Value,
                                            subscribeRow.Cells["ColumnMSBSSCEmailId"].Value,
                                            subscribeRow.Cells["ColumnMSBSSCPhone"].Value});
                    }
                    // Rows are removed after the foreach rather than inside it, because the
                    // foreach enumerates that same collection. Removing at index 0 cnt times
                    // empties the grid.
                    int iCnt = 0;
                    while ((iCnt < cnt))
                    {
                        this.dgvMSBSSubscribeCustomer.Rows.RemoveAt(0);
                        iCnt = (iCnt + 1);
                    }
                }
                else
                {
                    CustomControls.CustomMessageBox.Show("No record exits.", "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }
            catch (System.Exception ex)
            {
                CustomControls.HelperMethods.addActionLog((("frmPopupComic btnMSBSBackward_Click error " 
                                + (ex.Message + ""))));
                CustomControls.CustomMessageBox.Show(ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
        }
    }
}
