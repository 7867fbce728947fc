/*
 * More of Program: the save-dialog event of a browser (VirtualUI) session, which writes the name
 * of the file saved to the action log.
 */
using CustomControls;
using Cybele.Thinfinity;

internal static partial class Program
{
    private static void M_VirtualUI_OnSaveDialog(object sender, SaveDialogArgs e)
    {
        HelperMethods.addActionLog("Remote session saved " + e.Filename);
    }
}
