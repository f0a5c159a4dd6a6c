/*
 * Exposes a WebView2 download operation to COM clients. Its read-only properties pass straight
 * through to the wrapped CoreWebView2DownloadOperation, turning 64-bit counts into byte arrays and
 * enums into Int16. The three change events of the wrapped object are re-raised through this
 * class's own events with wrapper argument objects. The constructor subscribes at once, so changes
 * are reported from creation onward.
 */
using Microsoft.Web.WebView2.Core;
using Events = Vallarex.Calbenix.Dranotra.NIC.WebView2.Events;
using System;
using System.Runtime.InteropServices;

namespace Vallarex.Calbenix.Dranotra.NIC.WebView2
{
    [Guid("0AAD10BC-A120-4EB7-945B-50E8DE0D9A5D")]
    [ComSourceInterfaces(typeof(Events.DownloadOperationEvents.IDownloadOperationEvents))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("Vallarex.Calbenix.Dranotra.NIC.WebView2.DownloadOperation")]
    public class DownloadOperation
    {
        public delegate void BytesReceivedChangedCallback(Events.DownloadOperationEvents.BytesReceivedChangedEventArgs args);
        public delegate void EstimatedEndTimeChangedCallback(Events.DownloadOperationEvents.EstimatedEndTimeChangedEventArgs args);
        public delegate void StateChangedCallback(Events.DownloadOperationEvents.StateChangedEventArgs args);

        internal CoreWebView2DownloadOperation originalDownloadOperation;

        private event BytesReceivedChangedCallback BytesReceivedChanged;
        private event EstimatedEndTimeChangedCallback EstimatedEndTimeChanged;
        private event StateChangedCallback StateChanged;

        internal DownloadOperation(CoreWebView2DownloadOperation op)
        {
            this.originalDownloadOperation = op;
            InitializeEvents();
        }

        public byte[] BytesReceived
        {
            // BitConverter gives the 64-bit count as 8 bytes in machine byte order; for example,
            // 1024 on a little-endian machine is 00 04 00 00 00 00 00 00.
            get { return BitConverter.GetBytes(originalDownloadOperation.BytesReceived); }
        }
    
        public byte[] TotalBytesToReceive {
            // An unknown total comes back as an empty array rather than 8 bytes, so callers check
            // the length before decoding.
            get { return originalDownloadOperation.TotalBytesToReceive.HasValue ? BitConverter.GetBytes(originalDownloadOperation.TotalBytesToReceive.Value) : new byte[0]; }
        }

        public bool CanResume
        {
            get { return originalDownloadOperation.CanResume; }
        }

        public string ContentDisposition
        {
            get { return originalDownloadOperation.ContentDisposition; }
        }

        public DateTime EstimatedEndTime
        {
            get { return originalDownloadOperation.EstimatedEndTime; }
        }


        public Int16 InterruptReason
        {
            // The enum is cast to Int16 so COM clients get its numeric value; State below is
            // handled the same way.
            get { return ((Int16)originalDownloadOperation.InterruptReason); }
        }

        public string MimeType
        {
            get { return originalDownloadOperation.MimeType; }
        }

        public string ResultFilePath
        {
            get { return originalDownloadOperation.ResultFilePath; }
        }

        public Int16 State
        {
            get { return ((Int16)originalDownloadOperation.State); }
        }

        public string Uri
        {
            get { return originalDownloadOperation.Uri; }
        }

        /// <summary>
        /// Each handler builds a fresh wrapper argument per event and does nothing while no one has
        /// subscribed, because Invoke is null-conditional.
        /// </summary>
        internal void InitializeEvents()
        {
            originalDownloadOperation.BytesReceivedChanged +=
                (object sender, object args) => BytesReceivedChanged?.Invoke(
                    new Events.DownloadOperationEvents.BytesReceivedChangedEventArgs(args));
            originalDownloadOperation.EstimatedEndTimeChanged +=
                (object sender, object args) => EstimatedEndTimeChanged?.Invoke(
                    new Events.DownloadOperationEvents.EstimatedEndTimeChangedEventArgs(args));
            originalDownloadOperation.StateChanged +=
                (object sender, object args) => StateChanged?.Invoke(
                    new Events.DownloadOperationEvents.StateChangedEventArgs(args));
        }
    }
}
