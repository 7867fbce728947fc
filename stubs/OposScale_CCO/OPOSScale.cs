/*
 * Stand-in for the OPOS Common Control Object of a weighing scale (the OposScale_CCO COM interop
 * library, not served by any registry): the scale type that the customer display
 * (PosFront's frmPointOfSaleBuyerInfo) holds as a field. Nothing calls a member.
 */
namespace OposScale_CCO
{
    public class OPOSScale
    {
    }
}
