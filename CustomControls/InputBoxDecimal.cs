/* A text box that takes a decimal number: digits, one decimal separator and a leading minus sign. */
using System.Globalization;
using System.Windows.Forms;

namespace CustomControls
{
    public class InputBoxDecimal : InputBox
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string rest = Text.Remove(SelectionStart, SelectionLength);
            e.Handled = !(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)
                || (e.KeyChar.ToString() == sep && !rest.Contains(sep))
                || (e.KeyChar == '-' && SelectionStart == 0 && !rest.Contains("-")));
            base.OnKeyPress(e);
        }
    }
}
