/*
 * Exposes a starting WebView2 navigation to COM clients. Uri, IsRedirected, IsUserInitiated and
 * NavigationId read through to the wrapped arguments. Cancel and AllowedFrameAncestors write back
 * to them, so a handler that sets Cancel to true stops the navigation. The request headers are
 * wrapped once in the constructor.
 */
using Microsoft.Web.WebView2.Core;
using System.Runtime.InteropServices;

namespace Vallarex.Calbenix.Dranotra.NIC.WebView2.Events
{
    [Guid("BF7A3FD1-220E-4684-9862-C4F7741FD834")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class NavigationStartingEventArgs
    {
        internal CoreWebView2NavigationStartingEventArgs originalEventArgs;
        public HttpRequestHeaders RequestHeaders;

        public string Uri
        {
            get { return originalEventArgs.Uri; }
        }

        public bool IsRedirected
        {
            get { return originalEventArgs.IsRedirected; }
        }

        public bool IsUserInitiated
        {
            get { return originalEventArgs.IsUserInitiated; }
        }

        /// <summary>
        /// Receives a token value, that can be used to identify these events for a specific navigation.
        /// </summary>
        public string NavigationId
        {
            get { return originalEventArgs.NavigationId.ToString(); }
        }

        public bool Cancel
        {
            get { return originalEventArgs.Cancel; }
            set { originalEventArgs.Cancel = value; }
        }

        public string AllowedFrameAncestors
        {
            get { return originalEventArgs.AdditionalAllowedFrameAncestors; }
            // The public name drops the Additional prefix of the wrapped property; both refer to
            // the same value.
            set { originalEventArgs.AdditionalAllowedFrameAncestors = value; }
        }

        internal NavigationStartingEventArgs(CoreWebView2NavigationStartingEventArgs originalEventArgs)
        {
            this.originalEventArgs = originalEventArgs;
            // Created once, so the field keeps the same header wrapper for the life of these
            // arguments.
            this.RequestHeaders = new HttpRequestHeaders(originalEventArgs.RequestHeaders);
        }
    }
}
