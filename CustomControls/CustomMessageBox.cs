/*
 * The program's message box, captioned with the product name when no caption is given.
 */
using System.Windows.Forms;

namespace CustomControls
{
    public static class CustomMessageBox
    {
        public static DialogResult Show(string text)
        {
            return Show(text, Defaults.ProductShortName, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
    }
}
