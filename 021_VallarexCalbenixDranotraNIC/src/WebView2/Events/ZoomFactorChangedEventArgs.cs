/*
 * Carries no data; the constructor discards the EventArgs it receives, so the event only signals
 * that the zoom changed.
 */
using System;
using System.Runtime.InteropServices;

namespace Vallarex.Calbenix.Dranotra.NIC.WebView2.Events
{
    [Guid("5ADAC670-52AF-4A41-91D7-D1F88256E4F8")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ZoomFactorChangedEventArgs
    {
        internal ZoomFactorChangedEventArgs(EventArgs originalEventArgs) {}
    }
}
