/*
 * Shows catalogue records from a JSON string next to the matching rows in the local database and
 * lets the user write the selected ones back. bindGridData fills the list with one row per record
 * that differs in at least one field, and yellow marks each value that differs. btnUpdate_Click
 * sends each checked row to a stored procedure, using the cell positions that bindGridData laid
 * down. It then queues one shelf label per updated row in a frmPrintLabels dialog and shows that
 * dialog. The caller must call bindGridData before showing this form, because the list is empty
 * until then.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonShare;
using CustomControls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PosFront;

namespace QuariRel
{
    public partial class frmUpdateComicDetails : CustomForm
    {

        public frmUpdateComicDetails()
        {
            InitializeComponent();
        }
        #region Methods

        /// <summary>
        /// totalValues returns the number of rows that differ, which is the count left in the list.
        /// It stays 0 when the input string is empty or when any exception is logged before the
        /// count is taken.
        /// </summary>
        public void bindGridData(string jsonString, out int totalValues)
        {
            totalValues = 0;
            try
            {
                // An empty string disposes and closes the form instead of filling it, so the
                // caller should check totalValues before showing the form.
                if (jsonString != "")
                {
                    ltvUpdate.Items.Clear();
                    ltvUpdate.GridLines = false;
                    // Redrawing, grid lines and column sorting are held off while rows are added,
                    // and turned back on together after the loop.
                    ltvUpdate.BeginUpdate();
                    ltvUpdate.ColumnSorterOff();

                    ListViewItem lvi;
                    List<Shared.RestHelperEntity.UpdateJsonProp> updateItemsList = JsonConvert.DeserializeObject<List<Shared.RestHelperEntity.UpdateJsonProp>>(jsonString).ToList();

                    foreach (Shared.RestHelperEntity.UpdateJsonProp item in updateItemsList)
                    {
                        // Records for which Utils.IsExistsItemSku rejects gcid_sku are skipped entirely and
                        // never reach the database lookup.
                        if (Utils.IsExistsItemSku(item.gcid_sku))
                        {
                            // itemIndex counts the fields found to differ. Only rows with a count
                            // above 0 are added to the list, so records that match the database in
                            // every field never appear.
                            int itemIndex = 0;
                            lvi = new ListViewItem();
                            // This must be false, or the ListView ignores the yellow BackColor set
                            // on single cells.
                            lvi.UseItemStyleForSubItems = false;
                            // Every row starts checked, to match the Select All box, which is
                            // checked at start.
                            lvi.Checked = true;
                            lvi.Text = string.Empty;
                            // Cell order matters: the cells land at positions 1 to 12, in the
                            // order of the designer's columns, and btnUpdate_Click reads them back
                            // by those fixed indexes.
                            lvi.SubItems.Add(item._id);
                            lvi.SubItems.Add(item.gcid_sku);

                            using (SQLCtrl ctrl = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999))
                            {
                                ctrl.Parameters.Clear();
                                // The product number is passed empty, so the lookup is made by
                                // gcid_sku alone.
                                ctrl.AddParam(string.Empty, "@productNumber", SqlDbType.NVarChar);
                                ctrl.AddParam(item.gcid_sku, "@Sku", SqlDbType.NVarChar);
                                ctrl.RunProc("db_getSkuDetailsByProductNumber");

                                // If the procedure returns no row, no field cells are added and
                                // itemIndex stays 0, so the record is dropped.
                                while (ctrl.sqlReader.Read())
                                {
                                    // Text fields are compared after ToLower, so a difference only
                                    // in letter case is not marked.
                                    if (string.Compare(ctrl.sqlReader["Description"].ToString().ToLower(), item.name.ToLower()) != 0)
                                    {
                                        lvi.SubItems.Add(item.name).BackColor = Color.Yellow;
                                        itemIndex++;
                                    }
                                    else
                                    {
                                        lvi.SubItems.Add(item.name);
                                    }

                                    if (string.Compare(ctrl.sqlReader["ProductNumber"].ToString().ToLower(), item.sku.ToLower()) != 0)
                                    {
                                        lvi.SubItems.Add(item.sku).BackColor = Color.Yellow;
                                        itemIndex++;
                                    }
                                    else
                                    {
                                        lvi.SubItems.Add(item.sku);
                                    }

                                    // When the catalogue gives no brand, the database brand name
                                    // is shown unmarked, and BrandGcid is left empty for the
                                    // update.
                                    if (item.brand.Count > 0)
                                    {
                                        if (string.Compare(ctrl.sqlReader["BrandName"].ToString().ToLower(), item.brand[0].name.ToLower()) != 0)
                                        {
                                            lvi.SubItems.Add(item.brand[0].name).BackColor = Color.Yellow;
                                            itemIndex++;
                                        }
                                        else
                                        {
                                            lvi.SubItems.Add(item.brand[0].name);
                                        }
                                        lvi.SubItems.Add(item.brand[0]._id);
                                    }
                                    else
                                    {
                                        lvi.SubItems.Add(ctrl.sqlReader["BrandName"].ToString());
                                        lvi.SubItems.Add("");
                                    }

                                    // A missing category in the record shows the database
                                    // department unmarked, and it does not count as a difference.
                                    if (item.category_details != null)
                                    {
                                        if (string.Compare(ctrl.sqlReader["DepartmentFullName"].ToString().ToLower(), item.category_details.name.ToLower()) != 0)
                                        {
                                            lvi.SubItems.Add(item.category_details.name).BackColor = Color.Yellow;
                                            itemIndex++;
                                        }
                                        else
                                        {
                                            lvi.SubItems.Add(item.category_details.name);
                                        }
                                    }
                                    else
                                    {
                                        lvi.SubItems.Add(ctrl.sqlReader["DepartmentFullName"].ToString());
                                    }

                                    // Both costs are formatted to two decimals before the compare,
                                    // so 3.5 and 3.50 match. A value of 3.499 also formats to
                                    // "3.50" and is not marked.
                                    if (string.Compare(string.Format("{0:0.00}", Convert.ToDecimal(ctrl.sqlReader["Cost"])).ToString(), string.Format("{0:0.00}", Convert.ToDecimal(item.cost)).ToString()) != 0)
                                    {
                                        lvi.SubItems.Add(string.Format("{0:0.00}", Convert.ToDecimal(item.cost))).BackColor = Color.Yellow;
                                        itemIndex++;
                                    }
                                    else
                                    {
                                        lvi.SubItems.Add(string.Format("{0:0.00}", Convert.ToDecimal(item.cost)).ToString());
                                    }

                                    // The Old Price cell always shows the database Price1,
                                    // unmarked. The update never reads it, because it writes the
                                    // New Price cell at index 10.
                                    lvi.SubItems.Add(string.Format("{0:0.00}", Convert.ToDecimal(ctrl.sqlReader["Price1"])).ToString());

                                    if (string.Compare(string.Format("{0:0.00}", Convert.ToDecimal(ctrl.sqlReader["Price1"])).ToString(), string.Format("{0:0.00}", Convert.ToDecimal(item.price)).ToString()) != 0)
                                    {
                                        lvi.SubItems.Add(string.Format("{0:0.00}", Convert.ToDecimal(item.price)).ToString()).BackColor = Color.Yellow;
                                        itemIndex++;
                                    }
                                    else
                                    {
                                        lvi.SubItems.Add(string.Format("{0:0.00}", Convert.ToDecimal(item.price)).ToString());
                                    }

                                    // The database Active value is turned into an integer and
                                    // compared as text with status, so a true flag matches only a
                                    // status whose text is "1".
                                    if (string.Compare(Convert.ToInt32(ctrl.sqlReader["Active"]).ToString(), item.status.ToString()) != 0)
                                    {
                                        lvi.SubItems.Add(item.status.ToString()).BackColor = Color.Yellow;
                                        itemIndex++;
                                    }
                                    else
                                    {
                                        lvi.SubItems.Add(item.status.ToString());
                                    }

                                    // The database Lookups text is compared case-insensitively
                                    // with the record's upc value.
                                    if (string.Compare(ctrl.sqlReader["Lookups"].ToString().ToLower(), item.upc.ToLower()) != 0)
                                    {
                                        lvi.SubItems.Add(item.upc).BackColor = Color.Yellow;
                                        itemIndex++;
                                    }
                                    else
                                    {
                                        lvi.SubItems.Add(item.upc);
                                    }
                                }
                                ctrl.Close();
                            }
                            if (itemIndex > 0)
                            {
                                ltvUpdate.Items.Add(lvi);
                            }
                        }
                    }

                    // The count is taken before the list is redrawn, so it includes only the rows
                    // added above.
                    totalValues = ltvUpdate.Items.Count;

                    ltvUpdate.GridLines = true;
                    ltvUpdate.ColumnSorterOn();
                    ltvUpdate.EndUpdate();
                }
                else
                {
                    Dispose();
                    Close();
                }
            }
            catch (Exception error)
            {
                HelperMethods.addActionLog("frmUpdateComicDetails bindGridData Error: " + error.Message);
            }
        }
        /// <summary>
        /// Each checked row is written at once in its own call. If a later row throws, the rows
        /// already written stay in the database, the label dialog is not shown, and the form
        /// closes.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {            
            PosFront.frmPrintLabels frmPrintLabels = null;
            try
            {
                // The label form is built here and its item list is cleared first, so only rows
                // from this run get queued.
                frmPrintLabels = new PosFront.frmPrintLabels("",false);
                var item = frmPrintLabels.ltvLabelItems.Items;

                item.Clear();

                for (int i = 0; i < ltvUpdate.Items.Count; i++)
                {
                    if (Convert.ToBoolean(ltvUpdate.Items[i].Checked) == true)
                    {
                        ListViewItem l = ltvUpdate.Items[i];// Get Item(i) and assign
                        
                        using (SQLCtrl ctrl = new SQLCtrl(DBConnections.DB_IP,DBConnections.DB_USER,DBConnections.DB_PASS,DBConnections.DB_NAME, false, 9999))
                        {
                            ctrl.Parameters.Clear();
                            // The indexes follow the cells built in bindGridData: 1 is _id, 2 is
                            // gcid_sku, 3 is the name and 4 is sku. Index 5, the brand name, is
                            // skipped, and only the brand id at 6 is sent.
                            ctrl.AddParam(Convert.ToString(ltvUpdate.Items[i].SubItems[1].Text), "@_Id", SqlDbType.NVarChar);
                            ctrl.AddParam(Convert.ToString(ltvUpdate.Items[i].SubItems[2].Text), "@SKU", SqlDbType.NVarChar);
                            ctrl.AddParam(Convert.ToString(ltvUpdate.Items[i].SubItems[3].Text), "@Description", SqlDbType.NVarChar);
                            ctrl.AddParam(Convert.ToString(ltvUpdate.Items[i].SubItems[4].Text), "@ProductNumber", SqlDbType.NVarChar);
                            ctrl.AddParam(Convert.ToString(ltvUpdate.Items[i].SubItems[6].Text), "@BrandGcid", SqlDbType.NVarChar);
                            ctrl.AddParam(Convert.ToString(ltvUpdate.Items[i].SubItems[7].Text), "@Department", SqlDbType.NVarChar);
                            // Cost and price are parsed back from their displayed "0.00" text, so
                            // the rounding keeps the two decimals the user saw.
                            ctrl.AddParam(decimal.Round(Convert.ToDecimal(ltvUpdate.Items[i].SubItems[8].Text),2), "@Cost", SqlDbType.Decimal);
                            ctrl.AddParam(decimal.Round(Convert.ToDecimal(ltvUpdate.Items[i].SubItems[10].Text),2), "@Price1", SqlDbType.Decimal);
                            // The Active cell must hold integer text such as "0" or "1". Any other
                            // text throws here, and the catch block logs it and closes the form.
                            ctrl.AddParam(Convert.ToBoolean(Convert.ToInt32(ltvUpdate.Items[i].SubItems[11].Text)), "@Active", SqlDbType.Bit);
                            ctrl.AddParam(Convert.ToString(ltvUpdate.Items[i].SubItems[12].Text), "@UPC", SqlDbType.NVarChar);
                            ctrl.RunProc("GCID_UpdateDataFromJson");
                            ctrl.Close();
                        }
                        // The Sku column holds gcid_sku, so rows without one are updated but no
                        // label is queued for them.
                        if (CustomListView.getTextByHeader(l, "Sku").Length > 0)
                        {
                            
                            frmPrintLabels.ctrlAddItem.Sku = CustomListView.getTextByHeader(l, "Sku");
                            // The copies minimum is lowered to 0 only while this label is added,
                            // and set back to 1 afterwards, so the dialog keeps its usual lower
                            // limit.
                            frmPrintLabels.ctrlAddItem.nudItemCopies.Minimum = 0;
                            frmPrintLabels.AddLableQty(1);
                            frmPrintLabels.ctrlAddItem.cbtAddItem_Click(this, null);
                            frmPrintLabels.ctrlAddItem.nudItemCopies.Minimum = 1;
                        }
                    }
                };

                // This form is disposed and closed only after the label dialog returns.
                frmPrintLabels.ShowDialog(null);
                frmPrintLabels.Dispose();
                Dispose();
                Close();
            }
            catch (Exception error)
            {
                HelperMethods.addActionLog("frmUpdateComicDetails btnUpdate_Click Error: " + error.Message);
                if (frmPrintLabels != null)
                    frmPrintLabels.Dispose();
                Dispose();
                Close();
            }
        }

        /// <summary>
        /// Checking or clearing Select All sets every row to match it, which overwrites any rows
        /// the user ticked by hand.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            bool? check = chkAll.Checked;

            if(check == true)
            {
                for(int i = 0; i < ltvUpdate.Items.Count; i++)
                {
                    ListViewItem l = ltvUpdate.Items[i];
                    bool value = true;
                    l.Checked = value;
                }
            }
            else
            {
                for (int i = 0; i < ltvUpdate.Items.Count; i++)
                {   
                    ltvUpdate.Items[i].Checked = false;
                }
            }    
        }

        /// <summary>
        /// Closes without writing anything to the database or queuing any labels.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion Methods

        
    }
}
