/* A popup window that the configuration screen holds. */
namespace CustomControls
{
    public class frmPopup : CustomForm
    {
    }
}
