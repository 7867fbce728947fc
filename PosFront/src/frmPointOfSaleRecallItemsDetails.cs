/*
 * The item lines of the transaction selected in a transaction list (SourcelistView; the Tag of each
 * row holds its Rowguid at index 4): line, Sku, description, quantity, price and amount.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CustomControls;

namespace PosFront
{
    public partial class frmPointOfSaleRecallItemsDetails
    {
        private CustomListView ltvItems;

        public frmPointOfSaleRecallItemsDetails()
        {
            InitializeComponent();
        }

        public CustomListView SourcelistView
        {
            set
            {
                // Clearing first means that a null source, or one with no selected row, leaves the
                // list empty instead of still showing an earlier transaction's lines.
                ltvItems.Items.Clear();
                if (value?.SelectedItem == null)
                    return;
                // The Tag must be a string array with at least five entries, or this throws.
                // Amount is Qty times Price, so Qty 2.5 and Price 4 give 10. Qty prints with at
                // most two decimals, so 2.500 shows as "2.5".
                foreach (DataRow line in HelperMethods.getTransactionLines(((string[])value.SelectedItem.Tag)[4]).Rows)
                    ltvItems.Items.Add(new ListViewItem(new[] { line["LineNumber"].ToString(), line["Sku"].ToString(), line["Description"].ToString(),
                        line["Qty"].ConvertToDecimal().ToString("0.##"), HelperMethods.ConvertToMoneyStringLTV(line["Price"]),
                        HelperMethods.ConvertToMoneyStringLTV(line["Qty"].ConvertToDecimal() * line["Price"].ConvertToDecimal()) }));
            }
        }

        /// <summary>
        /// btnOK is both AcceptButton and CancelButton, so Enter and Escape each close the form
        /// with DialogResult.OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.ltvItems = new CustomListView();
            this.LineNumber = new CustomColumnHeader();
            this.Sku = new CustomColumnHeader();
            this.Description = new CustomColumnHeader();
            this.Qty = new CustomColumnHeader();
            this.Price = new CustomColumnHeader();
            this.ExtPrice = new CustomColumnHeader();
            this.pnlLines = new Panel();
            this.btnOK = new CustomButton();
            this.pnlLines.SuspendLayout();
            this.SuspendLayout();
            this.LineNumber.Text = "Line";
            this.LineNumber.Width = 45;
            this.Sku.Text = "Sku";
            this.Sku.Width = 120;
            this.Description.Text = "Description";
            this.Description.Width = 280;
            this.Qty.Text = "Qty";
            this.Qty.TextAlign = HorizontalAlignment.Right;
            this.Price.Text = "Price";
            this.Price.TextAlign = HorizontalAlignment.Right;
            this.ExtPrice.Text = "Amount";
            this.ExtPrice.TextAlign = HorizontalAlignment.Right;
            this.ltvItems.Columns.AddRange(new ColumnHeader[] { this.LineNumber, this.Sku, this.Description, this.Qty, this.Price, this.ExtPrice });
            this.ltvItems.Dock = DockStyle.Fill;
            this.ltvItems.FullRowSelect = true;
            this.ltvItems.Name = "ltvItems";
            this.ltvItems.View = View.Details;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(8, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.Text = "OK";
            this.pnlLines.Controls.Add(this.btnOK);
            this.pnlLines.Dock = DockStyle.Bottom;
            this.pnlLines.Height = 44;
            this.pnlLines.Name = "pnlLines";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(760, 400);
            this.Controls.Add(this.ltvItems);
            this.Controls.Add(this.pnlLines);
            this.Name = "frmPointOfSaleRecallItemsDetails";
            this.Text = "Item Details";
            this.pnlLines.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
