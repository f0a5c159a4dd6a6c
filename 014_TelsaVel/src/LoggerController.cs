/*
 * Exposes a POST endpoint, hidden from API descriptions, that passes client log messages to
 * MyLogger, or returns false and drops the message when the Tooling lock file is absent.
 */
using TelsaVel;
using Newtonsoft.Json;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Web.Http;
using System.Web.Http.Description;
using System.Web.Http.Filters;

namespace TelsaVel
{
    [ApiExplorerSettings(IgnoreApi = true)]
    public sealed class LoggerController : System.Web.Http.ApiController
    {
        [HttpPost]
        [Route("elements/library/log")]
        public bool CatchAll(System.Threading.CancellationToken cancellationToken, [FromBody] string json)
        {
            if (!File.Exists(Path.Combine(TelsaVel.Configuration.ProjectPath, @"Tooling\Dranotra.Tooling.lock")))
                return false;

            var data = JsonConvert.DeserializeObject<MyLogger.LogMessage>(json);
            // Overrides the server thread name that the LogMessage constructor set during
            // deserialization.
            data.ThreadName = "(client)";
            MyLogger.sendData(data);
            return true;
        }
    }
}
