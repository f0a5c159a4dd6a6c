/*
 * Exposes the outcome of WebView2 initialization to COM clients: IsSuccess and
 * InitializationException are read-only values passed straight through from the wrapped event
 * arguments.
 */
using Microsoft.Web.WebView2.Core;
using System;
using System.Runtime.InteropServices;

namespace Vallarex.Calbenix.Dranotra.NIC.WebView2.Events
{
    [Guid("ADDFB8FF-B77F-48FE-8C06-EE7CAF872E99")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class InitializationCompletedEventArgs
    {
        internal CoreWebView2InitializationCompletedEventArgs originalEventArgs;

        public bool IsSuccess
        {
            get { return originalEventArgs.IsSuccess; }
        }

        public Exception InitializationException
        {
            get { return originalEventArgs.InitializationException; }
        }

        internal InitializationCompletedEventArgs(CoreWebView2InitializationCompletedEventArgs originalEventArgs)
        {
            this.originalEventArgs = originalEventArgs;
        }
    }
}
