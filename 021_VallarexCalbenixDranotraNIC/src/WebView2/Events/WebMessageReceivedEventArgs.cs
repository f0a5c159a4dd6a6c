/*
 * Exposes a message posted from web content to COM clients: Source gives the URI of the sending
 * document and WebMessageAsJson gives the message as JSON text, both read straight from the
 * wrapped WebView2 arguments.
 */
using Microsoft.Web.WebView2.Core;
using System.Runtime.InteropServices;

namespace Vallarex.Calbenix.Dranotra.NIC.WebView2.Events
{
    [Guid("05996331-29A0-4103-9C75-553D98AFBB9B")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class WebMessageReceivedEventArgs
    {
        internal CoreWebView2WebMessageReceivedEventArgs originalEventArgs;

        public string Source
        {
            get { return originalEventArgs.Source; }
        }

        public string WebMessageAsJson
        {
            get { return originalEventArgs.WebMessageAsJson; }
        }

        internal WebMessageReceivedEventArgs(CoreWebView2WebMessageReceivedEventArgs originalEventArgs)
        {
            this.originalEventArgs = originalEventArgs;
        }
    }
}
