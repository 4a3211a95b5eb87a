/*
 * Declares a factory class whose only member is an empty constructor.
 */
using System.Net.Security;
using System.Net.Sockets;




namespace RalneRen
{
    public class SocksHttpClientFactory
    {
        public SocksHttpClientFactory()
        {
        }
    }
}
