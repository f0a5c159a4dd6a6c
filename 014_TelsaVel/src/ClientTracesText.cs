/*
 * Pairs the text shown to a client with the traces text that is logged.
 */
namespace TelsaVel
{
    public class ClientTracesText
    {
        public string ClientText;
        public string TracesText;
    }
}
