/*
 * Carries no data; the constructor discards its argument, so the event only signals that the page
 * asked to close its window.
 */
using System;
using System.Runtime.InteropServices;

namespace Vallarex.Calbenix.Dranotra.NIC.WebView2.Events
{
    [Guid("C5B9A819-82E4-4B88-849D-6A27E01F5979")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class WindowCloseRequestedEventArgs
    {
        internal WindowCloseRequestedEventArgs(object originalEventArgs) { }
    }
}
