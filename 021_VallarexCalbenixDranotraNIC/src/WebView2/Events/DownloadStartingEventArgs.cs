/*
 * Exposes a WebView2 download-starting event to COM clients. Cancel, Handled and ResultFilePath
 * read and write the wrapped event arguments directly, so values set here change the WebView2
 * download itself. The constructor also wraps the starting download in a DownloadOperation, which
 * makes its properties and change events available.
 */
using Microsoft.Web.WebView2.Core;
using System.Runtime.InteropServices;

namespace Vallarex.Calbenix.Dranotra.NIC.WebView2.Events
{
    [Guid("0FC0F96D-EFB9-42FF-8F50-85F136E5C513")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class DownloadStartingEventArgs
    {
        internal CoreWebView2DownloadStartingEventArgs originalEventArgs;
        public DownloadOperation DownloadOperation;

        public bool Cancel
        {
            get { return originalEventArgs.Cancel; }
            set { originalEventArgs.Cancel = value; }
        }

        public bool Handled
        {
            get { return originalEventArgs.Handled; }
            set { originalEventArgs.Handled = value; }
        }

        public string ResultFilePath
        {
            get { return originalEventArgs.ResultFilePath; }
            set { originalEventArgs.ResultFilePath = value; }
        }

        internal DownloadStartingEventArgs(CoreWebView2DownloadStartingEventArgs originalEventArgs)
        {
            this.originalEventArgs = originalEventArgs;
            // The wrapper is built once, so every read of this field returns the same object and
            // its event subscriptions.
            this.DownloadOperation = new DownloadOperation(originalEventArgs.DownloadOperation);
        }
    }
}
