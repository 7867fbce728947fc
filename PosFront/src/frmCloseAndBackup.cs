/*
 * Holds the controls of the close-and-backup dialog, with two labels, two check boxes and two
 * buttons, plus a static counter shared by every instance.
 */
namespace POSFront {
    public class frmCloseAndBackup : CustomControls.CustomIconForm {
        private static int counter;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label2;
    }
}
