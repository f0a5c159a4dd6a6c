using System.Runtime.InteropServices;

namespace Vallarex.Calbenix.Dranotra.NIC.WebView2.Events.DownloadOperationEvents
{
    /// <summary>
    /// The events DownloadOperation raises to COM clients: one method per event, named after it.
    /// </summary>
    [Guid("208A4965-AD86-403E-BF79-C427DD7FDAF0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface IDownloadOperationEvents
    {
        [DispId(1)] void BytesReceivedChanged(BytesReceivedChangedEventArgs args);
        [DispId(2)] void EstimatedEndTimeChanged(EstimatedEndTimeChangedEventArgs args);
        [DispId(3)] void StateChanged(StateChangedEventArgs args);
    }
}
