/*
 * Ignores the requested type, the request's Accept header and the offered formatters, always
 * answering with the JSON formatter given at construction and the application/json media type.
 */
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Collections.Generic;

namespace TelsaVel
{
    public class SmartContentNegotiator : IContentNegotiator
    {
        private readonly JsonMediaTypeFormatter jsonFormatter;

        public SmartContentNegotiator(JsonMediaTypeFormatter jsonFormatter) => this.jsonFormatter = jsonFormatter;

        ContentNegotiationResult IContentNegotiator.Negotiate(System.Type type, HttpRequestMessage request, IEnumerable<MediaTypeFormatter> formatters)
            => new ContentNegotiationResult(jsonFormatter, new MediaTypeHeaderValue("application/json"));
    }
}
