/*
 * Declares a form whose fields hold two labels, one checkbox and a component container.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace PosFront
{
	public class frmPointOfSaleDisclaimer : Form
	{
		private IContainer components = null;

		private Label label1;

		private Label label2;

		private CheckBox chkAcceptDisclaimer;
	}
}
