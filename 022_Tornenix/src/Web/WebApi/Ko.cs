using System;

namespace Tornenix.Web.WebApi
{
    /// <summary>
    /// A failure the application raises to tell the client why (ClientText), with the traces kept for the logs
    /// (TracesText): the web framework answers it with its status 250, as a KoResponseType returned by an action.
    /// </summary>
    public class Ko : Exception
    {
        public string ClientText { get; }
        public string TracesText { get; }

        public Ko(string clientText, string tracesText = null) : base(clientText)
        {
            ClientText = clientText;
            TracesText = tracesText;
        }
    }
}
