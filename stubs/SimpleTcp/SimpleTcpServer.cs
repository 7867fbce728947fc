/*
 * Stand-in for the SimpleTcp library (not served by any registry here): the TCP server type that
 * PosFront's TCPServer holds as a field. Nothing calls a member.
 */
namespace SimpleTcp
{
    public class SimpleTcpServer
    {
    }
}
