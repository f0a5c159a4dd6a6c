/*
 * Summarises HttpClient responses: ErrorMessage builds a descriptive text for any status but 200,
 * and the StutusCodeIs methods test the status against one hundred-wide range each.
 */
namespace Tornenix.Extensions
{
    using System.Net;
    using System.Net.Http;

    public static class HttpResponseMessage_Extensions
    {
        public static string ErrorMessage(this HttpResponseMessage response)
        {
            if (response.StatusCode == HttpStatusCode.OK)
            {
                return string.Empty;
            }
            else
            {
                // Every code other than 200, including 201 or 204, takes this branch. The body is
                // read by blocking on ReadAsStringAsync, and the URI comes from the request
                // message attached to the response.
                return string.Format("Http result is {0} on URL {1} - detail: {2}", response.StatusCode, response.RequestMessage.RequestUri, response.Content.ReadAsStringAsync().Result);
            }
        }

        public static bool StutusCodeIs2xx(this HttpResponseMessage httpResponse)
        {
            // HttpStatusCode is an int enum, so the cast bounds compare as plain numbers; 204
            // NoContent gives true and 301 gives false. The other three methods work the same way.
            return httpResponse.StatusCode >= HttpStatusCode.OK && httpResponse.StatusCode <= (HttpStatusCode)299;
        }

        public static bool StutusCodeIs3xx(this HttpResponseMessage httpResponse)
        {
            return httpResponse.StatusCode >= HttpStatusCode.MultipleChoices && httpResponse.StatusCode <= (HttpStatusCode)399;
        }

        public static bool StutusCodeIs4xx(this HttpResponseMessage httpResponse)
        {
            return httpResponse.StatusCode >= HttpStatusCode.BadRequest && httpResponse.StatusCode <= (HttpStatusCode)499;
        }

        public static bool StutusCodeIs5xx(this HttpResponseMessage httpResponse)
        {
            return httpResponse.StatusCode >= HttpStatusCode.InternalServerError && httpResponse.StatusCode <= (HttpStatusCode)599;
        }
    }
}
