/*
 * Declares a vendor contacts form derived from CustomControls.CustomForm whose only field is its
 * components container.
 */
using System.Windows.Forms;
using System.Data.Common;

using CustomControls;
using CommonShare;
using PosFront;

namespace PosSub
{
    /// <summary>
    /// Summary description for frmVendorContacts.
    /// </summary>
    public class frmVendorContacts : CustomControls.CustomForm
    {
        private System.ComponentModel.IContainer components;
    }
}
