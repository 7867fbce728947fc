/*
 * Declares the fields of a Windows Forms user control with a three-page tab control, integer
 * inputs, six ordering radio buttons, check boxes, a tagging-filter text box and a pair of date
 * pickers. The only member that is not a control or component is a Thread reference, which is why
 * System.Threading is imported.
 */
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace PosSub
{
    /// <summary>
    /// Summary description for ctrlInventoryCount.
    /// </summary>
    public class ctrlInventoryCount : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// RefreshThread is internal, so other classes in the assembly can read or replace it; it
        /// is null until assigned, and a Thread runs only after Start is called, which can happen
        /// only once per Thread object.
        /// </summary>
        internal System.Threading.Thread RefreshThread;
        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.GroupBox gb1;
        private System.Windows.Forms.Label Label3;
        private CustomControls.InputBoxInteger _Input_Timer1_Secs;
        private CustomControls.CustomTabControl tabInventoryCount;
        private System.Windows.Forms.TabPage tabInventoryCount_Options;
        private System.Windows.Forms.TabPage tabInventoryCount_EOD;
        private System.Windows.Forms.GroupBox gb_Filter_Ordered;
        private CustomControls.InputBoxInteger _Input_Autocount_Warning;
        /// <summary>
        /// These six RadioButtons are exclusive only among siblings in the same container; when
        /// AutoCheck is on, Windows Forms clears the others automatically as one is checked.
        /// </summary>
        private System.Windows.Forms.RadioButton opOrderAsc;
        private System.Windows.Forms.RadioButton opOrderDesc;
        private System.Windows.Forms.RadioButton opOrderNone;
        private System.Windows.Forms.RadioButton opOrderByPrice;
        private System.Windows.Forms.RadioButton backInStockFirst;
        private System.Windows.Forms.RadioButton opOrderByDate;
        /// <summary>
        /// A ToolTip is a component rather than a control, so it has no place in the layout.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label Label4;
        private System.Windows.Forms.Label Label5;
        private System.Windows.Forms.Label Label8;
        private CustomControls.InputBox Text_TaggingFilter;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panelInventoryCount;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// A CheckBox's Checked starts false unless it is set otherwise.
        /// </summary>
        private System.Windows.Forms.CheckBox Chk_StartTimer;
        private System.Windows.Forms.CheckBox Chk_Beep_After_Scan;
        private System.Windows.Forms.Label Label2;
        private System.Windows.Forms.Label Label9;
        private System.Windows.Forms.Label Label6;
        private System.Windows.Forms.TabPage tabInventoryCount_Filter;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.GroupBox gbDateRange;
        private System.Windows.Forms.Label lblDateFrom;
        private System.Windows.Forms.Label lblDateTo;
        /// <summary>
        /// A DateTimePicker's Value is a DateTime and is never null; the two pickers are separate
        /// controls, each with its own Value.
        /// </summary>
        private System.Windows.Forms.DateTimePicker _cmbDate1;
        private System.Windows.Forms.DateTimePicker _cmbDate2;
        /// <summary>
        /// components is typed as IContainer, the interface used to hold non-visual components such
        /// as toolTip1.
        /// </summary>
        private System.ComponentModel.IContainer components;
    }
}
