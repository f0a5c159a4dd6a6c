/*
 * Exposes a completed WebView2 navigation to COM clients as read-only values taken from the
 * wrapped arguments: IsSuccess, NavigationId as text, and WebErrorStatus as a number.
 */
using Microsoft.Web.WebView2.Core;
using System;
using System.Runtime.InteropServices;

namespace Vallarex.Calbenix.Dranotra.NIC.WebView2.Events
{
    [Guid("7C14CB8E-D2AB-4753-BD41-0B3661B31DC8")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class NavigationCompletedEventArgs
    {
        internal CoreWebView2NavigationCompletedEventArgs originalEventArgs;

        public bool IsSuccess
        {
            get { return originalEventArgs.IsSuccess; }
        }

        /// <summary>
        /// Receives a token value, that can be used to identify these events for a specific navigation.
        /// </summary>
        public string NavigationId
        {
            get { return originalEventArgs.NavigationId.ToString(); }
        }

        public Int16 WebErrorStatus
        {
            // The error status enum is cast to its numeric value, so COM clients compare it
            // against the numbers of the WebView2 enum.
            get { return ((Int16)originalEventArgs.WebErrorStatus); }
        }

        internal NavigationCompletedEventArgs(CoreWebView2NavigationCompletedEventArgs originalEventArgs)
        {
            this.originalEventArgs = originalEventArgs;
        }
    }
}
