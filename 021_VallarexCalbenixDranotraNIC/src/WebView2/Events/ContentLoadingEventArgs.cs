using Microsoft.Web.WebView2.Core;
using System.Runtime.InteropServices;

namespace Vallarex.Calbenix.Dranotra.NIC.WebView2.Events
{
    /// <summary>
    /// Exposes WebView2 content loading details to COM clients.
    /// </summary>
    [Guid("4D66B373-706C-4B79-A062-D4927D135098")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ContentLoadingEventArgs
    {
        internal CoreWebView2ContentLoadingEventArgs originalEventArgs;

        public bool IsErrorPage
        {
            // True when the content shown is an error page, not the requested document.
            get { return originalEventArgs.IsErrorPage; }
        }

        /// <summary>
        /// Receives a token value, that can be used to identify these events for a specific navigation.
        /// </summary>
        public string NavigationId
        {
            // Text form of a 64-bit id; it matches the id in the other navigation event arguments.
            get { return originalEventArgs.NavigationId.ToString(); }
        }

        internal ContentLoadingEventArgs(CoreWebView2ContentLoadingEventArgs originalEventArgs)
        {
            this.originalEventArgs = originalEventArgs;
        }
    }
}
