/*
 * Keeps one subscription group's series membership in step between two list views and the
 * database. The constructor fills the group drop-down first, because both list loaders read the
 * selected group's code from it. Changing the group or pressing Jump To reloads the lists from the
 * database, while the arrow buttons only move rows between the two lists in memory. Nothing is
 * written until OK, which adds every in-group code one by one and then sends the whole code list
 * to a delete procedure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using CustomControls;

namespace QuariRel
{
    public partial class frmGroupSubscriptionMaintenance : Form
    {
        public frmGroupSubscriptionMaintenance(string group)
        {
            InitializeComponent();
            // The order matters: the two list loaders cast the drop-down's selected item, so the
            // drop-down must be filled before they run.
            loadUserDefinedSeriesGroups(group);
            loadAvailableSeries();
            loadSeriesAlreadyInGroup();
            Utils.hideLoader();
        }

        public void loadUserDefinedSeriesGroups (string group)
        {
            // Cleared first so the first load of the available list searches with empty text.
            txtGSMJumpTo.Text = string.Empty;           
            // Keyed by group code with the description as the value; a duplicate code from the
            // procedure makes Add throw.
            Dictionary<string, string> dictionaryDataSource = new Dictionary<string, string>();
            // The binding is dropped before Items.Clear, since WinForms refuses to change Items
            // while a DataSource is set.
            cbxGSMSeriesGroup.DataSource = null;

            cbxGSMSeriesGroup.Items.Clear();
            using (SQLCtrl objSql = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME))
            {
                objSql.RunProc("db_getUserDefinedSeriesGroups");
                while (objSql.sqlReader.Read())
                {
                    dictionaryDataSource.Add(objSql.sqlReader["Code"].ToString(), objSql.sqlReader["Description"].ToString());
                }
                objSql.Close();
            }

            cbxGSMSeriesGroup.DataSource = new BindingSource(dictionaryDataSource, null);
            // Shows the description and exposes the code, so each selected item is a KeyValuePair
            // whose Key is the group code.
            cbxGSMSeriesGroup.DisplayMember = "Value";
            cbxGSMSeriesGroup.ValueMember = "Key";

            int selectedIndex = 0;
            if (!string.IsNullOrWhiteSpace(group))
            {
                // FindStringExact matches the displayed text, so the group argument is compared
                // with descriptions, not codes, and a miss returns -1.
                selectedIndex = cbxGSMSeriesGroup.FindStringExact(group);
            }
            cbxGSMSeriesGroup.SelectedIndex = selectedIndex;
        }

        public void loadAvailableSeries()
        {
            // GridLines off and BeginUpdate hold back repaints while rows are added; both are
            // restored after the reader is done.
            ltvAvailSeries.Items.Clear();
            ltvAvailSeries.GridLines = false;
            ltvAvailSeries.BeginUpdate();
            using (SQLCtrl objSql = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME))
            {
                // The group code comes from the selected pair's Key, and the Jump To text is
                // passed as the search filter.
                objSql.AddParam(((KeyValuePair<string, string>)cbxGSMSeriesGroup.SelectedItem).Key.ToString(), "@GroupCode", SqlDbType.NVarChar);
                objSql.AddParam(txtGSMJumpTo.Text, "@SearchText", SqlDbType.NVarChar);
                objSql.RunProc("db_getAvailableSeriesByGroup");
                while (objSql.sqlReader.Read())
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = objSql.sqlReader["Description"].ToString();
                    // The series code goes into sub-item 1, which the move buttons and the save in
                    // btnGSMOK_Click read back as the code.
                    item.SubItems.Add(Utils.RemoveTagsAndNbsp(objSql.sqlReader["SeriesCode"].ToString()));
                    ltvAvailSeries.Items.Add(item);
                }
                objSql.Close();
            }

            ltvAvailSeries.GridLines = true;
            ltvAvailSeries.EndUpdate();
        }

        public void loadSeriesAlreadyInGroup()
        {
            ltvSeriesInGroup.Items.Clear();
            ltvSeriesInGroup.GridLines = false;
            ltvSeriesInGroup.BeginUpdate();
            using (SQLCtrl objSql = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME))
            {
                // Uses only the group code; the Jump To text does not filter this list.
                objSql.AddParam(((KeyValuePair<string, string>)cbxGSMSeriesGroup.SelectedItem).Key.ToString(), "@GroupCode", SqlDbType.NVarChar);
                objSql.RunProc("db_getUserDefinedSeriesAlreadyInGroup");
                while (objSql.sqlReader.Read())
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = objSql.sqlReader["Description"].ToString();
                    item.SubItems.Add(Utils.RemoveTagsAndNbsp(objSql.sqlReader["SeriesCode"].ToString()));
                    ltvSeriesInGroup.Items.Add(item);
                }
                objSql.Close();
            }

            ltvSeriesInGroup.GridLines = true;
            ltvSeriesInGroup.EndUpdate();
        }

        private void btnGSMOK_Click(object sender, EventArgs e)
        {
            try
            {
                Utils.showLoader();
                // The loop runs exactly once, and every branch ends in break, so it serves only as
                // a block to leave early.
                for (int i = 0, ii = 1 ; i < ii ; i++)
                {
                    string seriesCodeIds = string.Empty;
                    // An empty in-group list shows a message and writes nothing to the database.
                    if (ltvSeriesInGroup.Items.Count > 0)
                    {                        
                        string groupCode = ((KeyValuePair<string, string>)cbxGSMSeriesGroup.SelectedItem).Key.ToString();
                        if (!string.IsNullOrWhiteSpace(groupCode))
                        {
                            // Every row in the right list is added through its own connection,
                            // with sub-item 1 as the series code.
                            foreach (ListViewItem item in ltvSeriesInGroup.Items)
                            {
                                using (SQLCtrl objSql = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, timeout: 9999))
                                {
                                    objSql.AddParam(groupCode, "@GroupCode", SqlDbType.NVarChar);
                                    objSql.AddParam(item.SubItems[1].Text, "@SeriesCode", SqlDbType.NVarChar);
                                    objSql.RunProc("db_AddSeriesToGroup");
                                    objSql.Close();

                                    // Builds a comma-separated list of quoted codes with single
                                    // quotes doubled; for codes A1 and O'X the result is 'A1',
                                    // 'O''X'.
                                    if (string.IsNullOrWhiteSpace(seriesCodeIds))
                                    {
                                        seriesCodeIds = "'" + item.SubItems[1].Text.Replace("'", "''") + "'";
                                    }
                                    else
                                    {
                                        seriesCodeIds = seriesCodeIds + ", '" + item.SubItems[1].Text.Replace("'", "''") + "'";
                                    }
                                }
                            }

                            // Runs only after all adds, so the list it sends holds every code now
                            // in the group list.
                            using (SQLCtrl objSql = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, timeout: 9999))
                            {
                                objSql.AddParam(groupCode, "@GroupCode", SqlDbType.NVarChar);
                                objSql.AddParam(seriesCodeIds, "@SeriesCodeIds", SqlDbType.NVarChar);
                                objSql.RunProc("db_DeleteSeriesToGroup");
                                objSql.Close();                                
                                seriesCodeIds = string.Empty;
                            }

                            CustomMessageBox.Show("Records updated successfully.", "Success", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            seriesCodeIds = string.Empty;
                            CustomMessageBox.Show("Please select a series from drop-down.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        break;
                    }
                    else
                    {
                        CustomMessageBox.Show("No record exits.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.hideLoader();
                HelperMethods.addActionLog("frmGroupSubscriptionMaintenance btnGSMOK_Click error " + ex.Message);
                CustomMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            Utils.hideLoader();
        }

        private void btnGSMJumpTo_Click(object sender, EventArgs e)
        {
            loadAvailableSeries();
            // Rows already in the group list are taken out of the reloaded available list.
            HashSet<string> inGroupCodes = new HashSet<string>();
            foreach (ListViewItem item in ltvSeriesInGroup.Items)
            {
                inGroupCodes.Add(item.SubItems[1].Text);
            }
            for (int i = ltvAvailSeries.Items.Count - 1; i >= 0; i--)
            {
                if (inGroupCodes.Contains(ltvAvailSeries.Items[i].SubItems[1].Text))
                {
                    ltvAvailSeries.Items.RemoveAt(i);
                }
            }
        }

        private void btnGSMCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each row is copied into a new ListViewItem, because a ListViewItem can belong to only
        /// one ListView at a time, so the original is removed from the left list after its copy is
        /// added.
        /// </summary>
        private void btnGSMForwardAll_Click(object sender, EventArgs e)
        {           
            if (ltvAvailSeries.Items.Count > 0)
            {
                foreach (ListViewItem item in ltvAvailSeries.Items)
                {
                    ListViewItem currentItm = new ListViewItem();
                    currentItm.Text = item.SubItems[0].Text;
                    currentItm.SubItems.Add(item.SubItems[1].Text);
                    ltvSeriesInGroup.Items.Add(currentItm);
                    ltvAvailSeries.Items[item.Index].Remove();                    
                }
            }
            else
            {
                CustomMessageBox.Show("Please select atleast one record.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnGSMForward_Click(object sender, EventArgs e)
        {
            // Only the first selected row moves on each click, even when several are selected.
            if(ltvAvailSeries.SelectedItems.Count > 0)
            {
                ListViewItem objItem = new ListViewItem();
                objItem.Text = ltvAvailSeries.SelectedItems[0].Text;
                objItem.SubItems.Add(ltvAvailSeries.SelectedItems[0].SubItems[1].Text);
                ltvSeriesInGroup.Items.Add(objItem);
                ltvAvailSeries.SelectedItems[0].Remove();                              
            }
            else
            {
                CustomMessageBox.Show("Please select atleast one record.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnGSMBackward_Click(object sender, EventArgs e)
        {
            try
            {
                if (ltvSeriesInGroup.Items.Count > 0)
                {                    
                    // Same copy-then-remove pattern as the forward-all button, moving every
                    // in-group row back to the available list.
                    foreach (ListViewItem item in ltvSeriesInGroup.Items)
                    {                          
                        ListViewItem currentItem = new ListViewItem();
                        currentItem.Text = item.SubItems[0].Text;
                        currentItem.SubItems.Add(item.SubItems[1].Text);
                        ltvAvailSeries.Items.Add(currentItem);
                        ltvSeriesInGroup.Items[item.Index].Remove();
                    }
                }
                else
                {
                    CustomMessageBox.Show("No record exists.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception ex)
            {
                HelperMethods.addActionLog("frmGroupSubscriptionMaintenance btnGSMBackward_Click error " + ex.Message);
                CustomMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnGSMSingleBackward_Click(object sender, EventArgs e)
        {
            // Mirrors the single forward move; only SelectedItems[0] moves back, and its code
            // stays in sub-item 1.
            if (ltvSeriesInGroup.SelectedItems.Count > 0)
            {
                ListViewItem objItem = new ListViewItem();
                objItem.Text = ltvSeriesInGroup.SelectedItems[0].Text;
                objItem.SubItems.Add(ltvSeriesInGroup.SelectedItems[0].SubItems[1].Text);
                ltvAvailSeries.Items.Add(objItem);
                ltvSeriesInGroup.SelectedItems[0].Remove();
            }
            else
            {
                CustomMessageBox.Show("Please select atleast one record.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Reloads both lists from the database, so moves not yet saved with OK are lost when the
        /// group changes.
        /// </summary>
        private void cbxGSMSeriesGroup_SelectedValueChanged(object sender, EventArgs e)
        {
            loadAvailableSeries();
            loadSeriesAlreadyInGroup();
        }        
    }
}
