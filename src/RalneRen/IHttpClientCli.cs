/*
 * Defines an HTTP client contract that sends a request and returns the response, plus a variant
 * configured for SOCKS.
 */
using System.Collections.Generic;

namespace RalneRen
{
    public interface IHttpClientCli
    {
        HttpResponseCli SendAndGetResponse(string method, string requestUrl, Dictionary<string, string> headers, string payload);
    }
    public interface ISocksHttpClientCli : IHttpClientCli
    {
        /// <summary>
        /// Takes a ticket string and a SOCKS server URL for later requests.
        /// </summary>
        void SetSocksParameters(string staTicket, string socksServerUrl);
    }
}
