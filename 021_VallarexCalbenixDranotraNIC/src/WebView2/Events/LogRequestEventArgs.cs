/*
 * Carries a single text message, set by whoever raises the event; no WebView2 object is wrapped.
 */
using System.Runtime.InteropServices;

namespace Vallarex.Calbenix.Dranotra.NIC.WebView2.Events
{
    [Guid("25214949-E80E-404B-B9F1-229F28C5DD22")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class LogRequestEventArgs
    {
        public string Message;
    }
}
