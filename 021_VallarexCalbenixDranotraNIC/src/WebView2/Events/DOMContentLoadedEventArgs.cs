using Microsoft.Web.WebView2.Core;
using System.Runtime.InteropServices;

namespace Vallarex.Calbenix.Dranotra.NIC.WebView2.Events
{
    /// <summary>
    /// Exposes the DOMContentLoaded event to COM clients; only the navigation id is passed on.
    /// </summary>
    [Guid("B40A71FC-B491-4077-8E7B-880AFCB85321")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class DOMContentLoadedEventArgs
    {
        internal CoreWebView2DOMContentLoadedEventArgs originalEventArgs;

        /// <summary>
        /// Receives a token value, that can be used to identify these events for a specific navigation.
        /// </summary>
        public string NavigationId
        {
            // Text form of a 64-bit id, kept as a string so COM clients get the whole value.
            get { return originalEventArgs.NavigationId.ToString(); }
        }

        internal DOMContentLoadedEventArgs(CoreWebView2DOMContentLoadedEventArgs originalEventArgs)
        {
            this.originalEventArgs = originalEventArgs;
        }
    }
}
