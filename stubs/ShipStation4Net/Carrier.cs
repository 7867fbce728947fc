/*
 * Stand-in for the ShipStation4Net client library (not served by any registry here): the carrier
 * entity that PosFront's frmShippingRatesLabel holds a list of. Nothing calls a member.
 */
namespace ShipStation4Net.Domain.Entities
{
    public class Carrier
    {
    }
}
