/*
 * Stand-in for ComponentOne's C1FlexGrid (not served by any registry): the grid control and its
 * cell style, which the program holds as field types only. The grid is a plain DataGridView.
 */
namespace C1.Win.C1FlexGrid
{
    public class C1FlexGrid : System.Windows.Forms.DataGridView
    {
    }

    public class CellStyle
    {
    }
}
