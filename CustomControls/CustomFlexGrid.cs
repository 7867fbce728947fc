/* The program's grid, on the store setup (general ledger accounts). */
namespace CustomControls
{
    public class CustomFlexGrid : C1.Win.C1FlexGrid.C1FlexGrid
    {
    }
}
