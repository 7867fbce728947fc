/*
 * Tells the clerk that the chosen series (or the series of the chosen group) was added to the
 * customer's subscriptions; OK closes it.
 */
using System;
using System.Windows.Forms;

namespace QuariRel
{
    public partial class frmAddSeriesConfirm : Form
    {
        public frmAddSeriesConfirm()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
