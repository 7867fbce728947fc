/*
 * Stand-in for FikaAmazonAPI (not served by any registry): the AmazonConnection that 008's Amazon
 * connector holds as a field. No member of it is used.
 */
namespace FikaAmazonAPI
{
    public class AmazonConnection
    {
    }
}
