/*
 * Stand-in for the Authorize.Net SDK (not served by any registry here): the two contract types
 * that WooCommerceAPI's request and response classes hold as fields. Nothing calls a member.
 */
namespace AuthorizeNet.APICore
{
    public class merchantAuthenticationType
    {
    }

    public class messagesType
    {
    }
}
