/*
 * Lets staff pick catalogue categories in a checkbox tree, then the publishers returned for them
 * and the item kinds, and passes those choices to a background import. The form opens on page one,
 * with treeView1 filled from Utils.FetchCategoryList and pre-checked from the ids saved in the
 * database. Next sends the checked category ids to the get-publisher API and swaps to treeView2,
 * which lists the publishers. Sync Data saves the category picks, empties the two import log
 * tables, joins publishers and kinds into comma-separated strings, runs the master-data syncs and
 * starts the import on a new thread. The category list and check counters are static, so every
 * instance of the form shares them.
 */
using Newtonsoft.Json;
using QuariRel.Shared;
using static QuariRel.Shared.RestHelperEntity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace QuariRel
{
    /// <summary>
    /// The two pages are not separate controls: both trees sit at the same place in pnlMiddle, and
    /// Next and Previous flip their Visible flags along with the footer buttons.
    /// </summary>
    public class frmGCIDDataFilter : Form
    {
        private Panel pnlMiddle;
        private Label lblChooseCategory;
        private Panel panelHeader;
        private Label lblHeader;
        private Panel pnlFooter;
        private CustomControls.CustomButton btnSyncData;
        private ExTreeView treeView1;
        /// <summary>
        /// categoryNames receives the Name keys (category ids) of checked nodes and
        /// selectedCategories their display texts, both comma-joined in tree order by LookupChecks;
        /// callers must empty them first because LookupChecks only appends.
        /// </summary>
        public string categoryNames = string.Empty;
        public string selectedCategories = string.Empty;
        /// <summary>
        /// Static, so shared by every instance: LoadCategoryData fills it with the saved ids,
        /// LookupChecks with the current picks, and ShowPublisherFilter empties it.
        /// </summary>
        private static List<CategoryDetail> categoryListdata = new List<CategoryDetail>();
        CheckBox chkSeriesCode;
        CheckBox ChkSkuUpdate;
        CheckBox ChkVariant;
        CheckBox chkVideoGames;
        CheckBox chkBoardGames;
        CheckBox chkComics;
        CustomControls.CustomButton btnNext;
        ExTreeView treeView2;
        CustomControls.CustomButton btnPrevious;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Publisher texts and their ids, comma-joined by PublisherLookupChecks, plus the kinds
        /// string from GetSelectedType; the import thread reads all three through DowNLoadXMLBG.
        /// </summary>
        public string selectedPublishers = string.Empty;
        public string selectedPublishersIds = string.Empty;
        public string selectedType = string.Empty;
        /// <summary>
        /// Count the nodes checked while a tree is built; they are used only to decide whether
        /// Select All starts checked.
        /// </summary>
        static int checkedCategoryCount = 0;
        static int checkedPublisherCount = 0;

        /// <summary>
        /// The tree is built before the form is shown; if no license key is set, the license dialog
        /// opens modally from inside this constructor.
        /// </summary>
        public frmGCIDDataFilter()
        {
            InitializeComponent();
            LoadCategoryData();
            Activate();
        }

        /// <summary>
        /// LoadCategoryData
        /// </summary>
        private void LoadCategoryData()
        {
            if (!string.IsNullOrWhiteSpace(CustomerInfo.licenseKey))
            {
                var categoryData = Utils.FetchCategoryList();
                if (categoryData.Count > 0)
                {
                    //Load the saved selection from the db
                    categoryListdata = new List<CategoryDetail>();
                    // The saved selection holds only ids; each row becomes a checked entry, so the
                    // tree build below can mark matching nodes by id at any depth.
                    var _SQL = new CustomControls.SQLCtrl(CustomControls.DBConnections.DB_IP, CustomControls.DBConnections.DB_USER, CustomControls.DBConnections.DB_PASS, CustomControls.DBConnections.DB_NAME);
                    using (_SQL)
                    {
                        _SQL.Parameters.Clear();
                        _SQL.RunProc("db_GetSaveFilterCheckedData");
                        while (_SQL.sqlReader.Read())
                        {
                            categoryListdata.Add(new CategoryDetail
                            {
                                _id = _SQL.sqlReader["_id"].ToString(),
                                isChecked = true
                            });
                        }
                        _SQL.Dispose();
                    }

                    treeView1.Nodes.Clear();
                    TreeNode tn = null;
                    // Select All is always the first top-level node and has the key "0";
                    // LookupChecks and PublisherLookupChecks skip it by key, while AfterCheckNodes
                    // finds it by its text. AddTreeNodes returns at once for a null list, so this
                    // node never gets children.
                    tn = treeView1.Nodes.Add("0", "Select All");
                    AddTreeNodes(null, tn);


                    checkedCategoryCount = 0;
                    foreach (var cat in categoryData)
                    {
                        // Children are added before the parent's check state is set. Setting
                        // Checked from code raises AfterCheck with Action Unknown, which
                        // treeView1_AfterSelect ignores, so restored checks never cascade. For
                        // saved ids {A, A2}, parent A and child A2 come back checked while sibling
                        // A1 stays unchecked.
                        tn = treeView1.Nodes.Add(cat._id, cat.name);
                        AddTreeNodes(cat.children_recursive, tn);
                        if (categoryListdata.Exists(e => e._id == cat._id))
                        {
                            tn.Checked = true;
                            checkedCategoryCount++;
                        }
                        else { tn.Checked = false; }
                    }
                    // checkedCategoryCount also counts children marked in AddTreeNodes, so Select
                    // All starts checked only when every node other than Select All was restored.
                    if (checkedCategoryCount > 0 && checkedCategoryCount == treeView1.GetNodeCount(true) - 1) { treeView1.Nodes[0].Checked = true; }
                    else { treeView1.Nodes[0].Checked = false; }

                    treeView1.ExpandAll();
                }
                else
                {
                    // With no categories the tree stays empty and this label is placed in the
                    // middle panel instead.
                    Label lblNoDataFound = new Label();
                    lblNoDataFound.AutoSize = true;
                    lblNoDataFound.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                    lblNoDataFound.Location = new Point(15, 32);
                    lblNoDataFound.Name = "lblNoDataFound";
                    lblNoDataFound.Size = new Size(86, 13);
                    lblNoDataFound.TabIndex = 0;
                    lblNoDataFound.Text = "No data found.";
                    lblNoDataFound.TextAlign = ContentAlignment.MiddleLeft;
                    pnlMiddle.Controls.Add(lblNoDataFound);
                }
            }
            else
            {
                // Without a license key nothing is loaded, and the tree is still empty after the
                // dialog closes.
                using (var frmAddLicense = new frmAddLicense())
                {
                    frmAddLicense.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Adds each entry under tn, or at the root when tn is null, and recurses depth first
        /// through children_recursive. A node is checked when its id is in the static saved list,
        /// and each such node adds to checkedCategoryCount. A null list ends that branch.
        /// </summary>
        private void AddTreeNodes(List<CategoryList> categoryList, TreeNode tn)
        {
            if (categoryList == null) { return; }
            TreeNode childnd;
            foreach (var childrenRecursive in categoryList)
            {
                if (tn == null)
                    childnd = treeView1.Nodes.Add(childrenRecursive._id, childrenRecursive.name);
                else
                    childnd = tn.Nodes.Add(childrenRecursive._id, childrenRecursive.name);

                if (categoryListdata.Exists(e => e._id == childrenRecursive._id))
                {
                    childnd.Checked = true;
                    checkedCategoryCount++;
                }
                else { childnd.Checked = false; }
                AddTreeNodes(childrenRecursive.children_recursive, childnd);
            }
        }
        /// <summary>
        /// Sets every CheckBox placed directly in pnlMiddle (the six kind boxes) to the sender's
        /// state; tree nodes are not CheckBox controls and are left as they are.
        /// </summary>
        private void CkbSelectAllChecked(object sender, EventArgs e)
        {
            CheckAllCheckBoxInPage((CheckBox)sender);
        }

        /// <summary>
        /// CheckAllCheckBoxInPage
        /// </summary>
        /// <param name="ckbSelectAll"></param>
        private void CheckAllCheckBoxInPage(CheckBox ckbSelectAll)
        {
            var checked_Ckb = ckbSelectAll.Checked;
            if (checked_Ckb)
            {
                foreach (CheckBox ckbItem in pnlMiddle.Controls.OfType<CheckBox>().ToList())
                {
                    ckbItem.Checked = true;
                }
                return;
            }
            foreach (Control control in pnlMiddle.Controls.OfType<CheckBox>().ToList())
            {
                CheckBox ckbItem = (CheckBox)control;
                ckbItem.Checked = false;
            }
        }
        /// <summary>
        /// The order of steps matters: category picks are read from treeView1 and saved, the log
        /// tables are emptied, publishers and kinds are copied into fields, and master data is
        /// synced on this thread. Only after all that does the import thread start, so every field
        /// it reads is already set.
        /// </summary>
        private void btnSyncData_Clicked(object sender, EventArgs e)
        {
            try
            {
                Utils.showLoader();
                if (!string.IsNullOrWhiteSpace(CustomerInfo.licenseKey))
                {
                    categoryNames = string.Empty;
                    selectedCategories = string.Empty;
                    // LookupChecks only appends, so the strings and the static list are reset
                    // before treeView1 is walked again. The picks here may differ from those sent
                    // with Next if the user went back and changed them.
                    categoryListdata = new List<CategoryDetail>();
                    List<TreeNode> checkedNodes = new List<TreeNode>();
                    LookupChecks(treeView1.Nodes, checkedNodes);

                    // The saved JSON holds one object per checked node with _id, name and
                    // isChecked; LoadCategoryData later reads the ids back through
                    // db_GetSaveFilterCheckedData.
                    var SaveFilterData = JsonConvert.SerializeObject(categoryListdata);
                    var _SQL = new CustomControls.SQLCtrl(CustomControls.DBConnections.DB_IP, CustomControls.DBConnections.DB_USER, CustomControls.DBConnections.DB_PASS, CustomControls.DBConnections.DB_NAME);
                    using (_SQL)
                    {
                        _SQL.Parameters.Clear();
                        _SQL.AddParam(SaveFilterData, "@json", System.Data.SqlDbType.NVarChar);
                        _SQL.RunProc("db_SaveFilterCheckedData");
                        _SQL.Close();
                    }

                    _SQL = new CustomControls.SQLCtrl(false, false);
                    try
                    {
                        _SQL.Parameters.Clear();
                        // Both log tables are emptied in one batch before the import starts, so the
                        // new run begins with no rows left from an earlier one.
                        string deleteQuery = @"DELETE FROM  GCID_Data_Import_Log; 
                                                  DELETE FROM GCID_Logs;";
                        _SQL.ExecuteNonQuery(deleteQuery);
                    }
                    finally
                    {
                        _SQL.Close();
                    }

                    PublisherLookupChecks(treeView2);
                    GetSelectedType();
                    CheckMasterData();
                    // The thread is set to STA before Start, because the apartment can only be
                    // chosen while the thread is unstarted. The form closes right after, and the
                    // import keeps running on its own thread.
                    Thread thread = new Thread(DowNLoadXMLBG);
                    thread.SetApartmentState(ApartmentState.STA);
                    PosFront.SharedMethods.showNotifier("Data importing started in the background. \nImporting may take time. Please be patient.");
                    thread.Start();
                    Close();
                }
                else
                {
                    // The form closes first, then the license dialog is shown modally.
                    Close();
                    using (var frmAddLicense = new frmAddLicense())
                    {
                        frmAddLicense.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                // On any failure the loader is hidden and the message is logged and shown.
                // Execution then falls through to the close below, so the form closes after every
                // sync attempt, whether it failed or not.
                Utils.hideLoader();
                CustomControls.HelperMethods.addActionLog("frmGCIDDataFilter btnSyncData_Click error " + ex.Message);
                CustomControls.CustomMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }
            Utils.hideLoader();
            Close();
        }

        /// <summary>
        /// Runs on the import thread and reads the five strings when it starts; btnSyncData_Clicked
        /// sets all of them before calling Start.
        /// </summary>
        private void DowNLoadXMLBG()
        => Utils.Synccomic(true, categoryNames, selectedCategories, selectedPublishersIds, selectedPublishers, selectedType);


        /// <summary>
        /// Runs the four master-data syncs one after another on the caller's thread: vendors,
        /// manufacturers, brands, then departments. Each wrapper catches its own exception, so one
        /// failing sync does not stop the next.
        /// </summary>
        public static void CheckMasterData()
        {
            var msg = "Checking for the master data changes.";
            PosFront.SharedMethods.showNotifier(msg);
            AddUpdateVendorList();
            AddUpdateManufacturersList();
            AddUpdateBrandList();
            AddUpdateDepartmentList();
        }
        /// <summary>
        /// Each wrapper hides the loader, logs the error with its own prefix and shows it in a
        /// message box; none of them rethrows.
        /// </summary>
        public static void AddUpdateVendorList()
        {
            try
            {
                Utils.SaveVendorListFromJson();
            }
            catch (Exception ex)
            {
                Utils.hideLoader();
                CustomControls.HelperMethods.addActionLog("frmGCIDDataFilter SyncVendorData Error: " + ex.Message);
                CustomControls.CustomMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        public static void AddUpdateManufacturersList()
        {
            try
            {
                Utils.SaveManufactureFromJson(); 
            }
            catch (Exception ex)
            {
                Utils.hideLoader();
                CustomControls.HelperMethods.addActionLog("frmGCIDDataFilter SyncManufacturersData Error: " + ex.Message);
                CustomControls.CustomMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        public static void AddUpdateBrandList()
        {
            try
            {
                Utils.SaveBrandFromJson();
            }
            catch (Exception ex)
            {
                Utils.hideLoader();
                CustomControls.HelperMethods.addActionLog("frmGCIDDataFilter SyncBrandData Error: " + ex.Message);
                CustomControls.CustomMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        public static void AddUpdateDepartmentList()
        {
            try
            {
                Utils.SaveCategoryFromJson();
            }
            catch (Exception ex)
            {
                Utils.hideLoader();
                CustomControls.HelperMethods.addActionLog("frmGCIDDataFilter SyncBrandData Error: " + ex.Message);
                CustomControls.CustomMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Depth-first, pre-order walk of the whole tree that appends every checked node except
        /// Select All. It also descends into unchecked nodes, so a checked child under an unchecked
        /// parent is still picked. For a category c1 "Comics" with a checked child s7 "Sub",
        /// categoryNames becomes "c1,s7" and selectedCategories becomes "Comics,Sub".
        /// </summary>
        public void LookupChecks(TreeNodeCollection nodes, List<TreeNode> list)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Checked && node.Name != "0")
                {
                    if (string.IsNullOrWhiteSpace(categoryNames))
                    {
                        categoryNames = node.Name;
                        selectedCategories = node.Text;
                    }
                    else
                    {
                        categoryNames = categoryNames + "," + node.Name;
                        selectedCategories = selectedCategories + "," + node.Text;
                    }
                    categoryListdata.Add(new CategoryDetail
                    {
                        _id = node.Name,
                        name = node.Text,
                        isChecked = node.Checked
                    });
                }
                LookupChecks(node.Nodes, list);
            }
        }

        /// <summary>
        /// Forwards a tree's AfterCheck to AfterCheck with the node's new state; the cascade
        /// methods detach and re-attach this handler around their parent updates.
        /// </summary>
        private void AfterCheckEvent(object sender, TreeViewEventArgs e)
        {
            var treeView = (ExTreeView)sender;
            AfterCheck(e.Node, e.Node.Checked, treeView);
        }

        /// <summary>
        /// Pushes the state down to every descendant, then up at most two levels. Checking a node
        /// checks its parent and grandparent. Unchecking clears the parent only when none of its
        /// children is still checked, and treats the grandparent the same way. Example: A has
        /// checked children A1 and A2; unchecking A1 keeps A checked, and then unchecking A2 also
        /// unchecks A.
        /// </summary>
        private void AfterCheck(TreeNode treeNode, bool StateChecked, ExTreeView treeView)

        {
            foreach (TreeNode ChildTreeNode in treeNode.Nodes)
            {
                ChildTreeNode.Checked = StateChecked;
                if (ChildTreeNode.Nodes.Count > 0)
                {
                    AfterCheck(ChildTreeNode, StateChecked,treeView);
                }
            }

            if (StateChecked && treeNode.Parent != null)
            {
                // AfterCheckEvent is detached while the parent is set and attached again
                // afterwards, so the parent's own AfterCheck cannot reach AfterCheck through it
                // and push its state back down onto all the siblings.
                treeView.AfterCheck -= new System.Windows.Forms.TreeViewEventHandler(AfterCheckEvent);
                treeNode.Parent.Checked = true;
                if (treeNode.Parent.Parent != null)
                {
                    treeNode.Parent.Parent.Checked = true;
                }
                treeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(AfterCheckEvent);
            }

            if (!StateChecked && treeNode.Parent != null)
            {
                var isAllChildUnchecked = true;
                treeView.AfterCheck -= new System.Windows.Forms.TreeViewEventHandler(AfterCheckEvent);
                foreach (TreeNode item in treeNode.Parent.Nodes)
                {
                    if (item.Checked)
                    {
                        isAllChildUnchecked = false;
                        break;
                    }


                }
                if (isAllChildUnchecked)
                {
                    treeNode.Parent.Checked = false;

                    // Reset before the grandparent's children are scanned, because the earlier
                    // scan already proved that the parent's children are all unchecked.
                    isAllChildUnchecked = true;
                    if (treeNode.Parent.Parent != null)
                    {
                        foreach (TreeNode item in treeNode.Parent.Parent.Nodes)
                        {
                            if (item.Checked)
                            {
                                isAllChildUnchecked = false;
                                break;
                            }
                        }
                        if (isAllChildUnchecked)
                        {
                            treeNode.Parent.Parent.Checked = false;
                        }
                    }
                }
                treeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(AfterCheckEvent);
            }
        }

        /// <summary>
        /// Wired to treeView1.AfterCheck. Only user clicks get through: every Checked assignment
        /// made from code, in the load or in the cascades, arrives with Action Unknown and is
        /// ignored, which stops the cascade from re-entering itself. Clicks on leaf nodes also stop
        /// here, so in this tree checking a child never changes its parent.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Action != TreeViewAction.Unknown)
            {
                int childCnt = e.Node.Nodes.Count;
                int i = 0;
                if (childCnt > i || e.Node.Text == "Select All")
                {
                    AfterCheckNodes(e.Node, e.Node.Checked, treeView1);
                }
            }
        }
        /// <summary>
        /// Sets every descendant to the clicked state. For Select All it walks every top-level
        /// node, Select All included, together with their subtrees, so the whole tree follows it.
        /// </summary>
        private void AfterCheckNodes(TreeNode treeNode, bool StateChecked, ExTreeView treeView)

        {
            if (treeNode.Text == "Select All")
            {
                foreach (TreeNode ChildTreeNode in treeView.Nodes)
                {
                    ChildTreeNode.Checked = StateChecked;
                    if (ChildTreeNode.Nodes.Count > 0)
                    {
                        AfterCheckNodes(ChildTreeNode, StateChecked, treeView);
                    }
                }
                return;
            }
            // The parent update sits inside the child loop and gives the same result on every
            // pass; it looks only one level up, at treeNode.Parent.
            foreach (TreeNode n in treeNode.Nodes)
            {
                n.Checked = StateChecked;

                if (n.Nodes.Count > 0)
                {
                    AfterCheckNodes(n, StateChecked, treeView);
                }

                //taking the decision to check the parent node as check or uncheck based on nature of child node check
                if (StateChecked && treeNode.Parent != null)
                {
                    treeView.AfterCheck -= new System.Windows.Forms.TreeViewEventHandler(AfterCheckEvent);
                    treeNode.Parent.Checked = true;
                    treeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(AfterCheckEvent);
                }
                //Uncheck Parent
                else if (!StateChecked && treeNode.Parent != null)
                {
                    var isAllChildUnchecked = true;
                    treeView.AfterCheck -= new System.Windows.Forms.TreeViewEventHandler(AfterCheckEvent);
                    foreach (TreeNode item in treeNode.Parent.Nodes)
                    {
                        if (item.Checked)
                        {
                            isAllChildUnchecked = false;
                            break;
                        }
                    }
                    if (isAllChildUnchecked)
                        treeNode.Parent.Checked = false;
                    treeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(AfterCheckEvent);
                }
            }
        }

        /// <summary>
        /// Switches from page one to page two. The ids of all checked categories, at any depth, go
        /// into a GetPublisherRequest together with the license key. Task.Run followed by Wait
        /// blocks the UI thread until the API answers, so the tree cannot be changed meanwhile.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            Utils.showLoader();
            PosFront.SharedMethods.showNotifier("Getting publisher for selected categories.\nPlease wait.");

            categoryNames = string.Empty;
            selectedCategories = string.Empty;
            categoryListdata = new List<CategoryDetail>();
            List<TreeNode> checkedNodes = new List<TreeNode>();
            LookupChecks(treeView1.Nodes, checkedNodes);
            var categoryList = new List<string>();
            foreach (var categoryDetail in categoryListdata)
            {
                if (!string.IsNullOrWhiteSpace(categoryDetail._id))
                {
                    categoryList.Add(categoryDetail._id);
                }
            }
            var res = new PublisherResponse();
            var data = new List<PublisherDetail>();
            GetPublisherRequest getPublisherRequest = new GetPublisherRequest()
            {
                license_key = CustomerInfo.licenseKey,
                categories = categoryList,
                internal_request = false
            };
            string requestData = JsonConvert.SerializeObject(getPublisherRequest);
            var httpContent = new StringContent(requestData, Encoding.UTF8, "application/json");
            var task = Task.Run(() => Utils.RestAPIAsync("api/get-publisher", "GCID", httpContent, "Post"));
            task.Wait();
            if (task != null && task.Result != null)
            {
                // Publishers without manufacturer_details are dropped and the rest are sorted by
                // manufacturer name. If the call returns nothing, treeView2 keeps whatever it held
                // before, yet the page still switches below.
                res = JsonConvert.DeserializeObject<PublisherResponse>(task.Result.ToString());
                if (res != null && res.data.Count > 0)
                {
                    data = res.data.Where(c => c.manufacturer_details != null).OrderBy(d => d.manufacturer_details.name).ToList();
                }
                ShowPublisherFilter(data);
            }
            // hideLoader pairs with the showLoader at the top of this handler. The
            // trees and footer buttons then flip to page two, where Sync Data sits at the same
            // spot as Next.
            Utils.hideLoader();
            btnSyncData.Visible = true;
            btnNext.Visible = false;
            treeView1.Visible = false;
            treeView2.Visible = true;
            btnPrevious.Visible = true;
        }
        /// <summary>
        /// Rebuilds treeView2 as a flat list under Select All: one top-level node per publisher,
        /// keyed by manufacturer id and checked by default. Entries with a blank id or name are
        /// skipped. An empty list leaves the tree with no nodes at all, not even Select All.
        /// </summary>
        private void ShowPublisherFilter(List<PublisherDetail> data)
        {
            try
            {
                treeView2.Nodes.Clear();
                if (data.Count > 0)
                {
                    // Empties the static category list; btnSyncData_Clicked rebuilds it from
                    // treeView1 before saving, so the category picks are not lost.
                    categoryListdata = new List<CategoryDetail>();
                    treeView2.Nodes.Clear();
                    TreeNode tn = null;
                    tn = treeView2.Nodes.Add("0", "Select All");
                    AddTreeNodes(null, tn);

                    checkedPublisherCount = 0;
                    foreach (var cat in data)
                    {
                        if (cat.manufacturer_details != null)
                        {
                            if (!string.IsNullOrWhiteSpace(cat.manufacturer_details._id) && !string.IsNullOrWhiteSpace(cat.manufacturer_details.name))
                            {
                                tn = treeView2.Nodes.Add(cat.manufacturer_details._id, cat.manufacturer_details.name);
                                tn.Checked = true;
                                checkedPublisherCount++;
                            }
                        }
                    }
                    // Select All starts checked whenever at least one publisher was added; since
                    // every publisher starts checked, this matches them all.
                    if (checkedPublisherCount > 0) treeView2.Nodes[0].Checked = true;
                    else treeView2.Nodes[0].Checked = false;

                    treeView2.ExpandAll();
                }
            }
            catch (Exception ex)
            {
                CustomControls.HelperMethods.addActionLog("frmGCIDDataFilter ShowPublisherFilter error " + ex.Message);
                CustomControls.CustomMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Returns to page one without clearing treeView2. The next click on Next rebuilds that
        /// tree from a fresh API answer, so any changes to the publisher checks are dropped.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            btnSyncData.Visible = false;
            btnNext.Visible = true;
            treeView1.Visible = true;
            treeView2.Visible = false;
            btnPrevious.Visible = false;
        }

        /// <summary>
        /// Wired to treeView2.AfterCheck and, like the treeView1 handler, ignores Checked changes
        /// made from code. Publisher nodes have no children, so a click on one recounts instead,
        /// and Select All ends up checked only when every other top-level node is checked. With 4
        /// publishers the total is 5 - 1 = 4; unchecking one gives 3, so Select All clears, and
        /// checking it again gives 4, so Select All is set.
        /// </summary>
        private void treeView2_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Action != TreeViewAction.Unknown)
            {
                int childCnt = e.Node.Nodes.Count;
                int i = 0;
                if (childCnt > i || e.Node.Text == "Select All")
                {
                    AfterCheckNodes(e.Node, e.Node.Checked, treeView2);
                }
                else
                {
                    // Subtracting one leaves out the Select All node, which ShowPublisherFilter
                    // always places at index 0.
                    int totalNodesCheck = treeView2.Nodes.Count - 1;
                    int nodesCheckedCount = 0;
                    foreach (TreeNode remos in treeView2.Nodes)
                    {
                        if (remos.Text != "Select All" && remos.Checked)
                        {
                            nodesCheckedCount = nodesCheckedCount + 1;
                        }
                    }
                    if (nodesCheckedCount == totalNodesCheck)
                    {
                        treeView2.Nodes[0].Checked = true;
                    }
                    else
                    {
                        treeView2.Nodes[0].Checked = false;
                    }
                }
            }
        }
        /// <summary>
        /// Reads only top-level nodes, because the publisher tree is flat. Names and ids are joined
        /// in the same order, so position n in one string matches position n in the other.
        /// selectedPublishersIds is replaced rather than appended at the first checked node, since
        /// that branch is chosen when selectedPublishers is still empty.
        /// </summary>
        public void PublisherLookupChecks(ExTreeView treeView)
        {
            this.selectedPublishers = string.Empty;
            foreach (TreeNode node in treeView.Nodes)
            {
                if (node.Checked && node.Name != "0")
                {
                    if (string.IsNullOrWhiteSpace(selectedPublishers))
                    {
                        selectedPublishers = node.Text;
                        selectedPublishersIds = node.Name;
                    }
                    else
                    {
                        selectedPublishers = selectedPublishers + "," + node.Text;
                        selectedPublishersIds = selectedPublishersIds + "," + node.Name;
                    }
                }
            }
        }
        /// <summary>
        /// Builds the kinds string in a fixed order, whatever order the boxes were clicked in; for
        /// example, Comics and Variant checked gives "comics,variant". The designer checks all six
        /// boxes, so by default the string is
        /// "series_code,comics,board-games,video-games,variant,update"; with none checked it is
        /// empty.
        /// </summary>
        public void GetSelectedType()
        {
            selectedType = string.Empty;
            if (chkSeriesCode.Checked)
            {
                if(string.IsNullOrWhiteSpace(selectedType))
                {
                    selectedType = "series_code";
                }
                else
                    selectedType = selectedType + ",series_code";
            }
            if (chkComics.Checked)
            {
                if (string.IsNullOrWhiteSpace(selectedType))
                {
                    selectedType = "comics";
                }
                else
                    selectedType = selectedType + ",comics";
            }
            if (chkBoardGames.Checked)
            {
                if (string.IsNullOrWhiteSpace(selectedType))
                {
                    selectedType = "board-games";
                }
                else
                    selectedType = selectedType + ",board-games";
            }
            if (chkVideoGames.Checked)
            {
                if (string.IsNullOrWhiteSpace(selectedType))
                {
                    selectedType = "video-games";
                }
                else
                    selectedType = selectedType + ",video-games";
            }
            if (ChkVariant.Checked)
            {
                if (string.IsNullOrWhiteSpace(selectedType))
                {
                    selectedType = "variant";
                }
                else
                    selectedType = selectedType + ",variant";
            }
            if (ChkSkuUpdate.Checked)
            {
                if (string.IsNullOrWhiteSpace(selectedType))
                {
                    selectedType = "update";
                }
                else
                    selectedType = selectedType + ",update";
            }
        }

        /// <summary>
        /// Disposes the designer container together with the form.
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
        /// treeView1 and treeView2 share the same bounds, as do btnNext and btnSyncData, so only
        /// one of each pair is visible at a time. The trees' AfterCheck events go to the
        /// *_AfterSelect handlers, and all six kind boxes start checked.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGCIDDataFilter));
            this.pnlMiddle = new Panel();
            this.treeView2 = new ExTreeView();
            this.ChkSkuUpdate = new CheckBox();
            this.ChkVariant = new CheckBox();
            this.chkVideoGames = new CheckBox();
            this.chkBoardGames = new CheckBox();
            this.chkComics = new CheckBox();
            this.chkSeriesCode = new CheckBox();
            this.treeView1 = new ExTreeView();
            this.lblChooseCategory = new Label();
            this.panelHeader = new Panel();
            this.lblHeader = new Label();
            this.pnlFooter = new Panel();
            this.btnPrevious = new CustomControls.CustomButton();
            this.btnNext = new CustomControls.CustomButton();
            this.btnSyncData = new CustomControls.CustomButton();
            this.pnlMiddle.SuspendLayout();
            this.panelHeader.SuspendLayout();
            this.pnlFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.treeView2);
            this.pnlMiddle.Controls.Add(this.ChkSkuUpdate);
            this.pnlMiddle.Controls.Add(this.ChkVariant);
            this.pnlMiddle.Controls.Add(this.chkVideoGames);
            this.pnlMiddle.Controls.Add(this.chkBoardGames);
            this.pnlMiddle.Controls.Add(this.chkComics);
            this.pnlMiddle.Controls.Add(this.chkSeriesCode);
            this.pnlMiddle.Controls.Add(this.treeView1);
            this.pnlMiddle.Controls.Add(this.lblChooseCategory);
            this.pnlMiddle.Location = new Point(2, 41);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new Size(477, 569);
            this.pnlMiddle.TabIndex = 0;
            // 
            // treeView2
            // 
            this.treeView2.CheckBoxes = true;
            this.treeView2.Location = new Point(10, 68);
            this.treeView2.Name = "treeView2";
            this.treeView2.Size = new Size(460, 498);
            this.treeView2.TabIndex = 8;
            this.treeView2.Visible = false;
            this.treeView2.AfterCheck += new TreeViewEventHandler(this.treeView2_AfterSelect);
            // 
            // ChkSkuUpdate
            // 
            this.ChkSkuUpdate.AutoSize = true;
            this.ChkSkuUpdate.Checked = true;
            this.ChkSkuUpdate.CheckState = CheckState.Checked;
            this.ChkSkuUpdate.Location = new Point(263, 49);
            this.ChkSkuUpdate.Name = "ChkSkuUpdate";
            this.ChkSkuUpdate.Size = new Size(61, 17);
            this.ChkSkuUpdate.TabIndex = 7;
            this.ChkSkuUpdate.Text = "Update";
            this.ChkSkuUpdate.UseVisualStyleBackColor = true;
            // 
            // ChkVariant
            // 
            this.ChkVariant.AutoSize = true;
            this.ChkVariant.Checked = true;
            this.ChkVariant.CheckState = CheckState.Checked;
            this.ChkVariant.Location = new Point(135, 51);
            this.ChkVariant.Name = "ChkVariant";
            this.ChkVariant.Size = new Size(59, 17);
            this.ChkVariant.TabIndex = 6;
            this.ChkVariant.Text = "Variant";
            this.ChkVariant.UseVisualStyleBackColor = true;
            // 
            // chkVideoGames
            // 
            this.chkVideoGames.AutoSize = true;
            this.chkVideoGames.Checked = true;
            this.chkVideoGames.CheckState = CheckState.Checked;
            this.chkVideoGames.Location = new Point(10, 51);
            this.chkVideoGames.Name = "chkVideoGames";
            this.chkVideoGames.Size = new Size(89, 17);
            this.chkVideoGames.TabIndex = 5;
            this.chkVideoGames.Text = "Video-Games";
            this.chkVideoGames.UseVisualStyleBackColor = true;
            // 
            // chkBoardGames
            // 
            this.chkBoardGames.AutoSize = true;
            this.chkBoardGames.Checked = true;
            this.chkBoardGames.CheckState = CheckState.Checked;
            this.chkBoardGames.Location = new Point(263, 26);
            this.chkBoardGames.Name = "chkBoardGames";
            this.chkBoardGames.Size = new Size(90, 17);
            this.chkBoardGames.TabIndex = 4;
            this.chkBoardGames.Text = "Board-Games";
            this.chkBoardGames.UseVisualStyleBackColor = true;
            // 
            // chkComics
            // 
            this.chkComics.AutoSize = true;
            this.chkComics.Checked = true;
            this.chkComics.CheckState = CheckState.Checked;
            this.chkComics.Location = new Point(135, 26);
            this.chkComics.Name = "chkComics";
            this.chkComics.Size = new Size(60, 17);
            this.chkComics.TabIndex = 3;
            this.chkComics.Text = "Comics";
            this.chkComics.UseVisualStyleBackColor = true;
            // 
            // chkSeriesCode
            // 
            this.chkSeriesCode.AutoSize = true;
            this.chkSeriesCode.Checked = true;
            this.chkSeriesCode.CheckState = CheckState.Checked;
            this.chkSeriesCode.Location = new Point(10, 26);
            this.chkSeriesCode.Name = "chkSeriesCode";
            this.chkSeriesCode.Size = new Size(88, 17);
            this.chkSeriesCode.TabIndex = 2;
            this.chkSeriesCode.Text = "Series-Codes";
            this.chkSeriesCode.UseVisualStyleBackColor = true;
            // 
            // treeView1
            // 
            this.treeView1.CheckBoxes = true;
            this.treeView1.Location = new Point(10, 68);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new Size(460, 498);
            this.treeView1.TabIndex = 1;
            this.treeView1.AfterCheck += new TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // lblChooseCategory
            // 
            this.lblChooseCategory.AutoSize = true;
            this.lblChooseCategory.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblChooseCategory.Location = new Point(7, 4);
            this.lblChooseCategory.Name = "lblChooseCategory";
            this.lblChooseCategory.Size = new Size(216, 16);
            this.lblChooseCategory.TabIndex = 0;
            this.lblChooseCategory.Text = "Choose Category to sync data";
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.lblHeader);
            this.panelHeader.Location = new Point(2, 3);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new Size(477, 38);
            this.panelHeader.TabIndex = 1;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new Point(5, 6);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(346, 29);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "GCID Data Sync By Category";
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.btnPrevious);
            this.pnlFooter.Controls.Add(this.btnNext);
            this.pnlFooter.Controls.Add(this.btnSyncData);
            this.pnlFooter.Location = new Point(2, 615);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new Size(477, 39);
            this.pnlFooter.TabIndex = 2;
            // 
            // btnPrevious
            // 
            this.btnPrevious.BackColor = Color.LightSteelBlue;
            this.btnPrevious.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrevious.BackgroundImage")));
            this.btnPrevious.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnPrevious.Location = new Point(165, 7);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.PermissionCode = "";
            this.btnPrevious.QuickClick = false;
            this.btnPrevious.Size = new Size(146, 24);
            this.btnPrevious.Switch = 0;
            this.btnPrevious.TabIndex = 281;
            this.btnPrevious.Text = "Previous";
            this.btnPrevious.UseVisualStyleBackColor = false;
            this.btnPrevious.Visible = false;
            this.btnPrevious.Click += new EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = Color.LightSteelBlue;
            this.btnNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNext.BackgroundImage")));
            this.btnNext.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnNext.Location = new Point(324, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.PermissionCode = "";
            this.btnNext.QuickClick = false;
            this.btnNext.Size = new Size(146, 24);
            this.btnNext.Switch = 0;
            this.btnNext.TabIndex = 280;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // btnSyncData
            // 
            this.btnSyncData.BackColor = Color.LightSteelBlue;
            this.btnSyncData.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSyncData.BackgroundImage")));
            this.btnSyncData.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSyncData.Location = new Point(324, 8);
            this.btnSyncData.Name = "btnSyncData";
            this.btnSyncData.PermissionCode = "";
            this.btnSyncData.QuickClick = false;
            this.btnSyncData.Size = new Size(146, 24);
            this.btnSyncData.Switch = 0;
            this.btnSyncData.TabIndex = 279;
            this.btnSyncData.Text = "Sync Data";
            this.btnSyncData.UseVisualStyleBackColor = false;
            this.btnSyncData.Visible = false;
            this.btnSyncData.Click += new EventHandler(this.btnSyncData_Clicked);
            // 
            // frmGCIDDataFilter
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 661);
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.panelHeader);
            this.Controls.Add(this.pnlMiddle);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(500, 700);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(500, 700);
            this.Name = "frmGCIDDataFilter";
            this.Text = "GCID Data Sync";
            this.pnlMiddle.ResumeLayout(false);
            this.pnlMiddle.PerformLayout();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.pnlFooter.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
