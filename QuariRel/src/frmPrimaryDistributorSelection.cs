/*
 * Shows one grid row per entry of the "Seasons" query view and lets staff pick a vendor per row in
 * a combo column filled from the "Vendor" view. Each pick is written through
 * db_UpdatePrimaryDistributor. Load fills the grid once. Save walks every row, sends only the rows
 * with a vendor chosen, then closes the form whatever the outcome.
 */
using CommonShare;
using CustomControls;
using QuariRel.Shared;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QuariRel
{
    public class frmPrimaryDistributorSelection : Form
    {
        public frmPrimaryDistributorSelection()
        {
            InitializeComponent();
        }

		private void frmPrimaryDistributorSelection_Load(object sender, EventArgs e)
		{
			LoadData();
		}

		private void LoadData()
        {
            // Unbinding first lets the row collection be cleared, since the rows of a bound grid
            // cannot be cleared directly.
            dgvPrimaryDistributorSelection.DataSource = null;
            DataGridViewRowCollection rows = dgvPrimaryDistributorSelection.Rows;
            rows.Clear();
            List<QuariRel.Shared.RestHelperEntity.CommonComboBoxClass> allSeasons = Utils.LoadStringData("Seasons");
            List<QuariRel.Shared.RestHelperEntity.CommonComboBoxClass> vendor = Utils.LoadStringData("Vendor");
            
            DataGridViewComboBoxColumn dataGridViewComboBoxColumn = (DataGridViewComboBoxColumn)dgvPrimaryDistributorSelection.Columns["clmPreferredDistributor"];
            // The combo cell stores the vendor's Key and shows its Value, so the Key is what Save
            // later sends as @VendorId.
            dataGridViewComboBoxColumn.DisplayMember = "Value";
            dataGridViewComboBoxColumn.ValueMember = "Key";
            dataGridViewComboBoxColumn.DataSource = vendor;
            var allSeawsonToPrimaryDistributor =
                    from s in allSeasons
                    orderby s.Value
                    select new
                    {
                        // These property names match the columns' DataPropertyName, which is how
                        // binding places them. Nothing supplies clmPreferredDistributor, so every
                        // pick starts empty.
                        clmManufacturerId = s.Key,
                        clmManufacturerPublisher = s.Value
                    };
            dgvPrimaryDistributorSelection.DataSource = allSeawsonToPrimaryDistributor.ToList();
        }

		private void btnSave_Click(object sender, EventArgs e)
        {
            Exception saveError = null;
            try
            {
                frmRunning.show("Loading", "Saving primary distributor for selected manufacturer...");
                foreach (DataGridViewRow dataGridViewRow in dgvPrimaryDistributorSelection.Rows)
                {
                    // Rows left blank are skipped, and no procedure call is made for them.
                    if (dataGridViewRow.Cells["clmPreferredDistributor"].Value != null)
                    {
                        // Each row gets its own SQLCtrl, which is disposed at the end of the using
                        // block.
                        using (SQLCtrl sqlctrl = new SQLCtrl(false, false, 1m))
                        {
                            sqlctrl.Parameters.Clear();
                            sqlctrl.AddParam(dataGridViewRow.Cells["clmManufacturerId"].Value, "@SeasonId", SqlDbType.Int);
                            sqlctrl.AddParam(dataGridViewRow.Cells["clmPreferredDistributor"].Value, "@VendorId", SqlDbType.Int);
                            sqlctrl.RunProc("db_UpdatePrimaryDistributor");
                            sqlctrl.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure ends the loop at that row. Rows already sent stay written, and the
                // error is logged and then shown once the progress window is closed.
                HelperMethods.addActionLog("frmPrimaryDistributorSelection btnSave_Click Error: " + ex.Message);
                saveError = ex;
            }
            // This sits outside the try, so the progress window and the form close even after an
            // error.
            frmRunning.close();
            if (saveError != null)
                CustomMessageBox.Show("Not all primary distributor selections were saved: " + saveError.Message, "Primary Distributor Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Close();
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPrimaryDistributorSelection));
			dgvPrimaryDistributorSelection = new DataGridView();
			clmManufacturerId = new DataGridViewTextBoxColumn();
			clmManufacturerPublisher = new DataGridViewTextBoxColumn();
			clmPreferredDistributor = new DataGridViewComboBoxColumn();
			btnSave = new CustomButton();
			((ISupportInitialize)dgvPrimaryDistributorSelection).BeginInit();
			SuspendLayout();
			dgvPrimaryDistributorSelection.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgvPrimaryDistributorSelection.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvPrimaryDistributorSelection.Columns.AddRange(new DataGridViewColumn[]
			{
				clmManufacturerId,
				clmManufacturerPublisher,
				clmPreferredDistributor
			});

			dgvPrimaryDistributorSelection.Location = new System.Drawing.Point(3, 2);
			dgvPrimaryDistributorSelection.Name = "dgvPrimaryDistributorSelection";
			dgvPrimaryDistributorSelection.Size = new System.Drawing.Size(647, 413);
			dgvPrimaryDistributorSelection.TabIndex = 0;
			clmManufacturerId.DataPropertyName = "clmManufacturerId";
			clmManufacturerId.HeaderText = "ManufacturerId";
			clmManufacturerId.Name = "clmManufacturerId";
			clmManufacturerId.Visible = false;
			clmManufacturerPublisher.DataPropertyName = "clmManufacturerPublisher";
			clmManufacturerPublisher.HeaderText = "Manufacturer/Publisher";
			clmManufacturerPublisher.Name = "clmManufacturerPublisher";
			clmManufacturerPublisher.ToolTipText = "Manufacturer/Publisher";
			clmPreferredDistributor.DataPropertyName = "clmPreferredDistributor";
			clmPreferredDistributor.HeaderText = "Preferred Distributor";
			clmPreferredDistributor.Name = "clmPreferredDistributor";
			clmPreferredDistributor.ToolTipText = "Preferred Distributor";

			btnSave.BackColor = Color.LightGreen;
			btnSave.BackgroundImage = (Image)resources.GetObject("btnSave.BackgroundImage");
			btnSave.BackgroundImageLayout = ImageLayout.Stretch;
			btnSave.Location = new System.Drawing.Point(573, 421);
			btnSave.Name = "btnSave";
			btnSave.PermissionCode = "";
			btnSave.QuickClick = false;
			btnSave.RightToLeft = RightToLeft.Yes;
			btnSave.Size = new System.Drawing.Size(77, 24);
			btnSave.Switch = 0;
			btnSave.TabIndex = 278;
			btnSave.Text = "Save";
			btnSave.Click += new EventHandler(btnSave_Click);
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(658, 450);
			Controls.Add(btnSave);
			Controls.Add(dgvPrimaryDistributorSelection);
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmPrimaryDistributorSelection";
			Text = "Primary Distributor Selection";
			Load += new EventHandler(frmPrimaryDistributorSelection_Load);
			((ISupportInitialize)dgvPrimaryDistributorSelection).EndInit();
			ResumeLayout(false);
		}

		private IContainer components = null;

		private DataGridView dgvPrimaryDistributorSelection;

		private DataGridViewTextBoxColumn clmManufacturerId;

		private DataGridViewTextBoxColumn clmManufacturerPublisher;

		private DataGridViewComboBoxColumn clmPreferredDistributor;

		private CustomButton btnSave;
	}
}
