/*
 * The interface is dual and declares no DispIds, so early-bound clients reach members by vtable
 * slot and late-bound clients by identifiers the runtime assigns. Inserting, removing or
 * reordering members therefore breaks existing clients.
 */
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace Vallarex.Calbenix.Dranotra.NIC.WebView2
{
    /// <summary>
    /// The COM face of WebView2Control: the control has no class interface of its own, so COM
    /// clients reach it only through these members.
    /// </summary>
    [Guid("A57E1890-0D67-4681-ADD6-4A537CF81355")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IWebView2
    {
        bool DisableNavigation { get; set; }
        bool AreDefaultContextMenusEnabled { get; set; }
        string AdditionalBrowserArguments { get; set; }
        double ZoomFactor { get; set; }
        /// <summary>
        /// Both URIs are read-only; a client changes the page through Navigate, NavigateToString or
        /// the history methods.
        /// </summary>
        string PreviousUri { get; }
        string CurrentUri { get; }
        bool CanGoBack { get; }
        bool CanGoForward { get; }
        string HostObjectsAllowedOrigins { get; set; }
        DOMDocument Document { get; }

        void InitializeUserDataFolder(string path);
        void AddHostObjectToScript(string name, object rawObject);
        void RemoveHostObjectFromScript(string name);
        void Print();
        void Reload();
        void Stop();
        void Resume();
        void GoBack();
        void GoForward();
        Task<string> ExecuteScriptAsync(string script);
        Task<string> ExecuteIFrameScriptAsync(string script, string frameName);
        PrintSettings GetPrintSettings();
        /// <summary>
        /// Both PDF methods have the same signature, and printSettings may be omitted, defaulting
        /// to null. GetPrintSettings returns an object of the type they take.
        /// </summary>
        Task<bool> PrintToPdf(string resultFilePath, PrintSettings printSettings = null);
        Task<bool> PrintToPdfAsync(string resultFilePath, PrintSettings printSettings = null);
        void PostWebMessageAsString(string message);
        void PostWebMessageAsJson(string json);
        void Navigate(string url);
        void NavigateToString(string htmlContent);
        bool IsInitialized();
    }
}
