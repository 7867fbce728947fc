/*
 * Enumerates market types; RETAIL, with value 2, is the only member.
 */
namespace AuthorizeNet
{
    public enum MarketType : int
    {
        RETAIL = 2,
    }
}
