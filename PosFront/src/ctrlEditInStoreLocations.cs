/*
 * Lays out a two-level in-store location editor with add, edit, delete and move up/down buttons, a
 * list of locations and descriptions, a settings-location combo box and a screen-profile chooser.
 * A chosen location is reported through LocationSelected, which passes a parent Control along with
 * the location string.
 */
namespace PosFront
{
    using CommonShare;
    using CustomControls;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;

    public class ctrlEditInStoreLocations : UserControl
    {
        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public event LocationSelectedEventHandler LocationSelected;

        private string _location;
        private string _filter;
        /// <summary>
        /// _locationLevel and _selectedRow are ints that start at 0, and _location and _filter
        /// start null until code sets them.
        /// </summary>
        private int _locationLevel;
        private int _selectedRow;
        private IContainer components;
        private Panel panel1;
        private CustomPanel pnlResult;
        private Splitter splitter1;
        private Panel panel2;
        private CustomColumnHeader colLocation;
        private CustomColumnHeader colDescription;
        private Panel panel3;
        private Label lblLevel1;
        private Label lblLevel2;
        private CustomButton btnAdd;
        private CustomButton btnEdit;
        private CustomButton btnDelete;
        private CustomButton btnUp;
        private CustomButton btnDown;
        private Panel panel4;
        private CustomButton btnClose;
        private GroupBox grbSelect;
        public CustomButton btnSelect;
        public CustomComboBox txtSettingsLocation;
        private GroupBox grbScreenProfile;
        private CustomButton btnStorelessItems;
        private CustomComboBox cmbScreenProfile;
        private CheckBox chkQueryImageInfo;
        private Label label1;
        private Label label2;
        private Label label3;

        public delegate void LocationSelectedEventHandler(Control parent, string location);
    }
}
