/*
 * Classifies the integer StatusCode of an ASP.NET HttpResponse into the 2xx, 3xx, 4xx and 5xx
 * ranges. Each test includes both ends, so 304 counts as 3xx and 600 matches none of them.
 */
namespace Tornenix.Extensions
{
    using System.Web;

    public static class HttpResponse_Extensions
    {
        public static bool StatusCodeIs2xx(this HttpResponse httpResponse)
        {
            return httpResponse.StatusCode >= 200 && httpResponse.StatusCode <= 299;
        }

        public static bool StatusCodeIs3xx(this HttpResponse httpResponse)
        {
            return httpResponse.StatusCode >= 300 && httpResponse.StatusCode <= 399;
        }

        public static bool StatusCodeIs4xx(this HttpResponse httpResponse)
        {
            return httpResponse.StatusCode >= 400 && httpResponse.StatusCode <= 499;
        }

        public static bool StatusCodeIs5xx(this HttpResponse httpResponse)
        {
            return httpResponse.StatusCode >= 500 && httpResponse.StatusCode <= 599;
        }
    }
}
