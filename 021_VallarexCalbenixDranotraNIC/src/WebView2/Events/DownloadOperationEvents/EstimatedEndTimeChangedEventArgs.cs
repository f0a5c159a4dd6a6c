/*
 * Carries no data; the constructor discards its argument, so the new estimate is read from the
 * DownloadOperation's EstimatedEndTime property.
 */
using System.Runtime.InteropServices;

namespace Vallarex.Calbenix.Dranotra.NIC.WebView2.Events.DownloadOperationEvents
{
    [Guid("14A9E37A-180E-4DC1-83FC-AC5A35A1B14D")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class EstimatedEndTimeChangedEventArgs
    {
        internal EstimatedEndTimeChangedEventArgs(object originalEventArgs) {}
    }
}
