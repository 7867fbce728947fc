/*
 * Stand-in for the OPOS Common Control Object of a barcode scanner (the OposScanner_CCO COM
 * interop library, not served by any registry): the scanner type that the customer display
 * (PosFront's frmPointOfSaleBuyerInfo) holds as a field. Nothing calls a member.
 */
namespace OposScanner_CCO
{
    public class OPOSScanner
    {
    }
}
