/*
 * Stand-in for FikaAmazonAPI (not served by any registry): the AmazonConnection that ShoppingCarts' Amazon
 * connector holds as a field. No member of it is used.
 */
namespace FikaAmazonAPI
{
    public class AmazonConnection
    {
    }
}
