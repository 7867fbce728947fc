/*
 * Declares the controls and flags of a CustomForm-derived form for printing item labels. It groups
 * source, format, option and item settings in group boxes. Items are entered through a public
 * ctrlAddCodeItem control. It has size and orientation combo boxes, integer inputs for font size,
 * label dimensions and start label, and move buttons for reordering entries. Two boolean fields,
 * one public and one private, both start false and mark whether the form works on serial numbers.
 * Each item added is queued in ltvLabelItems as a label row with its description and price.
 */
using System.Windows;
using System.Drawing.Printing;

namespace PosFront
{
	public class frmPrintLabels : CustomControls.CustomForm
	{
		private CustomControls.CustomButton btnPrintFromFile;
		private System.Windows.Forms.GroupBox gbxSource;
		private CustomControls.CustomColumnHeader columnHeader1;
		private CustomControls.CustomColumnHeader columnHeader2;
		private CustomControls.CustomColumnHeader columnHeader3;
		private CustomControls.CustomColumnHeader columnHeader5;
		private CustomControls.CustomColumnHeader columnHeader6;
		private CustomControls.CustomButton btnPrintPreviewEvo;
		private System.Windows.Forms.Label lblNetworkPrinter;
		private System.Windows.Forms.Label lblFile;
		private CustomControls.CustomButton btnBrowse;
		private System.Windows.Forms.GroupBox gbxFormat;
		private CustomControls.CustomButton btnPreview;
		private CustomControls.CustomColumnHeader columnHeader4;
		private CustomControls.CustomButton btn_QrCode;
		private CustomControls.CustomComboBox cbxSize;
		private CustomControls.CustomComboBox cbxOrientation;
		private System.Windows.Forms.GroupBox gbxItems;
		/// <summary>
		/// Public, so code outside the form can reach the item entry control directly.
		/// </summary>
		public ctrlAddCodeItem ctrlAddItem;
		private System.Windows.Forms.Panel pnlLabel;
		private System.Windows.Forms.CheckBox cbxShowCustomText;
		private CustomControls.InputBoxInteger txtItemFontSize;
		private CustomControls.InputBoxInteger txtSizeLength;
		private CustomControls.InputBoxInteger txtSizeWidth;
		private System.Windows.Forms.Label lblItemFontSize;
		private System.Windows.Forms.Label lblPager5;
		private System.Windows.Forms.Label lblSizeWidth;
		private CustomControls.InputBoxInteger txtStartLabel;
		private System.Windows.Forms.Label lblStartLabel;
		private System.Windows.Forms.Label lblPager4;
		private System.Windows.Forms.Label lblPager3;
		/// <summary>
		/// Public and false by default, so a caller can set it on the instance after construction
		/// to turn on the serial-number path.
		/// </summary>
		public bool isForSerialNumber = false;
		/// <summary>
		/// Private partner of isForSerialNumber, also starting false. Only code inside the form can
		/// set it.
		/// </summary>
		private bool memInitForSerialNumber = false;
		private System.Windows.Forms.GroupBox gbxOption;
		private CustomControls.CustomButton btnGenerate;
		private System.Windows.Forms.CheckBox chkName;
		private CustomControls.CustomButton btnTop;
		private CustomControls.CustomButton btnUp;
		private CustomControls.CustomButton btnDown;
		private CustomControls.CustomButton btnBottom;
		/// <summary>
		/// The ToolTip shows hint text for the controls it is attached to.
		/// </summary>
		private System.Windows.Forms.ToolTip tipTopMost;
		private CustomControls.CustomButton btnSampleLabels;
		/// <summary>
		/// Has no initializer, unlike the same field in several other forms here. As a reference
		/// field it still starts null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Three plain Panel containers used for layout.
		/// </summary>
		private System.Windows.Forms.Panel panel;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		public CustomControls.CustomListView ltvLabelItems;

		/// <summary>
		/// Opens with one label of the sku queued when one is given.
		/// </summary>
		public frmPrintLabels(string sku, bool forSerialNumber)
		{
			InitializeComponent();
			isForSerialNumber = memInitForSerialNumber = forSerialNumber;
			if (!string.IsNullOrEmpty(sku))
			{
				ctrlAddItem.Sku = sku;
				ctrlAddItem.cbtAddItem_Click(this, null);
			}
		}

		/// <summary>
		/// The number of copies the next label added gets.
		/// </summary>
		public void AddLableQty(int qty)
		{
			ctrlAddItem.nudItemCopies.Value = qty;
		}

		// Queues a label: the sku with its description and price, the serial number and copies.
		private void ctrlAddItem_AddItem(string sku, decimal qty, string discountRuleGuid, string serialNumber)
		{
			string description = "", price = "";
			using (CustomControls.SQLCtrl sql = new CustomControls.SQLCtrl())
			{
				sql.AddParam(sku, "@Sku", System.Data.SqlDbType.NVarChar);
				sql.AddParam(CustomControls.Stores.StoreID, "@StoreID", System.Data.SqlDbType.Int);
				sql.AddParam(System.DBNull.Value, "@TransactionGUID", System.Data.SqlDbType.UniqueIdentifier);
				sql.AddParam(CustomControls.Stores.WebStoreID, "@WebStoreID", System.Data.SqlDbType.Int);
				sql.RunProc("GetSku_BySku");
				if (sql.sqlReader.Read())
				{
					description = sql.sqlReader["Description"].ToString();
					price = CustomControls.HelperMethods.ConvertToMoneyString(sql.sqlReader["CurrentPrice"]);
				}
			}
			ltvLabelItems.Items.Add(new System.Windows.Forms.ListViewItem(new[] { sku, description, price, serialNumber ?? "", qty.ToString("0") }));
		}

		private void InitializeComponent()
		{
			this.gbxItems = new System.Windows.Forms.GroupBox();
			this.ltvLabelItems = new CustomControls.CustomListView();
			this.columnHeader1 = new CustomControls.CustomColumnHeader();
			this.columnHeader2 = new CustomControls.CustomColumnHeader();
			this.columnHeader3 = new CustomControls.CustomColumnHeader();
			this.columnHeader4 = new CustomControls.CustomColumnHeader();
			this.columnHeader5 = new CustomControls.CustomColumnHeader();
			this.ctrlAddItem = new ctrlAddCodeItem();
			this.gbxItems.SuspendLayout();
			this.SuspendLayout();
			this.columnHeader1.Text = "Sku";
			this.columnHeader1.Width = 120;
			this.columnHeader2.Text = "Description";
			this.columnHeader2.Width = 260;
			this.columnHeader3.Text = "Price";
			this.columnHeader3.Width = 80;
			this.columnHeader4.Text = "Serial Number";
			this.columnHeader4.Width = 110;
			this.columnHeader5.Text = "Copies";
			this.columnHeader5.Width = 60;
			this.ltvLabelItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4, this.columnHeader5 });
			this.ltvLabelItems.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ltvLabelItems.FullRowSelect = true;
			this.ltvLabelItems.Name = "ltvLabelItems";
			this.ltvLabelItems.View = System.Windows.Forms.View.Details;
			this.ctrlAddItem.Dock = System.Windows.Forms.DockStyle.Top;
			this.ctrlAddItem.Name = "ctrlAddItem";
			this.ctrlAddItem.AddItem += new ctrlAddCodeItem.AddItemEventHandler(this.ctrlAddItem_AddItem);
			this.gbxItems.Controls.Add(this.ltvLabelItems);
			this.gbxItems.Controls.Add(this.ctrlAddItem);
			this.gbxItems.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbxItems.Name = "gbxItems";
			this.gbxItems.Text = "Items";
			this.ClientSize = new System.Drawing.Size(680, 420);
			this.Controls.Add(this.gbxItems);
			this.Name = "frmPrintLabels";
			this.Text = "Print Labels";
			this.gbxItems.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
