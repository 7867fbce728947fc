/* The print preview of an invoice. */
namespace CustomControls
{
    public class ctrlPrintPreviewDialog : System.Windows.Forms.PrintPreviewDialog
    {
    }
}
