/* The program's combo box. */
namespace CustomControls
{
    public class CustomComboBox : System.Windows.Forms.ComboBox
    {
    }
}
