/*
 * Carries no data; the constructor discards its argument, so the event only signals that the byte
 * count changed.
 */
using System.Runtime.InteropServices;

namespace Vallarex.Calbenix.Dranotra.NIC.WebView2.Events.DownloadOperationEvents
{
    [Guid("1F2F1610-EDC2-4DDF-B1CB-CC44710CBF97")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class BytesReceivedChangedEventArgs
    {
        internal BytesReceivedChangedEventArgs(object originalEventArgs) {}
    }
}
