/*
 * Declares the fields of a Windows Forms user control built from panels, group boxes, a tab
 * control with preview and option pages, a tree view, check boxes, combo boxes and text inputs.
 * Apart from the controls and their components container, its only state is the attr_setup string.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace PosSub
{
    public class ctrlAttributeSetup : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// attr_setup is set to null explicitly, which is also its default value.
        /// </summary>
        private string attr_setup = null;
        /// <summary>
        /// components is typed as IContainer, the interface Windows Forms uses to hold non-visual
        /// components such as the ImageList and ToolTip declared below.
        /// </summary>
        private IContainer components;
        private Panel panel1;
        private Label label1;
        private CustomControls.CustomComboBox cmbAttributes;
        private Panel panel3;
        private Panel panel6;
        /// <summary>
        /// An ImageList holds a set of images of one size, which controls such as a TreeView or
        /// TabControl can refer to by index.
        /// </summary>
        private ImageList imageList1;
        private Panel pnlOptions;
        private Panel panel4;
        private Panel panel5;
        private Label label8;
        private Label label9;
        private CustomControls.InputBox txtOptionName;
        private CheckBox chkPriceNoMatch;
        private CustomControls.CustomComboBox cmbNoMatchPrice;
        private CheckBox chkStockNoMatch;
        private CheckBox chkWeightNoMatch;
        private CheckBox chkAllowEmpty;
        private GroupBox groupPreview;
        private CustomControls.CustomTabControl tabPage;
        private TabPage tabPreview;
        private TabPage tabOption;
        private Panel panel10;
        private CustomControls.InputBox txtOptionText;
        private CustomControls.InputBox txtValues;
        private Label label12;
        private Label label13;
        private Panel panel17;
        private Panel panel14;
        /// <summary>
        /// A Splitter lets the user resize, at run time, the docked control next to it.
        /// </summary>
        private Splitter splitter1;
        /// <summary>
        /// A TableLayoutPanel places its children in a grid of rows and columns rather than by
        /// docking.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel12;
        private Panel panel13;
        private Panel panel15;
        private Panel panel16;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Panel panel18;
        private TreeView textTreeView;
        private CustomControls.InputBox txtStatus;
        private Label label17;
        private CustomControls.InputBox txtText;
        private Label label19;
        private CheckBox chkHasStockError;
        private CheckBox chkPriceError;
        /// <summary>
        /// A ToolTip is a component rather than a control; it shows text only for controls it has
        /// been given text for.
        /// </summary>
        private ToolTip toolTip1;
        private CheckBox chkIgnorePriceMatrix;
        private Panel panelWeight;
        private CheckBox chkAllowNegPrice;
    }
}
