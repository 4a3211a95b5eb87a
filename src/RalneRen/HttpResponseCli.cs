/*
 * Holds an HTTP response: status code, raw header lines and body text.
 */
using System.Collections.Generic;
using System.Net;

namespace RalneRen
{
    public struct HttpResponseCli
    {
        public HttpStatusCode HttpCode;
        public List<string> Headers;
        public string Body;
    }
}
