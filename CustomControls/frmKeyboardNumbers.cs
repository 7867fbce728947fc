/* An on-screen number keyboard window that a lookup form keeps a reference to. */
namespace CustomControls
{
    public class frmKeyboardNumbers : CustomForm
    {
    }
}
