/*
 * The tree view of the catalogue filter form (check boxes, Select All node, AfterCheck cascade);
 * the form uses only the members of the plain TreeView.
 */
using System.Windows.Forms;

namespace QuariRel
{
    public class ExTreeView : TreeView
    {
    }
}
