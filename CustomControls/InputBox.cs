/* The program's text box; its kinds (InputBoxInteger, InputBoxDecimal, ...) derive from it. */
namespace CustomControls
{
    public class InputBox : System.Windows.Forms.TextBox
    {
    }
}
