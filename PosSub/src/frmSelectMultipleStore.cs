/*
 * Declares a store-picker form with one combo box, which exposes the chosen store's name and id
 * through read-only properties.
 */
namespace PosSub;

using System.ComponentModel;
using System.Media;
using System.Windows.Forms;
using CommonShare;
using CustomControls;
using PosSub.Properties;

public class frmSelectMultipleStore : CustomForm
{
    private Label label1;

    private CustomComboBox cbxStore;

    private Container components;

    private string selectedStoreName;

    private int selectedStoreId;

    public string SelectedStoreName { get; }

    public int SelectedStoreID { get; }
}
