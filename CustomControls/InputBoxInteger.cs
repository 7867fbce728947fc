/* A text box that takes a whole number: digits and a leading minus sign. */
using System.Windows.Forms;

namespace CustomControls
{
    public class InputBoxInteger : InputBox
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            e.Handled = !(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)
                || (e.KeyChar == '-' && SelectionStart == 0 && !Text.Remove(0, SelectionLength).Contains("-")));
            base.OnKeyPress(e);
        }
    }
}
