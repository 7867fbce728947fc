/*
 * Exports a grid to CSV, opens item details after a database check, maintains user-defined series
 * groups and runs distributor invoice reconciliation. The series-group list drives the add/update
 * button: selecting a row switches it to update mode, and clearing the selection resets
 * selectedCode and the button text. Reconciliation loading fills two things from the same reader
 * rows: the shared _ReconCileGridEntity list and a DataTable bound to dgvReconcileInvoice. Save
 * and Receive both serialize that list to JSON along with the distributor combo's Value, so
 * LoadReconcileDefaultData has to run first for them to carry any rows.
 */
using Newtonsoft.Json;
using CustomControls;
using QuariRel.Shared;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using static QuariRel.Shared.RestHelperEntity;

namespace QuariRel
{
    public partial class frmPopupComic : Form
    {
        #region Events

        /// <summary>
        /// Writes every row of dataGridViewIO to a user-chosen file, one line per row, each value
        /// followed by a comma. With no rows it only shows a message and opens no dialog.
        /// </summary>
        private void btnIOExport_Click(object sender, EventArgs e)
        {
            if (dataGridViewIO.Rows.Count > 0)
            {

                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "CSV (*.csv)|*.csv";
                saveFileDialog1.FileName = "Output.csv";
                bool fileError = false;
                // Cancelling the dialog skips everything below, so no file is deleted or written.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // An existing target is deleted first. If that throws an IOException,
                    // fileError stops the write below, so the old file stays as it was.
                    if (File.Exists(saveFileDialog1.FileName))
                    {
                        try
                        {
                            File.Delete(saveFileDialog1.FileName);

                        }
                        catch (IOException ex)
                        {
                            fileError = true;
                            HelperMethods.addActionLog("frmPopupComic btnIOExport_Click error " + ex.Message);
                            CustomMessageBox.Show("It wasn't possible to write the data to the disk." + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        }
                    }
                    if (!fileError)
                    {
                        try
                        {
                            int columnCount = dataGridViewIO.Columns.Count;
                            string columnNames = "";
                            // One slot more than the row count, because index 0 holds the header
                            // line and grid row r goes to index r + 1.
                            string[] outputCsv = new string[dataGridViewIO.Rows.Count + 1];
                            for (int i = 0; i < columnCount; i++)
                            {
                                // Header names come from HeaderText, not column names, so the CSV
                                // shows what the user sees. Each name, including the last, gets a
                                // trailing comma.
                                columnNames += dataGridViewIO.Columns[i].HeaderText.ToString() + ",";
                            }
                            outputCsv[0] += columnNames;

                            // i starts at 1 because of the header slot, so grid row i - 1 is read.
                            // With 3 rows, i runs 1, 2, 3 and fills outputCsv[1..3].
                            for (int i = 1; (i - 1) < dataGridViewIO.Rows.Count; i++)
                            {
                                for (int j = 0; j < columnCount; j++)
                                {
                                    // A null cell still writes an empty field, so every line keeps
                                    // the same number of separators as the header.
                                    if (dataGridViewIO.Rows[i - 1].Cells[j].Value != null)
                                    {
                                        outputCsv[i] += CsvField(dataGridViewIO.Rows[i - 1].Cells[j].Value.ToString()) + ",";
                                    }
                                    else
                                    {
                                        outputCsv[i] += "" + ",";
                                    }
                                }
                            }
                            // WriteAllLines with Encoding.UTF8 writes a byte order mark at the
                            // start of the file.
                            File.WriteAllLines(saveFileDialog1.FileName, outputCsv, Encoding.UTF8);
                            CustomMessageBox.Show("Data Exported Successfully !!!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                        catch (Exception ex)
                        {
                            HelperMethods.addActionLog("frmPopupComic btnIOExport_Click error " + ex.Message);
                            CustomMessageBox.Show("Error :" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
            }
            else
            {
                CustomMessageBox.Show("No Record To Export !!!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Takes the first cell of the first selected row as the item number and opens
        /// frmComicDetail only if the GCID_Data/Skus join returns at least one row for it.
        /// </summary>
        private void btnIOViewDetails_Click(object sender, EventArgs e)
        {
            if (dataGridViewIO.SelectedRows.Count > 0)
            {
                bool dataExists = false;

                // The connection lives only for this check and is disposed before the detail form
                // opens.
                using (SQLCtrl sql = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, new decimal(9999)))
                {
                    sql.AddParam(dataGridViewIO.SelectedRows[0].Cells[0].Value.ToString(), "@productNumber", SqlDbType.NVarChar);
                    sql.ReaderQuery(@"SELECT * FROM GCID_Data
                                        INNER JOIN Skus ON GCID_Data.gcid_sku = Skus.Sku  where item_no = @ProductNumber; ");
                    // The rows themselves are not read; the loop only records that at least one
                    // exists.
                    while (sql.sqlReader.Read())
                    {
                        dataExists = true;
                    }
                    sql.Close();
                }

                if (dataExists)
                {
                    using (frmComicDetail frm = new frmComicDetail())
                    {
                        // LoadItemDetails gets the same first-cell value used in the query, with
                        // an empty string as the second argument.
                        frm.LoadItemDetails(dataGridViewIO.SelectedRows[0].Cells[0].Value.ToString(), "");
                        frm.ShowDialog();
                    }
                }
                else
                {
                    CustomMessageBox.Show("No matched data exists in the database.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                CustomMessageBox.Show("Please select a row first to see the details", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Rebuilds ltvUserDefinedSeriesGroup from db_getUserDefinedSeriesGroups and updates the
        /// record count label. It is called again after every add or update, so the list always
        /// matches the database.
        /// </summary>
        private void LoadUserDefinedSeriesGroups()
        {
            // Clearing the items also drops the current selection, so any group that was selected
            // is no longer selected after a reload.
            ltvUserDefinedSeriesGroup.Items.Clear();
            ltvUserDefinedSeriesGroup.GridLines = false;
            ltvUserDefinedSeriesGroup.BeginUpdate();
            // Sorting and grid lines are switched off while rows are added, and turned back on
            // after EndUpdate. Each row shows Code as its text and Description in subitem 1.
            ltvUserDefinedSeriesGroup.ColumnSorterOff();

            ListViewItem item;

            using (SQLCtrl sql = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false))
            {
                sql.RunProc("db_getUserDefinedSeriesGroups");
                while (sql.sqlReader.Read())
                {
                    item = new ListViewItem();
                    item.Text = sql.sqlReader["Code"].ToString();
                    item.SubItems.Add(Utils.RemoveTagsAndNbsp(sql.sqlReader["Description"].ToString()));

                    ltvUserDefinedSeriesGroup.Items.Add(item);
                }
                sql.Close();
            }

            ltvUserDefinedSeriesGroup.GridLines = true;
            ltvUserDefinedSeriesGroup.ColumnSorterOn();
            ltvUserDefinedSeriesGroup.EndUpdate();

            lblUsrDefSerGrpCount.Text = ltvUserDefinedSeriesGroup.Items.Count.ToString() + " Records";
        }

        /// <summary>
        /// Selecting a group copies its description into the name box, loads its member series from
        /// db_getUserDefinedSeriesAlreadyInGroup, and puts the button into update mode. Clearing
        /// the selection hides the member list and returns to add mode.
        /// </summary>
        private void ltvUserDefinedSeriesGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ltvUserDefinedSeriesGroup.SelectedItem != null)
            {
                // load data in text box
                txtUsrDefSerGrpName.Text = ltvUserDefinedSeriesGroup.SelectedItems[0].SubItems[1].Text;

                ltvUsrDefSeriesInGroup.Items.Clear();
                ltvUsrDefSeriesInGroup.GridLines = false;
                ltvUsrDefSeriesInGroup.BeginUpdate();
                ListViewItem item;
                using (SQLCtrl sql = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false))
                {
                    // The group code parameter is the list item's text, which
                    // LoadUserDefinedSeriesGroups filled from the Code column.
                    sql.AddParam(ltvUserDefinedSeriesGroup.SelectedItem.Text, "@GroupCode", SqlDbType.NVarChar);
                    sql.RunProc("db_getUserDefinedSeriesAlreadyInGroup");
                    while (sql.sqlReader.Read())
                    {
                        item = new ListViewItem();
                        item.Text = sql.sqlReader["Description"].ToString();
                        item.SubItems.Add(Utils.RemoveTagsAndNbsp(sql.sqlReader["SeriesCode"].ToString()));

                        ltvUsrDefSeriesInGroup.Items.Add(item);
                    }
                    sql.Close();
                }
                ltvUsrDefSeriesInGroup.GridLines = true;
                ltvUsrDefSeriesInGroup.EndUpdate();
                lblUserDefSeriesInGroup.Visible = true;
                ltvUsrDefSeriesInGroup.Visible = true;

                btnUsrDefSerGrpAddGroup.Text = "Update Group";
            }
            else
            {
                lblUserDefSeriesInGroup.Visible = false;
                ltvUsrDefSeriesInGroup.Visible = false;
                // selectedCode returns to 0 here, the same value btnUsrDefSerGrpAddGroup_Click
                // sends to the procedure for a new group.
                selectedCode = 0;
                btnUsrDefSerGrpAddGroup.Text = "Add New Group";
                txtUsrDefSerGrpName.Text = string.Empty;
            }
        }

        /// <summary>
        /// Adds a new group when nothing is selected, or updates the selected group's description.
        /// The trimmed name must be non-empty and must pass the duplicate check below. Any
        /// exception, including a failed code conversion, is logged and shown instead of
        /// propagating.
        /// </summary>
        private void btnUsrDefSerGrpAddGroup_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtUsrDefSerGrpName.Text.Trim() == "")
                {
                    CustomMessageBox.Show("Please enter a name for group.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    bool nameExists = false;
                    // code for check duplicates
                    foreach (ListViewItem item in ltvUserDefinedSeriesGroup.Items)
                    {
                        // With no selection, every row's description is compared exactly and
                        // case-sensitively with the trimmed name. For example, typing " Batman "
                        // matches an existing "Batman" but not "batman".
                        if (ltvUserDefinedSeriesGroup.SelectedItem == null)
                        {
                            if (item.SubItems[1].Text == txtUsrDefSerGrpName.Text.Trim())
                            {
                                nameExists = true;
                            }
                        }
                        else
                        {
                            // With a group selected, the other rows are compared with the trimmed
                            // name, so the group can keep its own name but not take another's.
                            if (item.Text != ltvUserDefinedSeriesGroup.SelectedItem.Text)
                            {
                                if (item.SubItems[1].Text == txtUsrDefSerGrpName.Text.Trim())
                                {
                                    nameExists = true;
                                    break;
                                }
                            }
                        }
                    }

                    if (nameExists)
                    {
                        CustomMessageBox.Show("A series group with this name already exists.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        string msg = "User series group added successfully.";
                        // A code of 0 makes db_AddUpdateUserDefinedSeriesGroup treat the call as
                        // an add. Otherwise the selected item's text is parsed, so a Code of "12"
                        // updates group 12, and a non-numeric code throws into the catch below.
                        if (ltvUserDefinedSeriesGroup.SelectedItem == null) selectedCode = 0;
                        else
                        {
                            selectedCode = Convert.ToInt32(ltvUserDefinedSeriesGroup.SelectedItem.Text);
                            msg = "User series group updated successfully.";
                        }

                        using (SQLCtrl sql = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, new decimal(9999)))
                        {
                            sql.AddParam(selectedCode, "@Code", SqlDbType.Int);
                            // The description is sent exactly as typed; only the empty and
                            // duplicate checks use the trimmed value.
                            sql.AddParam(txtUsrDefSerGrpName.Text, "@Description", SqlDbType.VarChar);
                            sql.RunProc("db_AddUpdateUserDefinedSeriesGroup");
                            txtUsrDefSerGrpName.Text = string.Empty;
                            sql.Close();
                        }
                        btnUsrDefSerGrpAddGroup.Text = "Add New Group";
                        // The reload comes after the save, so the list shows the new or renamed
                        // group. The message text is picked before the reload clears the
                        // selection.
                        LoadUserDefinedSeriesGroups();
                        CustomMessageBox.Show(msg, "Success", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            catch (Exception ex)
            {
                HelperMethods.addActionLog("btnUsrDefSerGrpAddGroup_Click error " + ex.Message);
                CustomMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Opens subscription maintenance for the selected group, passing its description (subitem
        /// 1), not its code.
        /// </summary>
        private void btnUsrDefSerGrpSubscription_Click(object sender, EventArgs e)
        {
            if (ltvUserDefinedSeriesGroup.SelectedItem == null)
            {
                CustomMessageBox.Show("Please select group from List", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            else
            {
                Utils.showLoader();
                using (frmGroupSubscriptionMaintenance frm = new frmGroupSubscriptionMaintenance(ltvUserDefinedSeriesGroup.SelectedItems[0].SubItems[1].Text))
                {
                    frm.ShowDialog();
                }
            }
        }

        private void btnRecInvLoad_Click(object sender, EventArgs e)
        {
            LoadReconcileDefaultData();
        }

        /// <summary>
        /// Iterates every grid row, including the new-row placeholder when AllowUserToAddRows is
        /// on. LoadReconcileDefaultData turns that option off after binding.
        /// </summary>
        private void btnRecInvSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in this.dgvReconcileInvoice.Rows)
            {
                row.Cells[14].Value = true;
            }
        }

        private void btnRecInvUnselectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in this.dgvReconcileInvoice.Rows)
            {
                row.Cells[14].Value = false;
            }
        }

        /// <summary>
        /// Sends _ReconCileGridEntity, the list LoadReconcileDefaultData filled, as one JSON string
        /// together with the selected distributor's Value. That list is a separate object from the
        /// DataTable the grid displays.
        /// </summary>
        private void btnRecInvSave_Click(object sender, EventArgs e)
        {
            string jsonValue = JsonConvert.SerializeObject(_ReconCileGridEntity);
            using (SQLCtrl sql = new SQLCtrl(false, false))
            {
                sql.Parameters.Clear();
                // The combo must have a selected KeyValuePair<string, string>; only its Value goes
                // to the procedure.
                sql.AddParam(((KeyValuePair<string, string>)cmbRecInvDistributores.SelectedItem).Value, "@DistributorType", SqlDbType.NVarChar);
                sql.AddParam(jsonValue, "@json", SqlDbType.NVarChar);
                sql.RunProc("db_SaveReconcileTempData");
                sql.Close();
                CustomMessageBox.Show("Record(s) saved successfully.", "Success", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Saves reconciliation data through SaveData, then opens frmReceiving2Popup
        /// with the serialized list and the distributor Value. Saving comes first, so the temporary
        /// data is written before receiving starts.
        /// </summary>
        private void btnRecInvReceive_Click(object sender, EventArgs e)
        {
            string title = "Comic Module";
            string message = "Saving Changes.\r\nPlease Wait...";

            CustomControls.frmRunning.show(title, message);
            SaveData();
            // This wait blocks the UI thread for half a second while the progress form is still
            // shown.
            Thread.Sleep(500);
            CustomControls.frmRunning.close();

            // The JSON is built after SaveData returns, so it reflects the list at
            // that point.
            string jsonValue = JsonConvert.SerializeObject(_ReconCileGridEntity);

            using (frmReceiving2Popup frm = new frmReceiving2Popup())
            {
                frm.loadDataBySeries(jsonValue, ((KeyValuePair<string, string>)cmbRecInvDistributores.SelectedItem).Value);
                frm.ShowDialog();
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// Rebuilds both the _ReconCileGridEntity list and the grid's DataTable from
        /// db_GetReconcileTempData for the selected distributor and store. Both come from the same
        /// reader rows, so the list and the displayed rows stay in the same order.
        /// </summary>
        public void LoadReconcileDefaultData()
        {
            string title = "Comic Module";
            string message = "Loading data. Please Wait...";
            // Loading needs a selected item and more than one entry in the combo. With a single
            // entry nothing is loaded, though frmRunning.close still runs at the end.
            bool selectItems = cmbRecInvDistributores.SelectedItem != null && cmbRecInvDistributores.Items.Count > 1;
            if (selectItems)
            {
                CustomControls.frmRunning.show(title, message);

                _ReconCileGridEntity = new List<QuariRel.Shared.RestHelperEntity.ReconCileGridEntity>();
                dgvReconcileInvoice.AllowUserToDeleteRows = true;
                // The DataSource is removed before Rows.Clear, because DataGridView does not allow
                // its rows to be cleared programmatically while it is data-bound.
                dgvReconcileInvoice.DataSource = null;
                dgvReconcileInvoice.Rows.Clear();
                DataTable dt = new DataTable();
                // _reconcileColumns is a comma-separated header list. Each name becomes a
                // lowercase DataTable column, and only the last one is typed bool, for the check
                // box; all others are strings.
                int totalItemsInRecCols = _reconcileColumns.Split(',').Length;
                for (int i = 0; i < totalItemsInRecCols; i++)
                {
                    if (i == totalItemsInRecCols - 1)
                    { dt.Columns.Add(_reconcileColumns.Split(',')[i].ToLower(), typeof(bool)); }
                    else
                        dt.Columns.Add(_reconcileColumns.Split(',')[i].ToLower(), typeof(string));
                }
                using (SQLCtrl s = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, new decimal(120)))
                {
                    s.Parameters.Clear();
                    s.AddParam(((KeyValuePair<string, string>)cmbRecInvDistributores.SelectedItem).Value, "@DistributorType", SqlDbType.NVarChar);
                    // The query filters by Stores.StoreID, while each entity built below records
                    // Stores.WebStoreID as its StoreId.
                    s.AddParam(CustomControls.Stores.StoreID, "@StoreId", SqlDbType.Int);
                    s.RunProc("db_GetReconcileTempData");

                    while (s.sqlReader.Read())
                    {
                        // Quantity values pass through RemoveSpecial, and a blank result becomes
                        // 0. Cost and Price are rounded to two places with .NET's default to-even
                        // rule before conversion to text, so a cost of "2.345" becomes 2.34.
                        // TotalCost multiplies Qty by that rounded cost and rounds again, so 3 ×
                        // 2.34 gives "7.02".
                        QuariRel.Shared.RestHelperEntity.ReconCileGridEntity _ReconGridEntity = new QuariRel.Shared.RestHelperEntity.ReconCileGridEntity
                        {
                            Sku = RemoveSpecial(s.sqlReader["Sku"].ToString()),
                            ItemNumber = RemoveSpecial(s.sqlReader["ItemNumber"].ToString()),
                            Description = s.sqlReader["Description"].ToString(),
                            Qty = string.IsNullOrWhiteSpace(RemoveSpecial(s.sqlReader["Qty"].ToString())) ? 0 : Convert.ToInt32(RemoveSpecial(s.sqlReader["Qty"].ToString())),
                            Cost = Math.Round(Convert.ToDecimal(RemoveSpecial(s.sqlReader["Cost"].ToString())), 2).ToString(),
                            Price = Math.Round(Convert.ToDecimal(RemoveSpecial(s.sqlReader["Price"].ToString())), 2).ToString(),
                            TotalCost = Math.Round((string.IsNullOrWhiteSpace(RemoveSpecial(s.sqlReader["Qty"].ToString())) ? 0 : Convert.ToInt32(RemoveSpecial(s.sqlReader["Qty"].ToString()))) * Math.Round(Convert.ToDecimal(RemoveSpecial(s.sqlReader["Cost"].ToString())), 2), 2).ToString(),
                            PONumber = s.sqlReader["PONumber"].ToString(),
                            ReorderPointOldQty = Convert.ToInt32(s.sqlReader["ReorderPointOldQty"].ToString()),
                            ReorderPointNewQty = Convert.ToInt32(s.sqlReader["ReorderPointNewQty"].ToString()),
                            RestockLevelOldMinQty = Convert.ToInt32(s.sqlReader["RestockLevelOldMinQty"].ToString()),
                            RestockLevelNewMinQty = Convert.ToInt32(s.sqlReader["RestockLevelNewMinQty"].ToString()),
                            RestockLevelOldMaxQty = Convert.ToInt32(s.sqlReader["RestockLevelOldMaxQty"].ToString()),
                            RestockLevelNewMaxQty = Convert.ToInt32(s.sqlReader["RestockLevelNewMaxQty"].ToString()),
                            StoreId = CustomControls.Stores.WebStoreID
                        };

                        _ReconCileGridEntity.Add(_ReconGridEntity);

                        // Each row is filled by position. Indexes 9 and 10 hold old min and old
                        // max, and 11 and 12 hold new min and new max, which is the order
                        // ResetReconcileInvoiceGridUI labels them. Index 13 is Sku and index 14 is
                        // the Accept flag.
                        DataRow dr = dt.NewRow();
                        for (int i = 0; i < totalItemsInRecCols; i++)
                        {
                            // The loop runs only as far as _reconcileColumns has names: indexes
                            // past the last name are never filled, and columns beyond index 14
                            // stay empty.
                            if (i == 0)
                                dr[i] = RemoveSpecial(s.sqlReader["ItemNumber"].ToString());
                            else if (i == 1)
                                dr[i] = s.sqlReader["Description"].ToString();
                            else if (i == 2)
                                dr[i] = RemoveSpecial(s.sqlReader["Qty"].ToString());
                            else if (i == 3)
                                dr[i] = Math.Round(Convert.ToDecimal(RemoveSpecial(s.sqlReader["Cost"].ToString())), 2).ToString();
                            else if (i == 4)
                                dr[i] = Math.Round(Convert.ToDecimal(RemoveSpecial(s.sqlReader["Price"].ToString())), 2).ToString();
                            else if (i == 5)
                                dr[i] = Math.Round(Convert.ToInt32(s.sqlReader["Qty"].ToString()) * Math.Round(Convert.ToDecimal(RemoveSpecial(s.sqlReader["Cost"].ToString())), 2), 2).ToString();
                            else if (i == 6)
                                dr[i] = s.sqlReader["PONumber"].ToString();
                            else if (i == 7)
                                dr[i] = s.sqlReader["ReorderPointOldQty"].ToString();
                            else if (i == 8)
                                dr[i] = s.sqlReader["ReorderPointNewQty"].ToString();
                            else if (i == 9)
                                dr[i] = s.sqlReader["RestockLevelOldMinQty"].ToString();
                            else if (i == 10)
                                dr[i] = s.sqlReader["RestockLevelOldMaxQty"].ToString();
                            else if (i == 11)
                                dr[i] = s.sqlReader["RestockLevelNewMinQty"].ToString();
                            else if (i == 12)
                                dr[i] = s.sqlReader["RestockLevelNewMaxQty"].ToString();
                            else if (i == 13)
                                dr[i] = s.sqlReader["Sku"].ToString();
                            else if (i == 14)
                                dr[i] = Convert.ToBoolean(s.sqlReader["Accept"]);
                        }
                        dt.Rows.Add(dr);

                    }
                    s.Close();
                }

                dgvReconcileInvoice.DataSource = dt;
                // Hides the column named sku (the table's lower-cased name; Mono matches it
                // case-sensitively). Its cells are filled at index 13 and carried only for data.
                dgvReconcileInvoice.Columns["sku"].Visible = false;
                // Turning this off keeps the grid from showing an empty new row, which the
                // select-all buttons would otherwise also touch.
                dgvReconcileInvoice.AllowUserToAddRows = false;
                ResetReconcileInvoiceGridUI();
            }
            CustomControls.frmRunning.close();
        }

        /// <summary>
        /// Styles the bound reconciliation grid by column position, so it depends on the DataTable
        /// columns being in _reconcileColumns order. It must run after DataSource is set, because
        /// the columns are looked up by index.
        /// </summary>
        public void ResetReconcileInvoiceGridUI()
        {
            int totalItemsInRecCols = _reconcileColumns.Split(',').Length;
            for (int i = 0; i < totalItemsInRecCols; i++)
            {
                // Item number, PO number and Sku (0, 6, 13) share one left-aligned 90-pixel
                // layout. Headers are reset from _reconcileColumns in their original case, undoing
                // the lowercase DataTable names.
                if (i == 0 || i == 6 || i == 13)
                {
                    dgvReconcileInvoice.Columns[i].Width = 90;
                    dgvReconcileInvoice.Columns[i].HeaderText = _reconcileColumns.Split(',')[i];
                    dgvReconcileInvoice.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomLeft;
                    dgvReconcileInvoice.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
                else if (i == 1)
                {
                    dgvReconcileInvoice.Columns[i].Width = 320;
                    dgvReconcileInvoice.Columns[i].HeaderText = _reconcileColumns.Split(',')[i];
                    dgvReconcileInvoice.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomLeft;
                    dgvReconcileInvoice.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
                else if (i == 2 || i == 3 || i == 4)
                {
                    dgvReconcileInvoice.Columns[i].Width = 50;
                    dgvReconcileInvoice.Columns[i].HeaderText = _reconcileColumns.Split(',')[i];
                    dgvReconcileInvoice.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomRight;
                    dgvReconcileInvoice.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else if (i == 5)
                {
                    dgvReconcileInvoice.Columns[i].Width = 80;
                    dgvReconcileInvoice.Columns[i].HeaderText = _reconcileColumns.Split(',')[i];
                    dgvReconcileInvoice.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomRight;
                    dgvReconcileInvoice.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                }
                else if (i == 7 || i == 8)
                {
                    if (i == 7)
                        dgvReconcileInvoice.Columns[i].HeaderText = "Old";
                    else
                        dgvReconcileInvoice.Columns[i].HeaderText = "New";
                    dgvReconcileInvoice.Columns[i].Width = 50;
                    dgvReconcileInvoice.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomCenter;
                    dgvReconcileInvoice.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else if (i == 9 || i == 10 || i == 11 || i == 12)
                {
                    if (i == 9)
                        dgvReconcileInvoice.Columns[i].HeaderText = "Old Min";
                    else if (i == 10)
                        dgvReconcileInvoice.Columns[i].HeaderText = "Old Max";
                    else if (i == 11)
                        dgvReconcileInvoice.Columns[i].HeaderText = "New Min";
                    else if (i == 12)
                        dgvReconcileInvoice.Columns[i].HeaderText = "New Max";
                    dgvReconcileInvoice.Columns[i].Width = 50;
                    dgvReconcileInvoice.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomCenter;
                    dgvReconcileInvoice.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                }
                else if (i == 14)
                {
                    dgvReconcileInvoice.Columns[i].Width = 60;
                    dgvReconcileInvoice.Columns[i].HeaderText = _reconcileColumns.Split(',')[i];
                    dgvReconcileInvoice.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomLeft;
                    dgvReconcileInvoice.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
                else
                {
                    dgvReconcileInvoice.Columns[i].HeaderText = _reconcileColumns.Split(',')[i];
                    dgvReconcileInvoice.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomLeft;
                    dgvReconcileInvoice.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
            }
        }
        #endregion
        
    }
}
