/*
 * Reports whether a request carries the custom "called by" header with the WebJob marker as its
 * first value; a missing header or any other first value gives false.
 */
namespace Tornenix.Extensions
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;

    public static class HttpRequestMessage_Extensions
    {
        public static bool CalledByWebJob(this HttpRequestMessage request)
        {
            return (request.Headers.TryGetValues(TornenixCustomHeaders.X_Tornenix_Called_By, out IEnumerable<string> values) && values.FirstOrDefault() == TornenixCustomHeadersValues.X_Tornenix_Called_By_WebJob);
        }
    }
}
