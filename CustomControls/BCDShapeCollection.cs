/* The barcode shapes of a label being printed. */
namespace CustomControls
{
    public class BCDShapeCollection : System.Collections.CollectionBase
    {
    }
}
