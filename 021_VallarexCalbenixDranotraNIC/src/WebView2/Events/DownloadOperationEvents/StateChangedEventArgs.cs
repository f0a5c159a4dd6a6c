/*
 * Carries no data; the constructor discards its argument, so the new state is read from the
 * DownloadOperation's State property.
 */
using System.Runtime.InteropServices;

namespace Vallarex.Calbenix.Dranotra.NIC.WebView2.Events.DownloadOperationEvents
{
    [Guid("7A87D4CD-4047-4E44-8D1E-5332F69A92D0")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class StateChangedEventArgs
    {
        internal StateChangedEventArgs(object originalEventArgs) {}
    }
}
