/*
 * Base for protocol providers that builds a WebRequest per resource location, with no per-host
 * connection cap.
 */
using System.Net;

namespace SolroRex
{
    public class BaseProtocolProvider
    {
        static BaseProtocolProvider()
        {
            ServicePointManager.DefaultConnectionLimit = int.MaxValue;
        }

        protected WebRequest GetRequest(ResourceLocation location)
        {
            WebRequest request = WebRequest.Create(location.URL);
            // Milliseconds, so 30 seconds.
            request.Timeout = 30000;
            return request;
        }
    }
}
