/*
 * Loads a distributor's invoice file into a list of ReconCileGridEntity rows. Each line is
 * enriched with the stocked item's SKU, description and current reorder and restock levels from
 * the database, then shown in dgvReconcileInvoice through a DataTable whose columns come from
 * _reconcileColumns. Quantity or cost edits in the grid are copied back into the list by row
 * index, so grid row order and list order must stay the same. SaveData checks every row's new
 * levels before writing any, then updates each item with UpdateInventoryItem. The details button
 * looks up the selected line's item number for the chosen distributor and opens frmComicDetail,
 * and two routines fill the distributor combo boxes with only the three supported distributor
 * names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using CustomControls;
using static QuariRel.Shared.RestHelperEntity;

namespace QuariRel
{
    public partial class frmPopupComic : Form
    {
        #region Methods
        /// <summary>
        /// Writes the new quantity and the reorder and restock levels for every loaded row. It
        /// works in two passes, so a level conflict in any row stops the save before anything is
        /// written.
        /// </summary>
        private void SaveData()
        {
            // First pass: each row's new minimum must not be above its new reorder point, and its
            // new maximum must not be below it.
            foreach (ReconCileGridEntity item in _ReconCileGridEntity)
            {
                // Both sides go through HelperMethods.ConvertToDecimal, so the levels are compared
                // as numbers. Example: a minimum of 5 with a reorder point of 3 is a conflict.
                if (HelperMethods.ConvertToDecimal(item.RestockLevelNewMinQty) > HelperMethods.ConvertToDecimal(item.ReorderPointNewQty))
                {
                    // When Defaults.Switch(5) is true, a conflict is settled by clamping instead
                    // of rejecting. A minimum of 5 with a reorder point of 3 becomes a minimum of
                    // 3.
                    if (Defaults.Switch(5))
                        item.RestockLevelNewMinQty = item.ReorderPointNewQty;
                    else
                    {
                        // Returning here ends the whole save, including rows that already passed
                        // the check, because nothing has been written yet.
                        CustomMessageBox.Show("Reorder Point should greater than or equal to Minimum Quantity!", "Reorder Point", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                // Mirror check for the maximum. A maximum of 2 with a reorder point of 3 becomes 3
                // when clamping is on; otherwise the save stops.
                if (HelperMethods.ConvertToDecimal(item.RestockLevelNewMaxQty) < HelperMethods.ConvertToDecimal(item.ReorderPointNewQty))
                {
                    if (Defaults.Switch(5))
                        item.RestockLevelNewMaxQty = item.ReorderPointNewQty;
                    else
                    {
                        CustomMessageBox.Show("Reorder Point should less than or equal to Maximum Quantity!", "Reorder Point", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }

            }

            // Second pass: each row gets its own SQLCtrl and its own transaction, which is
            // committed before the next row begins.
            foreach (ReconCileGridEntity item in _ReconCileGridEntity)
            {
                var sq1 = new SQLCtrl(false, false, 1);
                sq1.BeginTransaction();

                // The clerk fields depend on where the form runs. Inside the point of sale
                // (Defaults.isInPos) it sends the current cashier; elsewhere it sends the
                // logged-in user's clerk.
                sq1.AddParam(Stores.StoreID, "@StoreID", SqlDbType.Int);
                if (Defaults.isInPos)
                {
                    sq1.AddParam(Users.CurrentCashierID, "@ClerkID", SqlDbType.Int);
                    sq1.AddParam(Users.CurrentCashierStoreID, "@ClerkStoreID", SqlDbType.Int);
                }
                else
                {
                    sq1.AddParam(Users.CurrentUserClerkID, "@ClerkID", SqlDbType.Int);
                    sq1.AddParam(Users.CurrentUserClerkStoreID, "@ClerkStoreID", SqlDbType.Int);
                }


                // The item is identified by its SKU plus the form's Dim1 to Dim4 aliases, and the
                // inventory store is Stores.WebStoreID.
                sq1.AddParam(item.Sku, "@Sku", SqlDbType.NVarChar);
                sq1.AddParam(Dim1, "@Dim1Alias", SqlDbType.NVarChar);
                sq1.AddParam(Dim2, "@Dim2Alias", SqlDbType.NVarChar);
                sq1.AddParam(Dim3, "@Dim3Alias", SqlDbType.NVarChar);
                sq1.AddParam(Dim4, "@Dim4Alias", SqlDbType.NVarChar);
                sq1.AddParam(Stores.WebStoreID, "@InventoryStoreID", SqlDbType.Int);
                // The levels are sent as decimals after the same conversion the first pass used,
                // so a value that was clamped there is the one saved here.
                sq1.AddParam(HelperMethods.ConvertToDecimal(item.RestockLevelNewMaxQty), "@QtyMax", SqlDbType.Decimal);
                sq1.AddParam(HelperMethods.ConvertToDecimal(item.RestockLevelNewMinQty), "@QtyMin", SqlDbType.Decimal);
                sq1.AddParam(HelperMethods.ConvertToDecimal(item.ReorderPointNewQty), "@QtyReorderPoint", SqlDbType.Decimal);
                // @NewQty takes the row's invoice quantity, possibly edited in the grid. Every row
                // is sent with reason ID 0 and empty adjustment details.
                sq1.AddParam(HelperMethods.ConvertToDecimal(item.Qty), "@NewQty", SqlDbType.Decimal);
                sq1.AddParam(0, "@InventoryAdjustmentReasonID", SqlDbType.Int);
                sq1.AddParam(string.Empty, "@AdjustmentDetails", SqlDbType.NVarChar);
                sq1.RunProc("UpdateInventoryItem");

                sq1.Parameters.Clear();
                sq1.AddParam(item.Sku, "@Sku", SqlDbType.NVarChar);
                sq1.AddParam(Dim1, "@Dim1Alias", SqlDbType.NVarChar);
                sq1.AddParam(Dim2, "@Dim2Alias", SqlDbType.NVarChar);
                sq1.AddParam(Dim3, "@Dim3Alias", SqlDbType.NVarChar);
                sq1.AddParam(Dim4, "@Dim4Alias", SqlDbType.NVarChar);
                sq1.AddParam(HelperMethods.ConvertToInt(Stores.StoreID), "@StoreID", SqlDbType.Int);
                sq1.Commit();
                sq1.Close();

                // After a row's transaction is committed and closed,
                // PosFront.SharedMethods.updateInventoryThread is called with the same SKU.
                PosFront.SharedMethods.updateInventoryThread(item.Sku);
            }
        }

        #endregion

        #region ClickEvents


        /// <summary>
        /// Opens item details for the first selected grid row, but only when that row's item number
        /// matches a GCID_Data record joined to Skus.
        /// </summary>
        private void btnComicDetails_Click(object sender, EventArgs e)
        {
            if (dgvReconcileInvoice.SelectedRows.Count > 0)
            {
                bool itemExists = false;
                // Uses the explicit DBConnections settings rather than the parameterless
                // constructor used elsewhere in this form.
                using (var asql = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999))
                {
                    // Cell 0 holds the item number, following the row layout built in
                    // btnSelectReconcileInvoice_Click.
                    asql.AddParam(dgvReconcileInvoice.SelectedRows[0].Cells[0].Value.ToString(), "@productNumber", SqlDbType.NVarChar);
                    // The match column depends on the selected distributor: the first and third
                    // supported names match item_no, and the second matches item_code.
                    if (((KeyValuePair<string, string>)cmbRecInvDistributores.SelectedItem).Value == "Diamond Comics")
                    {
                        asql.ReaderQuery(@"SELECT * FROM GCID_Data
                                        INNER JOIN Skus ON GCID_Data.gcid_sku = Skus.Sku  where item_no = @ProductNumber; ");

                    }
                    else if (((KeyValuePair<string, string>)cmbRecInvDistributores.SelectedItem).Value == "Lunar Distribution")
                    {
                        asql.ReaderQuery(@"SELECT * FROM GCID_Data
                                        INNER JOIN Skus ON GCID_Data.gcid_sku = Skus.Sku  where item_code = @ProductNumber; ");
                    }
                    else if (((KeyValuePair<string, string>)cmbRecInvDistributores.SelectedItem).Value == "Penguin Random House")
                    {
                        asql.ReaderQuery(@"SELECT * FROM GCID_Data
                                        INNER JOIN Skus ON GCID_Data.gcid_sku = Skus.Sku  where item_no = @ProductNumber; ");
                    }
                    
                    // Rows are read only to learn whether any exist; their contents are not used
                    // here.
                    while (asql.sqlReader.Read())
                    {
                        itemExists = true;
                    }
                    asql.Close();
                }
                if (itemExists)
                {
                    // The detail form gets the item number and the distributor's display name, is
                    // shown modally, and is disposed when the using block ends.
                    using (frmComicDetail frm = new frmComicDetail())
                    {
                        frm.LoadItemDetails(dgvReconcileInvoice.SelectedRows[0].Cells[0].Value.ToString(), ((KeyValuePair<string, string>)cmbRecInvDistributores.SelectedItem).Value);
                        frm.ShowDialog();
                    };
                    return;
                }
                // Reached when the lookup returned no rows for the selected item.
                CustomMessageBox.Show("No matched data exists in the database.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                return;
            }
            // Reached when no grid row is selected.
            CustomMessageBox.Show("Please select a row first to see the details", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Lets the user pick an invoice file and parses it according to the selected distributor
        /// and the file extension. It then rebuilds _ReconCileGridEntity and the grid from scratch.
        /// </summary>
        private void btnSelectReconcileInvoice_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Multiselect = false;
            // The dialog opens at the root of the drive that holds the running executable.
            fileDialog.InitialDirectory = Path.GetPathRoot(Application.ExecutablePath);
            fileDialog.Title = "Select the Reconcile Invoice File(Item#,Desc,Qty)";
            fileDialog.ShowReadOnly = false;
            fileDialog.Filter = "Excel or CSV Files|*.xls;*.xlsx;*.csv;*.txt|All Files|*.*";
            if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string csvPathDiamond = fileDialog.FileName;
                this.dgvReconcileInvoice.AllowUserToDeleteRows = true;
                // The grid is unbound before Rows.Clear because a grid bound to a previous file's
                // table cannot have its rows cleared directly.
                dgvReconcileInvoice.DataSource = null;
                dgvReconcileInvoice.Rows.Clear();

                // The whole file is read at once. Lines are later split on every comma with no
                // quote handling, so fields are found purely by their position.
                string[] arrLines = File.ReadAllLines(csvPathDiamond);
                string[] arrvalues;
                string itemDescriptionName = string.Empty;
                int reorderOldQty = 0, oldMinQty = 0, oldMaxQty = 0;
                // A fresh list replaces the previous one, so list indexes start at 0 and line up
                // with the grid rows built below.
                _ReconCileGridEntity = new List<ReconCileGridEntity>();

                // The format is picked from the distributor name and the text after the last dot,
                // lower-cased, so "INV.CSV" counts as csv.
                if (((KeyValuePair<string, string>)cmbRecInvDistributores.SelectedItem).Value == "Diamond Comics" && csvPathDiamond.Substring(csvPathDiamond.LastIndexOf('.') + 1).ToLower() == "txt")
                {
                    arrvalues = arrLines[9].Split(',');
                }
                else if (((KeyValuePair<string, string>)cmbRecInvDistributores.SelectedItem).Value == "Diamond Comics" && csvPathDiamond.Substring(csvPathDiamond.LastIndexOf('.') + 1).ToLower() == "csv")
                {
                    #region Diamond Comics CSV

                    // First distributor's CSV: the first four lines are skipped, and data starts
                    // at index 4.
                    for (int i = 4; i < arrLines.GetLength(0); i++)
                    {
                        arrvalues = arrLines[i].Split(',');
                        // A line with eight or more fields is treated as data. A shorter line
                        // shows the wrong-file message and stops reading, but rows already added
                        // are still shown.
                        if (arrvalues.Length > 7)
                        {
                            // A row whose first field is not numeric after stripping punctuation
                            // is skipped; this covers header and total lines. Example: "12" passes
                            // and "Qty" is skipped.
                            if (!IsNumeric(RemoveSpecial(arrvalues[0])))
                                continue;

                            itemDescriptionName = string.Empty;
                            using (var sql = new SQLCtrl(false, false, 3))
                            {
                                sql.Parameters.Clear();
                                // The stock lookup sends column 1 as the item number together with
                                // the current store. If several rows come back, the last one read
                                // sets the values.
                                SkuOriginal = string.Empty; reorderOldQty = oldMinQty = oldMaxQty = 0;
                                sql.AddParam(RemoveSpecial(arrvalues[1]), "@ItemNumber", SqlDbType.NVarChar);
                                sql.AddParam(Stores.StoreID, "@StoreID", SqlDbType.Int);
                                sql.RunProc("db_GetItemDetailsByItemNumber");
                                while (sql.sqlReader.Read())
                                {
                                    itemDescriptionName = sql.sqlReader["Description"].ToString();
                                    reorderOldQty = Convert.ToInt32(sql.sqlReader["ReorderPointOldQty"]);
                                    oldMinQty = Convert.ToInt32(sql.sqlReader["RestockLevelOldMinQty"]);
                                    oldMaxQty = Convert.ToInt32(sql.sqlReader["RestockLevelOldMaxQty"]);
                                    SkuOriginal = sql.sqlReader["Sku"].ToString();

                                }
                                sql.Close();
                            }

                            // Column layout: 0 quantity, 1 item number, 2 description, 3 price, 4
                            // cost, 6 new reorder point, 7 new restock maximum; the new minimum
                            // stays the one the lookup found. The stored
                            // description is preferred, and the file's description is used only
                            // when the stored one is blank.
                            ReconCileGridEntity obj = new ReconCileGridEntity()
                            {
                                Sku = SkuOriginal,
                                ItemNumber = RemoveSpecial(arrvalues[1]),
                                Description = !string.IsNullOrWhiteSpace(itemDescriptionName) ? itemDescriptionName : arrvalues[2],
                                Qty = string.IsNullOrWhiteSpace(arrvalues[0]) ? 0 : Convert.ToInt32(RemoveSpecial(arrvalues[0])),
                                Cost = arrvalues[4],
                                Price = arrvalues[3],
                                ReorderPointOldQty = reorderOldQty,
                                ReorderPointNewQty = string.IsNullOrWhiteSpace(arrvalues[6]) ? 0 : Convert.ToInt32(RemoveSpecial(arrvalues[6])),
                                RestockLevelOldMinQty = oldMinQty,
                                RestockLevelNewMinQty = oldMinQty,
                                RestockLevelOldMaxQty = oldMaxQty,
                                RestockLevelNewMaxQty = string.IsNullOrWhiteSpace(arrvalues[7]) ? 0 : Convert.ToInt32(RemoveSpecial(arrvalues[7]))

                            };
                            _ReconCileGridEntity.Add(obj);
                        }

                        else
                        {
                            CustomMessageBox.Show("Please select a correct file or distributor.", "Info", MessageBoxButtons.OK,
                                      MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            break;
                        }
                    }
                    #endregion
                }
                else if (((KeyValuePair<string, string>)cmbRecInvDistributores.SelectedItem).Value == "Lunar Distribution" && csvPathDiamond.Substring(csvPathDiamond.LastIndexOf('.') + 1).ToLower() == "csv")
                {
                    #region Lunar Distribution CSV

                    // Second distributor's CSV: every line is scanned, and a line is kept only if
                    // it has at least seven fields and contains none of "PO Number", "Total" or
                    // "Cost".
                    for (int i = 0; i < arrLines.GetLength(0); i++)
                    {

                        if (arrLines[i].Split(',').Length >= 7 && !arrLines[i].Contains("PO Number") && !arrLines[i].Contains("Total") && !arrLines[i].Contains("Cost"))
                        {
                            arrvalues = arrLines[i].Split(',');
                            // A kept line with exactly seven fields still counts as the wrong
                            // file: the message is shown and reading stops.
                            if (arrvalues.Length > 7)
                            {
                                using (var sql = new SQLCtrl(false, false, 3))
                                {
                                    sql.Parameters.Clear();
                                    // The lookup sends the item number, column 0, with the current
                                    // store.
                                    SkuOriginal = string.Empty; reorderOldQty = oldMinQty = oldMaxQty = 0;
                                    sql.AddParam(RemoveSpecial(arrvalues[0]), "@ItemNumber", SqlDbType.NVarChar);
                                    sql.AddParam(Stores.StoreID, "@StoreID", SqlDbType.Int);
                                    sql.RunProc("db_GetItemDetailsByItemNumber");
                                    while (sql.sqlReader.Read())
                                    {
                                        itemDescriptionName = sql.sqlReader["Description"].ToString();
                                        reorderOldQty = Convert.ToInt32(sql.sqlReader["ReorderPointOldQty"].ToString());
                                        oldMinQty = Convert.ToInt32(sql.sqlReader["RestockLevelOldMinQty"].ToString());
                                        oldMaxQty = Convert.ToInt32(sql.sqlReader["RestockLevelOldMaxQty"].ToString());
                                        SkuOriginal = sql.sqlReader["Sku"].ToString();
                                    }
                                    sql.Close();
                                }


                                // Column layout: 0 item number, 1 description, 2 quantity, 3
                                // price, 5 cost. The new reorder and restock levels keep the
                                // entity's defaults.
                                ReconCileGridEntity obj = new ReconCileGridEntity()
                                {
                                    Sku = SkuOriginal,
                                    ItemNumber = arrvalues[0],
                                    Description = arrvalues[1],
                                    Qty = string.IsNullOrWhiteSpace(arrvalues[2]) ? 0 : Convert.ToInt32(RemoveSpecial(arrvalues[2])),
                                    Cost = arrvalues[5],
                                    Price = arrvalues[3],
                                    ReorderPointOldQty = reorderOldQty,
                                    RestockLevelOldMinQty = oldMinQty,
                                    RestockLevelOldMaxQty = oldMaxQty,

                                };
                                _ReconCileGridEntity.Add(obj);
                            }
                            else
                            {
                                CustomMessageBox.Show("Please select a correct file or distributor.", "Info", MessageBoxButtons.OK,
                                         MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                break;
                            }
                        }
                    }
                    #endregion
                }
                else if (((KeyValuePair<string, string>)cmbRecInvDistributores.SelectedItem).Value == "Penguin Random House" && csvPathDiamond.Substring(csvPathDiamond.LastIndexOf('.') + 1).ToLower() == "csv")
                {
                    #region Penguin Random House CSV

                    // Third distributor's CSV uses the same line filter and field-count rule as
                    // the second distributor.
                    for (int i = 0; i < arrLines.GetLength(0); i++)
                    {

                        if (arrLines[i].Split(',').Length >= 7 && !arrLines[i].Contains("PO Number") && !arrLines[i].Contains("Total") && !arrLines[i].Contains("Cost"))
                        {
                            arrvalues = arrLines[i].Split(',');
                            if (arrvalues.Length > 7)
                            {
                                using (var sql = new SQLCtrl(false, false, 3))
                                {
                                    sql.Parameters.Clear();
                                    SkuOriginal = string.Empty; reorderOldQty = oldMinQty = oldMaxQty = 0;
                                    sql.AddParam(RemoveSpecial(arrvalues[1]), "@ItemNumber", SqlDbType.NVarChar);
                                    sql.AddParam(Stores.StoreID, "@StoreID", SqlDbType.Int);
                                    sql.RunProc("db_GetItemDetailsByItemNumber");
                                    while (sql.sqlReader.Read())
                                    {
                                        itemDescriptionName = sql.sqlReader["Description"].ToString();
                                        reorderOldQty = Convert.ToInt32(sql.sqlReader["ReorderPointOldQty"].ToString());
                                        oldMinQty = Convert.ToInt32(sql.sqlReader["RestockLevelOldMinQty"].ToString());
                                        oldMaxQty = Convert.ToInt32(sql.sqlReader["RestockLevelOldMaxQty"].ToString());
                                        SkuOriginal = sql.sqlReader["Sku"].ToString();
                                    }
                                    sql.Close();
                                }

                                // Column layout: 1 item number (as looked up), 3 description, 5
                                // price, 9 quantity, 10 PO number.
                                ReconCileGridEntity obj = new ReconCileGridEntity()
                                {
                                    Sku = SkuOriginal,
                                    ItemNumber = arrvalues[1],
                                    Description = arrvalues[3],
                                    Qty = string.IsNullOrWhiteSpace(arrvalues[9]) ? 0 : Convert.ToInt32(RemoveSpecial(arrvalues[9])),
                                    Cost = Math.Round(Convert.ToDecimal(arrvalues[5]) * Convert.ToDecimal(0), 2).ToString(),
                                    TotalCost = (Math.Round((string.IsNullOrWhiteSpace(arrvalues[9]) ? 0 : Convert.ToInt32(RemoveSpecial(arrvalues[9]))) * Convert.ToDecimal(arrvalues[5]) * Convert.ToDecimal(0), 2)).ToString(),
                                    Price = arrvalues[5],
                                    PONumber = arrvalues[10],
                                    ReorderPointOldQty = reorderOldQty,
                                    RestockLevelOldMinQty = oldMinQty,
                                    RestockLevelOldMaxQty = oldMaxQty,

                                };
                                _ReconCileGridEntity.Add(obj);
                            }
                            else
                            {
                                CustomMessageBox.Show("Please select a correct file or distributor.", "Info", MessageBoxButtons.OK,
                                         MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                break;
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    arrvalues = arrLines[4].Split(',');
                }
                // Grid columns come from the comma list in _reconcileColumns, with names
                // lower-cased. The last column is typed bool for the accept flag, and all the
                // others are strings.
                int RContains = _reconcileColumns.Split(',').Length;
                dgvReconcileInvoice.AllowUserToAddRows = true;
                DataTable table = new DataTable();

                for (int i = 0; i < RContains; i++)
                {
                    if (i == RContains - 1)
                    {
                        table.Columns.Add(_reconcileColumns.Split(',')[i].ToLower(), typeof(bool));
                        continue;
                    }

                    table.Columns.Add(_reconcileColumns.Split(',')[i].ToLower(), typeof(string));

                }
                // One DataRow is built for each list entry, in list order. The CellValueChanged
                // handler depends on this when it indexes _ReconCileGridEntity by grid row.
                for (int j = 0; j < _ReconCileGridEntity.Count; j++)
                {
                    DataRow row;

                    row = table.NewRow();
                    for (int i = 0; i < RContains; i++)
                    {
                        // Positions 0 to 14 are mapped by index, so _reconcileColumns must name
                        // its columns in this order; positions past 14 stay empty. Cost and price
                        // are stripped with RemoveSpecial and rounded to two places, and position
                        // 5 is quantity times the rounded cost. Example: quantity 3 and cost
                        // "$2.187" give cost 2.19 and total 6.57.
                        if (i == 0)
                            row[i] = RemoveSpecial(_ReconCileGridEntity[j].ItemNumber);
                        else if (i == 1)
                            row[i] = _ReconCileGridEntity[j].Description;
                        else if (i == 2)
                            row[i] = RemoveSpecial(_ReconCileGridEntity[j].Qty.ToString());
                        else if (i == 3)
                            row[i] = (Math.Round(Convert.ToDecimal(RemoveSpecial(_ReconCileGridEntity[j].Cost)), 2)).ToString();
                        else if (i == 4)
                            row[i] = (Math.Round(Convert.ToDecimal(RemoveSpecial(_ReconCileGridEntity[j].Price)), 2)).ToString();
                        else if (i == 5)
                            row[i] = (Math.Round(((Convert.ToInt32(RemoveSpecial(_ReconCileGridEntity[j].Qty.ToString()))) * (Math.Round(Convert.ToDecimal(RemoveSpecial(_ReconCileGridEntity[j].Cost)), 2))), 2)).ToString();
                        else if (i == 6)
                            row[i] = _ReconCileGridEntity[j].PONumber;
                        else if (i == 7)
                            row[i] = RemoveSpecial(_ReconCileGridEntity[j].ReorderPointOldQty.ToString());
                        else if (i == 8)
                            row[i] = RemoveSpecial(_ReconCileGridEntity[j].ReorderPointNewQty.ToString());
                        else if (i == 9)
                            row[i] = RemoveSpecial(_ReconCileGridEntity[j].RestockLevelOldMinQty.ToString());
                        else if (i == 10)
                            row[i] = RemoveSpecial(_ReconCileGridEntity[j].RestockLevelOldMaxQty.ToString());
                        else if (i == 11)
                            row[i] = RemoveSpecial(_ReconCileGridEntity[j].RestockLevelNewMinQty.ToString());
                        else if (i == 12)
                            row[i] = RemoveSpecial(_ReconCileGridEntity[j].RestockLevelNewMaxQty.ToString());
                        else if (i == 13)
                            row[i] = RemoveSpecial(_ReconCileGridEntity[j].Sku.ToString());
                        else if (i == 14)
                            row[i] = _ReconCileGridEntity[j].Accept;
                    }
                    table.Rows.Add(row);
                }

                // Binding the table fills the grid. The new-row placeholder, switched on while the
                // table was built, is switched off again and the SKU column is hidden.
                this.dgvReconcileInvoice.DataSource = table;
                dgvReconcileInvoice.Columns["sku"].Visible = false;
                dgvReconcileInvoice.AllowUserToAddRows = false;
                ResetReconcileInvoiceGridUI();
            }


        }
        /// <summary>
        /// Returns true when the text of Expression parses as a double under NumberStyles.Any with
        /// invariant formatting. Signs, thousands separators, exponents and parentheses are all
        /// accepted. A null becomes an empty string and gives false.
        /// </summary>
        public static bool IsNumeric(object Expression)
        {
            double retNum;
            bool isNum = Double.TryParse(Convert.ToString(Expression), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out retNum);
            return isNum;
        }
        /// <summary>
        /// Drops every character with a code from 33 to 47 except 46, the period, and keeps
        /// everything else, including spaces, letters and digits. Example: "$1,234.50" becomes
        /// "1234.50", and "-5" becomes "5". A null input throws when the loop enumerates it.
        /// </summary>
        public string RemoveSpecial(string evalstr)
        {
            StringBuilder sbDest = new StringBuilder();
            foreach (Char chSrc in evalstr)
            {
                int iSrc = Convert.ToInt16(chSrc);
                if (!(iSrc >= 33 && iSrc <= 47) || (iSrc == 46))
                    sbDest.Append(chSrc);
            }
            return sbDest.ToString();
        }
        /// <summary>
        /// One field of an exported CSV line: a value holding a comma, a quote or a line break is
        /// quoted, with its quotes doubled, so "Batman, Vol 1" stays one field. Any other value is
        /// written as it is.
        /// </summary>
        private static string CsvField(string value)
        {
            if (value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0)
                return value;
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }
        #endregion

        /// <summary>
        /// Fills cmbRecInvDistributores with only the entries whose value is one of the three
        /// supported distributor names; Value is displayed and Key is the value member.
        /// </summary>
        private void cmbRecEntryDistributores_Initialization()
        {
            var _distributores = Utils.loadVendorList();
            cmbRecInvDistributores.DataSource = null;
            cmbRecInvDistributores.Items.Clear();
            if (!(_distributores.Count > 0)) return;
            // Keys to drop are collected as a comma-joined string and removed after the loop, so
            // the collection is not changed while foreach walks it.
            var _toremoveAll = string.Empty;
            foreach (var dist in _distributores)
            {
                if (Convert.ToString(dist.Value) != "Diamond Comics"
                    && Convert.ToString(dist.Value) != "Lunar Distribution"
                    && Convert.ToString(dist.Value) != "Penguin Random House")
                {
                    if (string.IsNullOrWhiteSpace(_toremoveAll))
                    {
                        _toremoveAll = dist.Key;
                    }
                    else
                    {
                        _toremoveAll = $"{_toremoveAll},{dist.Key}";
                    }
                }
            }
            if (_toremoveAll.Length > 0)
            {
                var _splitIDs = _toremoveAll.Split(',');
                for (var i = 0; i < _splitIDs.Length; i++) _distributores.Remove(_splitIDs[i]);
            }
            // If nothing remains, the combo box stays cleared and unbound.
            if (!(_distributores.Count > 0)) return;
            cmbRecInvDistributores.DataSource = new BindingSource(_distributores, null);
            cmbRecInvDistributores.DisplayMember = "Value";
            cmbRecInvDistributores.ValueMember = "Key";
            // Selecting index 0 makes the first remaining distributor the default choice.
            cmbRecInvDistributores.SelectedIndex = 0;
        }

        /// <summary>
        /// Keeps the total column and the matching list entry in step when the user edits quantity
        /// or cost.
        /// </summary>
        private void dgvReconcileInvoice_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means a header cell, which has no list entry.
            if (e.RowIndex > -1)
            {
                // Column names are compared lower-cased, matching the lower-cased names the
                // DataTable was built with.
                if (dgvReconcileInvoice.Columns[e.ColumnIndex].Name.ToLower() == "qty" || dgvReconcileInvoice.Columns[e.ColumnIndex].Name.ToLower() == "cost")
                {
                    // The total in cell 5 is the quantity in cell 2 times the cost in cell 3
                    // rounded to two places, then rounded again. Setting it raises this handler
                    // for column 5, which matches neither name, so the handler does not repeat.
                    dgvReconcileInvoice.Rows[e.RowIndex].Cells[5].Value = Math.Round((HelperMethods.ConvertToInt(RemoveSpecial(dgvReconcileInvoice.Rows[e.RowIndex].Cells[2].Value.ToString())) * Math.Round(HelperMethods.ConvertToDecimal(RemoveSpecial(dgvReconcileInvoice.Rows[e.RowIndex].Cells[3].Value.ToString())), 2)), 2);
                    // The edited values are copied into the list entry at the same index, and
                    // SaveData later reads them from there.
                    _ReconCileGridEntity[e.RowIndex].Qty = HelperMethods.ConvertToInt(RemoveSpecial(dgvReconcileInvoice.Rows[e.RowIndex].Cells[2].Value.ToString()));
                    _ReconCileGridEntity[e.RowIndex].Cost = (Math.Round(HelperMethods.ConvertToDecimal(RemoveSpecial(dgvReconcileInvoice.Rows[e.RowIndex].Cells[3].Value.ToString())), 2)).ToString();
                    _ReconCileGridEntity[e.RowIndex].TotalCost = dgvReconcileInvoice.Rows[e.RowIndex].Cells[5].Value.ToString();

                }
            }
        }

        /// <summary>
        /// A row the user deletes leaves the list too, so the list keeps lining up with the grid
        /// rows and the deleted line is not saved.
        /// </summary>
        private void dgvReconcileInvoice_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            _ReconCileGridEntity.RemoveAt(e.Row.Index);
        }


        /// <summary>
        /// Applies the same filtering as cmbRecEntryDistributores_Initialization, but fills
        /// cmbRecEntryDistributores instead.
        /// </summary>
        private void cmbRecEntryDistributores_Initialization1()
        {
            var _distributores = Utils.loadVendorList();
            cmbRecEntryDistributores.DataSource = null;
            cmbRecEntryDistributores.Items.Clear();
            if (!(_distributores.Count > 0)) return;
            var _toremoveAll = string.Empty;
            foreach (var dist in _distributores)
            {
                if (Convert.ToString(dist.Value) != "Diamond Comics"
                    && Convert.ToString(dist.Value) != "Lunar Distribution"
                    && Convert.ToString(dist.Value) != "Penguin Random House")
                {
                    if (string.IsNullOrWhiteSpace(_toremoveAll))
                    {
                        _toremoveAll = dist.Key;
                    }
                    else
                    {
                        _toremoveAll = $"{_toremoveAll},{dist.Key}";
                    }
                }
            }
            if (_toremoveAll.Length > 0)
            {
                var _splitIDs = _toremoveAll.Split(',');
                for (var i = 0; i < _splitIDs.Length; i++) _distributores.Remove(_splitIDs[i]);
            }
            if (!(_distributores.Count > 0)) return;
            cmbRecEntryDistributores.DataSource = new BindingSource(_distributores, null);
            cmbRecEntryDistributores.DisplayMember = "Value";
            cmbRecEntryDistributores.ValueMember = "Key";
            cmbRecEntryDistributores.SelectedIndex = 0;
        }
    }
}
