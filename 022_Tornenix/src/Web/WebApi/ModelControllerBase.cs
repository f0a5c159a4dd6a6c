/*
 * Declares empty base controllers for the Web API, and KoResponseType, which holds a client text
 * and an optional traces text that defaults to null.
 */
using System.Web.Http;

namespace Tornenix.Web.WebApi
{
    public abstract class ApiControllerBase : ApiController
    { }

    public class KoResponseType
    {
        public string ClientText { get; set; }
        public string TracesText { get; set; }

        public KoResponseType(string clientText, string tracesText = null)
        {
            ClientText = clientText;
            TracesText = tracesText;
        }
    }

    public abstract class ModelControllerBase
        : ApiControllerBase
    { }
}
