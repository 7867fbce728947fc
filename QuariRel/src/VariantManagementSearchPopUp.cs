/*
 * Provides a fixed-size search window whose grid lists four-column variant rows built in code
 * rather than loaded from a data source. The constructor builds the controls, then fills the grid.
 * Button clicks are wired in InitializeComponent: Find empties the grid, New Search refills it
 * through the same bind method, and Cancel closes the form. The grid's rows are the only state the
 * handlers change, so any later real search should write to dataGridViewVMS the same way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QuariRel
{
    public class VariantManagementSearchPopUp : Form
    {
        public VariantManagementSearchPopUp()
        {
            // Must run first: it creates dataGridViewVMS and its four columns, so binding before
            // it would dereference a null grid.
            InitializeComponent();
            BindVarientManagementSearchGridData();          
        }
        /// <summary>
        /// Rebuilds the grid from the fixed list, so every call leaves exactly 16 rows whatever was
        /// shown before. Each Rows.Add fills cells by column position: description, lookup code,
        /// price, then the value shown under Diamond No. Passing fewer than four values leaves the
        /// trailing cells empty.
        /// </summary>
        public void BindVarientManagementSearchGridData()
        {
            // Clearing first keeps repeated calls from New Search from appending a second copy of
            // the 16 rows.
            dataGridViewVMS.Rows.Clear();
            dataGridViewVMS.Rows.Add("Batman #111 Cvr D Sucide Squad Movie Var", "DCD122959", "$235.00", "JUL121646");
            dataGridViewVMS.Rows.Add("Beta Ray Bill #5 (of 5) Dragotta Var", "DCD192076", "$257.00", "JUL121647");
            dataGridViewVMS.Rows.Add("", "DCD192076", "$257.00", "JUL121647");
            dataGridViewVMS.Rows.Add("Beta Ray Bill #5 (of 5) Dragotta Var", "DCD192076", "$257.00", "JUL121647");
            dataGridViewVMS.Rows.Add("Amazing Spider-Man", "DCD122959", "$235.00", "JUL121646");
            dataGridViewVMS.Rows.Add("Peter Parker, The Spectacular Spider-Man", "DCD122959", "$235.00", "JUL121646");
            dataGridViewVMS.Rows.Add("Web of Spider-Man", "DCD122959", "$235.00", "JUL121647");
            dataGridViewVMS.Rows.Add("Spectacular Spider-Man", "DCD122959", "$235.00", "JUL121686");
            dataGridViewVMS.Rows.Add("Spider-Man", "DCD122959", "$235.00", "JUL121636");
            dataGridViewVMS.Rows.Add("Sensational Spider-Man", "DCD122959", "$235.00", "JUL131646");
            dataGridViewVMS.Rows.Add("Amazing Spider-Man", "DCD122659", "$235.00", "JUL121676");
            dataGridViewVMS.Rows.Add("Peter Parker: Spider-Man", "DCD122229", "$235.00", "JUL321646");
            dataGridViewVMS.Rows.Add("Spectacular Spider-Man Vol 2", "DCD122989", "$235.00", "JUL321646");
            dataGridViewVMS.Rows.Add("Friendly Neighborhood Spider-Man", "DCD142959", "$235.00", "JUL124646");
            dataGridViewVMS.Rows.Add("Marvel Knights: Spider-Man", "DCD122959", "$235.00", "JUL121746");
            dataGridViewVMS.Rows.Add("Sensational Spider-Man Vol 2", "DCD122659", "$235.00", "JUL124646");
        }
        /// <summary>
        /// Bound to the Find button. It removes every row, and nothing refills the grid until New
        /// Search calls the bind method again.
        /// </summary>
        private void ClearDataGridView(object sender, EventArgs e)
        {           
            dataGridViewVMS.Rows.Clear();                      
        }
        private void SelectCalled(object sender, EventArgs e)
        {
 
        }
        private void pictureCalled(object sender, EventArgs e)
        {

        }
        private void stockCheckCalled(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Bound to the Cancel button. It closes through the normal form closing path.
        /// </summary>
        private void CancelPopUp(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Bound to the New Search button. It restores the 16 sample rows after Find has emptied
        /// the grid.
        /// </summary>
        private void NewSearchCalled(object sender, EventArgs e)
        {
            BindVarientManagementSearchGridData();
        }
        /// <summary>
        /// Follows the designer pattern: the components container is disposed only on an explicit
        /// Dispose, not from a finalizer. The base call then disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        private System.Windows.Forms.Label lblVMSSearchFor;
        private System.Windows.Forms.Label lblVMSSearchByCreator;
        private System.Windows.Forms.Label lblVMSSearchInCatalog;
        private System.Windows.Forms.TextBox tbxVMSSearchFor;
        private System.Windows.Forms.TextBox tbxVMSSearchInCatalog;
        private System.Windows.Forms.ComboBox cbVMSSearchByCreator;
        private System.Windows.Forms.GroupBox gbVMSPSearchType;
        private System.Windows.Forms.RadioButton rbSTPhrase;
        private System.Windows.Forms.RadioButton rbSTkeyword;
        private System.Windows.Forms.CheckBox chkVMSShowActive;
        private System.Windows.Forms.ComboBox cbVMSType;
        private System.Windows.Forms.Button btnVMSQuestion;
        private System.Windows.Forms.Panel pnlVMS;
        private System.Windows.Forms.CheckBox chkItemLookup;
        private System.Windows.Forms.CheckBox chkOrdFormNo;
        private System.Windows.Forms.CheckBox chkVMSDescription;
        /// <summary>
        /// AllowUserToAddRows is false, so Rows.Clear leaves no placeholder row and Rows.Count
        /// matches the rows added in code.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridViewVMS;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cbVMSCategory;
        private System.Windows.Forms.ComboBox cbVMSPublishers;
        private System.Windows.Forms.Label lblVMSCategory;
        private System.Windows.Forms.Label lblVMSPublishers;
        private System.Windows.Forms.CheckBox chkVMSUPC;
        private System.Windows.Forms.CheckBox chkVMSEAN;
        private System.Windows.Forms.CheckBox chkVMSSeriesCode;
        private System.Windows.Forms.CheckBox chkVMSNotes;
        private System.Windows.Forms.Button btnVMSFind;
        /// <summary>
        /// The order of these four columns in Columns.AddRange sets which Rows.Add argument fills
        /// each cell. Reordering them shifts every value in the bind method.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewVMSDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewVMSLookupCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewVMSPrice;
        /// <summary>
        /// Holds the fourth Rows.Add value, for example JUL121646 in the first row.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewVMSDiamondNo;
        private System.Windows.Forms.Button btnVMSNewSearch;
        private System.Windows.Forms.Button btnVMSSelect;
        private System.Windows.Forms.Button btnVMSWenbSearch;
        private System.Windows.Forms.Button btnVMSPicture;
        private System.Windows.Forms.Button btnVMSStockCheck;
        private System.Windows.Forms.Button btnVMSCancel;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VariantManagementSearchPopUp));
            this.lblVMSSearchFor = new System.Windows.Forms.Label();
            this.lblVMSSearchByCreator = new System.Windows.Forms.Label();
            this.lblVMSSearchInCatalog = new System.Windows.Forms.Label();
            this.tbxVMSSearchFor = new System.Windows.Forms.TextBox();
            this.tbxVMSSearchInCatalog = new System.Windows.Forms.TextBox();
            this.cbVMSSearchByCreator = new System.Windows.Forms.ComboBox();
            this.gbVMSPSearchType = new System.Windows.Forms.GroupBox();
            this.rbSTPhrase = new System.Windows.Forms.RadioButton();
            this.rbSTkeyword = new System.Windows.Forms.RadioButton();
            this.chkVMSShowActive = new System.Windows.Forms.CheckBox();
            this.cbVMSType = new System.Windows.Forms.ComboBox();
            this.btnVMSQuestion = new System.Windows.Forms.Button();
            this.pnlVMS = new System.Windows.Forms.Panel();
            this.btnVMSCancel = new System.Windows.Forms.Button();
            this.btnVMSNewSearch = new System.Windows.Forms.Button();
            this.btnVMSSelect = new System.Windows.Forms.Button();
            this.btnVMSWenbSearch = new System.Windows.Forms.Button();
            this.btnVMSPicture = new System.Windows.Forms.Button();
            this.btnVMSStockCheck = new System.Windows.Forms.Button();
            this.btnVMSFind = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbVMSCategory = new System.Windows.Forms.ComboBox();
            this.cbVMSPublishers = new System.Windows.Forms.ComboBox();
            this.lblVMSCategory = new System.Windows.Forms.Label();
            this.lblVMSPublishers = new System.Windows.Forms.Label();
            this.chkVMSUPC = new System.Windows.Forms.CheckBox();
            this.chkVMSEAN = new System.Windows.Forms.CheckBox();
            this.chkVMSSeriesCode = new System.Windows.Forms.CheckBox();
            this.chkVMSNotes = new System.Windows.Forms.CheckBox();
            this.chkItemLookup = new System.Windows.Forms.CheckBox();
            this.chkOrdFormNo = new System.Windows.Forms.CheckBox();
            this.chkVMSDescription = new System.Windows.Forms.CheckBox();
            this.dataGridViewVMS = new System.Windows.Forms.DataGridView();
            this.dataGridViewVMSDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewVMSLookupCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewVMSPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewVMSDiamondNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbVMSPSearchType.SuspendLayout();
            this.pnlVMS.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewVMS)).BeginInit();
            this.SuspendLayout();
            // 
            // lblVMSSearchFor
            // 
            this.lblVMSSearchFor.AutoSize = true;
            this.lblVMSSearchFor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVMSSearchFor.Location = new System.Drawing.Point(72, 7);
            this.lblVMSSearchFor.Name = "lblVMSSearchFor";
            this.lblVMSSearchFor.Size = new System.Drawing.Size(73, 13);
            this.lblVMSSearchFor.TabIndex = 0;
            this.lblVMSSearchFor.Text = "Search For:";
            // 
            // lblVMSSearchByCreator
            // 
            this.lblVMSSearchByCreator.AutoSize = true;
            this.lblVMSSearchByCreator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVMSSearchByCreator.Location = new System.Drawing.Point(31, 60);
            this.lblVMSSearchByCreator.Name = "lblVMSSearchByCreator";
            this.lblVMSSearchByCreator.Size = new System.Drawing.Size(114, 13);
            this.lblVMSSearchByCreator.TabIndex = 1;
            this.lblVMSSearchByCreator.Text = "Search By Creator:";
            // 
            // lblVMSSearchInCatalog
            // 
            this.lblVMSSearchInCatalog.AutoSize = true;
            this.lblVMSSearchInCatalog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVMSSearchInCatalog.Location = new System.Drawing.Point(33, 32);
            this.lblVMSSearchInCatalog.Name = "lblVMSSearchInCatalog";
            this.lblVMSSearchInCatalog.Size = new System.Drawing.Size(112, 13);
            this.lblVMSSearchInCatalog.TabIndex = 2;
            this.lblVMSSearchInCatalog.Text = "Search in Catalog:";
            // 
            // tbxVMSSearchFor
            // 
            this.tbxVMSSearchFor.Location = new System.Drawing.Point(152, 7);
            this.tbxVMSSearchFor.Multiline = true;
            this.tbxVMSSearchFor.Name = "tbxVMSSearchFor";
            this.tbxVMSSearchFor.Size = new System.Drawing.Size(546, 20);
            this.tbxVMSSearchFor.TabIndex = 3;
            // 
            // tbxVMSSearchInCatalog
            // 
            this.tbxVMSSearchInCatalog.Location = new System.Drawing.Point(152, 32);
            this.tbxVMSSearchInCatalog.Multiline = true;
            this.tbxVMSSearchInCatalog.Name = "tbxVMSSearchInCatalog";
            this.tbxVMSSearchInCatalog.Size = new System.Drawing.Size(261, 20);
            this.tbxVMSSearchInCatalog.TabIndex = 4;
            // 
            // cbVMSSearchByCreator
            // 
            this.cbVMSSearchByCreator.FormattingEnabled = true;
            this.cbVMSSearchByCreator.Items.AddRange(new object[] {
            "All Creators"});
            this.cbVMSSearchByCreator.Location = new System.Drawing.Point(151, 60);
            this.cbVMSSearchByCreator.Name = "cbVMSSearchByCreator";
            this.cbVMSSearchByCreator.Size = new System.Drawing.Size(271, 21);
            this.cbVMSSearchByCreator.TabIndex = 5;
            this.cbVMSSearchByCreator.Text = "All Creators";
            // 
            // gbVMSPSearchType
            // 
            this.gbVMSPSearchType.Controls.Add(this.rbSTPhrase);
            this.gbVMSPSearchType.Controls.Add(this.rbSTkeyword);
            this.gbVMSPSearchType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbVMSPSearchType.Location = new System.Drawing.Point(603, 30);
            this.gbVMSPSearchType.Name = "gbVMSPSearchType";
            this.gbVMSPSearchType.Size = new System.Drawing.Size(95, 57);
            this.gbVMSPSearchType.TabIndex = 6;
            this.gbVMSPSearchType.TabStop = false;
            this.gbVMSPSearchType.Text = "Search Type";
            // 
            // rbSTPhrase
            // 
            this.rbSTPhrase.AutoSize = true;
            this.rbSTPhrase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSTPhrase.Location = new System.Drawing.Point(8, 39);
            this.rbSTPhrase.Name = "rbSTPhrase";
            this.rbSTPhrase.Size = new System.Drawing.Size(58, 17);
            this.rbSTPhrase.TabIndex = 1;
            this.rbSTPhrase.TabStop = true;
            this.rbSTPhrase.Text = "Phrase";
            this.rbSTPhrase.UseVisualStyleBackColor = true;
            // 
            // rbSTkeyword
            // 
            this.rbSTkeyword.AutoSize = true;
            this.rbSTkeyword.Checked = true;
            this.rbSTkeyword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSTkeyword.Location = new System.Drawing.Point(7, 18);
            this.rbSTkeyword.Name = "rbSTkeyword";
            this.rbSTkeyword.Size = new System.Drawing.Size(66, 17);
            this.rbSTkeyword.TabIndex = 0;
            this.rbSTkeyword.TabStop = true;
            this.rbSTkeyword.Text = "Keyword";
            this.rbSTkeyword.UseVisualStyleBackColor = true;
            // 
            // chkVMSShowActive
            // 
            this.chkVMSShowActive.AutoSize = true;
            this.chkVMSShowActive.Checked = true;
            this.chkVMSShowActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVMSShowActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkVMSShowActive.Location = new System.Drawing.Point(427, 31);
            this.chkVMSShowActive.Name = "chkVMSShowActive";
            this.chkVMSShowActive.Size = new System.Drawing.Size(151, 20);
            this.chkVMSShowActive.TabIndex = 7;
            this.chkVMSShowActive.Text = "Show active only?";
            this.chkVMSShowActive.UseVisualStyleBackColor = true;
            // 
            // cbVMSType
            // 
            this.cbVMSType.FormattingEnabled = true;
            this.cbVMSType.Location = new System.Drawing.Point(428, 61);
            this.cbVMSType.Name = "cbVMSType";
            this.cbVMSType.Size = new System.Drawing.Size(135, 21);
            this.cbVMSType.TabIndex = 8;
            this.cbVMSType.Text = "All Type";
            // 
            // btnVMSQuestion
            // 
            this.btnVMSQuestion.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnVMSQuestion.BackgroundImage")));
            this.btnVMSQuestion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnVMSQuestion.Location = new System.Drawing.Point(569, 58);
            this.btnVMSQuestion.Name = "btnVMSQuestion";
            this.btnVMSQuestion.Size = new System.Drawing.Size(28, 28);
            this.btnVMSQuestion.TabIndex = 9;
            this.btnVMSQuestion.UseVisualStyleBackColor = true;
            // 
            // pnlVMS
            // 
            this.pnlVMS.Controls.Add(this.btnVMSCancel);
            this.pnlVMS.Controls.Add(this.btnVMSNewSearch);
            this.pnlVMS.Controls.Add(this.btnVMSSelect);
            this.pnlVMS.Controls.Add(this.btnVMSWenbSearch);
            this.pnlVMS.Controls.Add(this.btnVMSPicture);
            this.pnlVMS.Controls.Add(this.btnVMSStockCheck);
            this.pnlVMS.Controls.Add(this.btnVMSFind);
            this.pnlVMS.Controls.Add(this.panel1);
            this.pnlVMS.Controls.Add(this.chkVMSUPC);
            this.pnlVMS.Controls.Add(this.chkVMSEAN);
            this.pnlVMS.Controls.Add(this.chkVMSSeriesCode);
            this.pnlVMS.Controls.Add(this.chkVMSNotes);
            this.pnlVMS.Controls.Add(this.chkItemLookup);
            this.pnlVMS.Controls.Add(this.chkOrdFormNo);
            this.pnlVMS.Controls.Add(this.chkVMSDescription);
            this.pnlVMS.Controls.Add(this.dataGridViewVMS);
            this.pnlVMS.Controls.Add(this.tbxVMSSearchFor);
            this.pnlVMS.Controls.Add(this.btnVMSQuestion);
            this.pnlVMS.Controls.Add(this.lblVMSSearchFor);
            this.pnlVMS.Controls.Add(this.cbVMSType);
            this.pnlVMS.Controls.Add(this.lblVMSSearchByCreator);
            this.pnlVMS.Controls.Add(this.chkVMSShowActive);
            this.pnlVMS.Controls.Add(this.lblVMSSearchInCatalog);
            this.pnlVMS.Controls.Add(this.gbVMSPSearchType);
            this.pnlVMS.Controls.Add(this.tbxVMSSearchInCatalog);
            this.pnlVMS.Controls.Add(this.cbVMSSearchByCreator);
            this.pnlVMS.Location = new System.Drawing.Point(2, 4);
            this.pnlVMS.Name = "pnlVMS";
            this.pnlVMS.Size = new System.Drawing.Size(819, 442);
            this.pnlVMS.TabIndex = 10;
            // 
            // btnVMSCancel
            // 
            this.btnVMSCancel.AutoSize = true;
            this.btnVMSCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVMSCancel.Location = new System.Drawing.Point(715, 397);
            this.btnVMSCancel.Name = "btnVMSCancel";
            this.btnVMSCancel.Size = new System.Drawing.Size(93, 37);
            this.btnVMSCancel.TabIndex = 25;
            this.btnVMSCancel.Text = "Cancel";
            this.btnVMSCancel.UseVisualStyleBackColor = true;
            this.btnVMSCancel.Click += new System.EventHandler(this.CancelPopUp);
            // 
            // btnVMSNewSearch
            // 
            this.btnVMSNewSearch.AutoSize = true;
            this.btnVMSNewSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVMSNewSearch.Location = new System.Drawing.Point(715, 58);
            this.btnVMSNewSearch.Name = "btnVMSNewSearch";
            this.btnVMSNewSearch.Size = new System.Drawing.Size(93, 37);
            this.btnVMSNewSearch.TabIndex = 24;
            this.btnVMSNewSearch.Text = "New Search";
            this.btnVMSNewSearch.UseVisualStyleBackColor = true;
            this.btnVMSNewSearch.Click += new System.EventHandler(this.NewSearchCalled);
            // 
            // btnVMSSelect
            // 
            this.btnVMSSelect.AutoSize = true;
            this.btnVMSSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVMSSelect.Location = new System.Drawing.Point(715, 107);
            this.btnVMSSelect.Name = "btnVMSSelect";
            this.btnVMSSelect.Size = new System.Drawing.Size(93, 37);
            this.btnVMSSelect.TabIndex = 23;
            this.btnVMSSelect.Text = "Select";
            this.btnVMSSelect.UseVisualStyleBackColor = true;
            this.btnVMSSelect.Click += new System.EventHandler(this.SelectCalled);
            // 
            // btnVMSWenbSearch
            // 
            this.btnVMSWenbSearch.AutoSize = true;
            this.btnVMSWenbSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVMSWenbSearch.Location = new System.Drawing.Point(715, 153);
            this.btnVMSWenbSearch.Name = "btnVMSWenbSearch";
            this.btnVMSWenbSearch.Size = new System.Drawing.Size(93, 37);
            this.btnVMSWenbSearch.TabIndex = 22;
            this.btnVMSWenbSearch.Text = "Web Search";
            this.btnVMSWenbSearch.UseVisualStyleBackColor = true;
            // 
            // btnVMSPicture
            // 
            this.btnVMSPicture.AutoSize = true;
            this.btnVMSPicture.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVMSPicture.Location = new System.Drawing.Point(715, 275);
            this.btnVMSPicture.Name = "btnVMSPicture";
            this.btnVMSPicture.Size = new System.Drawing.Size(93, 37);
            this.btnVMSPicture.TabIndex = 21;
            this.btnVMSPicture.Text = "Picture";
            this.btnVMSPicture.UseVisualStyleBackColor = true;
            this.btnVMSPicture.Click += new System.EventHandler(this.pictureCalled);
            // 
            // btnVMSStockCheck
            // 
            this.btnVMSStockCheck.AutoSize = true;
            this.btnVMSStockCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVMSStockCheck.Location = new System.Drawing.Point(715, 330);
            this.btnVMSStockCheck.Name = "btnVMSStockCheck";
            this.btnVMSStockCheck.Size = new System.Drawing.Size(93, 37);
            this.btnVMSStockCheck.TabIndex = 20;
            this.btnVMSStockCheck.Text = "Stock Check";
            this.btnVMSStockCheck.UseVisualStyleBackColor = true;
            this.btnVMSStockCheck.Click += new System.EventHandler(this.stockCheckCalled);
            // 
            // btnVMSFind
            // 
            this.btnVMSFind.AutoSize = true;
            this.btnVMSFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVMSFind.Location = new System.Drawing.Point(715, 8);
            this.btnVMSFind.Name = "btnVMSFind";
            this.btnVMSFind.Size = new System.Drawing.Size(93, 37);
            this.btnVMSFind.TabIndex = 19;
            this.btnVMSFind.Text = "Find";
            this.btnVMSFind.UseVisualStyleBackColor = true;
            this.btnVMSFind.Click += new System.EventHandler(this.ClearDataGridView);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbVMSCategory);
            this.panel1.Controls.Add(this.cbVMSPublishers);
            this.panel1.Controls.Add(this.lblVMSCategory);
            this.panel1.Controls.Add(this.lblVMSPublishers);
            this.panel1.Location = new System.Drawing.Point(94, 373);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(604, 61);
            this.panel1.TabIndex = 18;
            // 
            // cbVMSCategory
            // 
            this.cbVMSCategory.FormattingEnabled = true;
            this.cbVMSCategory.Location = new System.Drawing.Point(287, 25);
            this.cbVMSCategory.Name = "cbVMSCategory";
            this.cbVMSCategory.Size = new System.Drawing.Size(235, 21);
            this.cbVMSCategory.TabIndex = 3;
            this.cbVMSCategory.Text = "All Categories";
            // 
            // cbVMSPublishers
            // 
            this.cbVMSPublishers.FormattingEnabled = true;
            this.cbVMSPublishers.Location = new System.Drawing.Point(6, 26);
            this.cbVMSPublishers.Name = "cbVMSPublishers";
            this.cbVMSPublishers.Size = new System.Drawing.Size(275, 21);
            this.cbVMSPublishers.TabIndex = 2;
            this.cbVMSPublishers.Text = "All Publishers";
            // 
            // lblVMSCategory
            // 
            this.lblVMSCategory.AutoSize = true;
            this.lblVMSCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVMSCategory.Location = new System.Drawing.Point(284, 9);
            this.lblVMSCategory.Name = "lblVMSCategory";
            this.lblVMSCategory.Size = new System.Drawing.Size(61, 13);
            this.lblVMSCategory.TabIndex = 1;
            this.lblVMSCategory.Text = "Category:";
            // 
            // lblVMSPublishers
            // 
            this.lblVMSPublishers.AutoSize = true;
            this.lblVMSPublishers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVMSPublishers.Location = new System.Drawing.Point(3, 9);
            this.lblVMSPublishers.Name = "lblVMSPublishers";
            this.lblVMSPublishers.Size = new System.Drawing.Size(69, 13);
            this.lblVMSPublishers.TabIndex = 0;
            this.lblVMSPublishers.Text = "Publishers:";
            // 
            // chkVMSUPC
            // 
            this.chkVMSUPC.AutoSize = true;
            this.chkVMSUPC.Checked = true;
            this.chkVMSUPC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVMSUPC.Location = new System.Drawing.Point(3, 257);
            this.chkVMSUPC.Name = "chkVMSUPC";
            this.chkVMSUPC.Size = new System.Drawing.Size(48, 17);
            this.chkVMSUPC.TabIndex = 17;
            this.chkVMSUPC.Text = "UPC";
            this.chkVMSUPC.UseVisualStyleBackColor = true;
            // 
            // chkVMSEAN
            // 
            this.chkVMSEAN.AutoSize = true;
            this.chkVMSEAN.Checked = true;
            this.chkVMSEAN.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVMSEAN.Location = new System.Drawing.Point(3, 234);
            this.chkVMSEAN.Name = "chkVMSEAN";
            this.chkVMSEAN.Size = new System.Drawing.Size(48, 17);
            this.chkVMSEAN.TabIndex = 16;
            this.chkVMSEAN.Text = "EAN";
            this.chkVMSEAN.UseVisualStyleBackColor = true;
            // 
            // chkVMSSeriesCode
            // 
            this.chkVMSSeriesCode.AutoSize = true;
            this.chkVMSSeriesCode.Location = new System.Drawing.Point(3, 211);
            this.chkVMSSeriesCode.Name = "chkVMSSeriesCode";
            this.chkVMSSeriesCode.Size = new System.Drawing.Size(83, 17);
            this.chkVMSSeriesCode.TabIndex = 15;
            this.chkVMSSeriesCode.Text = "Series Code";
            this.chkVMSSeriesCode.UseVisualStyleBackColor = true;
            // 
            // chkVMSNotes
            // 
            this.chkVMSNotes.AutoSize = true;
            this.chkVMSNotes.Location = new System.Drawing.Point(3, 188);
            this.chkVMSNotes.Name = "chkVMSNotes";
            this.chkVMSNotes.Size = new System.Drawing.Size(54, 17);
            this.chkVMSNotes.TabIndex = 14;
            this.chkVMSNotes.Text = "Notes";
            this.chkVMSNotes.UseVisualStyleBackColor = true;
            // 
            // chkItemLookup
            // 
            this.chkItemLookup.AutoSize = true;
            this.chkItemLookup.Checked = true;
            this.chkItemLookup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkItemLookup.Location = new System.Drawing.Point(3, 164);
            this.chkItemLookup.Name = "chkItemLookup";
            this.chkItemLookup.Size = new System.Drawing.Size(85, 17);
            this.chkItemLookup.TabIndex = 13;
            this.chkItemLookup.Text = "Item Lookup";
            this.chkItemLookup.UseVisualStyleBackColor = true;
            // 
            // chkOrdFormNo
            // 
            this.chkOrdFormNo.AutoSize = true;
            this.chkOrdFormNo.Checked = true;
            this.chkOrdFormNo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOrdFormNo.Location = new System.Drawing.Point(3, 141);
            this.chkOrdFormNo.Name = "chkOrdFormNo";
            this.chkOrdFormNo.Size = new System.Drawing.Size(86, 17);
            this.chkOrdFormNo.TabIndex = 12;
            this.chkOrdFormNo.Text = "Ord Form No";
            this.chkOrdFormNo.UseVisualStyleBackColor = true;
            // 
            // chkVMSDescription
            // 
            this.chkVMSDescription.AutoSize = true;
            this.chkVMSDescription.Checked = true;
            this.chkVMSDescription.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVMSDescription.Location = new System.Drawing.Point(3, 118);
            this.chkVMSDescription.Name = "chkVMSDescription";
            this.chkVMSDescription.Size = new System.Drawing.Size(79, 17);
            this.chkVMSDescription.TabIndex = 11;
            this.chkVMSDescription.Text = "Description";
            this.chkVMSDescription.UseVisualStyleBackColor = true;
            // 
            // dataGridViewVMS
            // 
            this.dataGridViewVMS.AllowUserToAddRows = false;
            this.dataGridViewVMS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewVMS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewVMSDescription,
            this.dataGridViewVMSLookupCode,
            this.dataGridViewVMSPrice,
            this.dataGridViewVMSDiamondNo});
            this.dataGridViewVMS.Location = new System.Drawing.Point(94, 97);
            this.dataGridViewVMS.MultiSelect = false;
            this.dataGridViewVMS.Name = "dataGridViewVMS";
            this.dataGridViewVMS.RowHeadersVisible = false;
            this.dataGridViewVMS.Size = new System.Drawing.Size(604, 270);
            this.dataGridViewVMS.TabIndex = 10;
            // 
            // dataGridViewVMSDescription
            // 
            this.dataGridViewVMSDescription.Frozen = true;
            this.dataGridViewVMSDescription.HeaderText = "Description";
            this.dataGridViewVMSDescription.Name = "dataGridViewVMSDescription";
            this.dataGridViewVMSDescription.ReadOnly = true;
            this.dataGridViewVMSDescription.Width = 300;
            // 
            // dataGridViewVMSLookupCode
            // 
            this.dataGridViewVMSLookupCode.Frozen = true;
            this.dataGridViewVMSLookupCode.HeaderText = "Lookup Code";
            this.dataGridViewVMSLookupCode.Name = "dataGridViewVMSLookupCode";
            this.dataGridViewVMSLookupCode.ReadOnly = true;
            // 
            // dataGridViewVMSPrice
            // 
            this.dataGridViewVMSPrice.Frozen = true;
            this.dataGridViewVMSPrice.HeaderText = "Price";
            this.dataGridViewVMSPrice.Name = "dataGridViewVMSPrice";
            this.dataGridViewVMSPrice.ReadOnly = true;
            // 
            // dataGridViewVMSDiamondNo
            // 
            this.dataGridViewVMSDiamondNo.Frozen = true;
            this.dataGridViewVMSDiamondNo.HeaderText = "Diamond No";
            this.dataGridViewVMSDiamondNo.Name = "dataGridViewVMSDiamondNo";
            this.dataGridViewVMSDiamondNo.ReadOnly = true;
            // 
            // VariantManagementSearchPopUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 450);
            this.Controls.Add(this.pnlVMS);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(838, 489);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(838, 489);
            this.Name = "VariantManagementSearchPopUp";
            this.Text = "Search";
            this.gbVMSPSearchType.ResumeLayout(false);
            this.gbVMSPSearchType.PerformLayout();
            this.pnlVMS.ResumeLayout(false);
            this.pnlVMS.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewVMS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
