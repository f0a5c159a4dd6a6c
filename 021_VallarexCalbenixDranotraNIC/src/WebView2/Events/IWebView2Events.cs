/*
 * A COM client implements this dispatch-only sink to receive the control's events. Each call
 * arrives through IDispatch with its DispId as the only key, so renumbering an event or reusing a
 * number breaks clients that are already bound.
 */
using System.Runtime.InteropServices;

namespace Vallarex.Calbenix.Dranotra.NIC.WebView2.Events
{
    /// <summary>
    /// The events WebView2Control raises to COM clients: one method per event, named after it, with
    /// the argument of its callback.
    /// </summary>
    [Guid("CEAA44ED-13B1-48CB-B06F-BD502EB0D61F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface IWebView2Events
    {
        [DispId(1)] void InitializationCompleted(InitializationCompletedEventArgs args);
        [DispId(2)] void LogRequest(LogRequestEventArgs args);
        [DispId(3)] void WebMessageReceived(WebMessageReceivedEventArgs args);
        [DispId(4)] void NavigationStarting(NavigationStartingEventArgs args);
        [DispId(5)] void NavigationCompleted(NavigationCompletedEventArgs args);
        [DispId(6)] void ContentLoading(ContentLoadingEventArgs args);
        [DispId(7)] void DOMContentLoaded(DOMContentLoadedEventArgs args);
        [DispId(8)] void DownloadStarting(DownloadStartingEventArgs args);
        /// <summary>
        /// Frame navigations reuse the top-level navigation argument types, so a handler tells the
        /// two apart only by which method was called.
        /// </summary>
        [DispId(9)] void FrameNavigationStarting(NavigationStartingEventArgs args);
        [DispId(10)] void FrameNavigationCompleted(NavigationCompletedEventArgs args);
        [DispId(11)] void WindowCloseRequested(WindowCloseRequestedEventArgs args);
        [DispId(12)] void ZoomFactorChanged(ZoomFactorChangedEventArgs args);
    }
}
