/*
 * Wraps a WebView2 browser in a COM-exposed WinForms user control, with small wrappers for the
 * page document, print settings and request headers. The host calls InitializeUserDataFolder
 * first: it hooks control events, creates a browser environment for the given user-data folder
 * and, once the core is ready, hooks core and frame events. Most members then forward to
 * webView.CoreWebView2, so they need IsInitialized() to be true. Host objects are kept in
 * _hostObjects and named frames in IFrames; each tracked frame receives every host object, limited
 * to the comma-separated origins in HostObjectsAllowedOrigins.
 */
using Microsoft.Web.WebView2.Core;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Vallarex.Calbenix.Dranotra.NIC.WebView2.Events;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;
using System.Runtime.CompilerServices;
using System.Web;

namespace Vallarex.Calbenix.Dranotra.NIC.WebView2
{
    /// <summary>
    /// Lets a COM client rebuild the page by running document.open, write and close as script in
    /// the control's browser; each call starts the script and does not wait for its result.
    /// </summary>
    [Guid("05CDB1BF-8AB6-4D30-9D5F-84C6C2A3624A")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class DOMDocument
    {
        internal Microsoft.Web.WebView2.WinForms.WebView2 webView;

        internal DOMDocument (Microsoft.Web.WebView2.WinForms.WebView2 webView)
        {
            this.webView = webView;
        }

        public void Open()
        {
            // https://developer.mozilla.org/en-US/docs/Web/API/Document/open
            webView.ExecuteScriptAsync("document.open();");
        }

        /// <summary>
        /// JavaScriptStringEncode with addDoubleQuotes turns the HTML into one quoted JS string
        /// literal, so quotes, backslashes and line breaks can't end the argument early: say "hi"
        /// becomes "say \"hi\"".
        /// </summary>
        public void Write(string html)
        {
            // https://developer.mozilla.org/en-US/docs/Web/API/Document/write
            webView.ExecuteScriptAsync("document.write(" + HttpUtility.JavaScriptStringEncode(html, addDoubleQuotes: true) + ");");
        }

        public void Close()
        {
            // https://developer.mozilla.org/en-US/docs/Web/API/Document/close
            webView.ExecuteScriptAsync("document.close();");
        }
    }

    /// <summary>
    /// COM-visible view of a CoreWebView2PrintSettings: every property reads or writes the wrapped
    /// object directly, so edits show up in the settings later handed to PrintToPdfAsync.
    /// </summary>
    [Guid("6EBB44FC-7EDA-4CA0-AA4A-F60F74F257C6")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("Vallarex.Calbenix.Dranotra.NIC.WebView2.PrintSettings")]
    public class PrintSettings
    {
        internal CoreWebView2PrintSettings originalPrintSettings;

        public string FooterUri { get { return originalPrintSettings.FooterUri; } set { originalPrintSettings.FooterUri = value; } }
        public string HeaderTitle { get { return originalPrintSettings.HeaderTitle; } set { originalPrintSettings.HeaderTitle = value; } }
        public double MarginTop { get { return originalPrintSettings.MarginTop; } set { originalPrintSettings.MarginTop = value; } }
        public double MarginRight { get { return originalPrintSettings.MarginRight; } set { originalPrintSettings.MarginRight = value; } }
        public double MarginBottom { get { return originalPrintSettings.MarginBottom; } set { originalPrintSettings.MarginBottom = value; } }
        public double MarginLeft { get { return originalPrintSettings.MarginLeft; } set { originalPrintSettings.MarginLeft = value; } }
        public double PageWidth { get { return originalPrintSettings.PageWidth; } set { originalPrintSettings.PageWidth = value; } }
        public double PageHeight { get { return originalPrintSettings.PageHeight; } set { originalPrintSettings.PageHeight = value; } }
        public double ScaleFactor { get { return originalPrintSettings.ScaleFactor; } set { originalPrintSettings.ScaleFactor = value; } }
        public bool ShouldPrintBackgrounds { get { return originalPrintSettings.ShouldPrintBackgrounds; } set { originalPrintSettings.ShouldPrintBackgrounds = value; } }
        public bool ShouldPrintHeaderAndFooter { get { return originalPrintSettings.ShouldPrintHeaderAndFooter; } set { originalPrintSettings.ShouldPrintHeaderAndFooter = value; } }
        public bool ShouldPrintSelectionOnly { get { return originalPrintSettings.ShouldPrintSelectionOnly; } set { originalPrintSettings.ShouldPrintSelectionOnly = value; } }
        /// <summary>
        /// Exposed as a short for COM and cast to and from CoreWebView2PrintOrientation by its
        /// numeric value.
        /// </summary>
        public short Orientation { get { return (short)originalPrintSettings.Orientation; } set { originalPrintSettings.Orientation = (CoreWebView2PrintOrientation)value; } }

        internal PrintSettings(CoreWebView2PrintSettings originalPrintSettings)
        {
            this.originalPrintSettings = originalPrintSettings;
        }

        internal CoreWebView2PrintSettings AsWebViewSettings()
        {
            return originalPrintSettings;
        }
    }

    [Guid("E5AADAF5-8D1A-44CE-9290-FBB786282C57")]
    [ProgId("Vallarex.Calbenix.Dranotra.NIC.WebView2.WebView2Control")]
    [ComSourceInterfaces(typeof(Events.IWebView2Events))]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class WebView2Control : System.Windows.Forms.UserControl, IWebView2
    {

        /// <summary>
        /// Read only by the context-menu handler, where true removes the back and forward entries;
        /// GoBack, GoForward and Navigate don't consult it.
        /// </summary>
        internal bool _disableNavigation;
        public bool DisableNavigation { get { return _disableNavigation; } set { _disableNavigation = value; } }

        /// <summary>
        /// Kept so it can be applied when the core is created; the setter also updates live
        /// settings if the core already exists, so it may be set before or after
        /// InitializeUserDataFolder.
        /// </summary>
        internal bool _defaultContextMenusEnabled = true;
        public bool AreDefaultContextMenusEnabled { get { return _defaultContextMenusEnabled; } 
            set { 
                _defaultContextMenusEnabled = value;
                if (webView?.CoreWebView2?.Settings != null)
                {
                    webView.CoreWebView2.Settings.AreDefaultContextMenusEnabled = _defaultContextMenusEnabled;
                }
            } 
        }
        
        /// <summary>
        /// Passed to CoreWebView2EnvironmentOptions inside InitializeUserDataFolder, so it takes
        /// effect only if set before that call.
        /// </summary>
        internal string _additionalBrowserArguments="";
        public string AdditionalBrowserArguments { get { return _additionalBrowserArguments; } set { _additionalBrowserArguments = value; } }

        public double ZoomFactor {
            get { return webView.ZoomFactor; }
            set { webView.ZoomFactor = value;  }
        }


        /// <summary>
        /// Changed only by the CurrentUri setter, that is by Navigate; link clicks, GoBack and
        /// NavigateToString leave it as it is.
        /// </summary>
        internal string _previousUri = "about:blank";
        public string PreviousUri { get { return _previousUri; } internal set { _previousUri = value; } }

        /// <summary>
        /// The getter falls back to "about:blank" while Source is null. The setter records the old
        /// value as PreviousUri before assigning; new Uri throws for relative or malformed text,
        /// with PreviousUri already updated by then.
        /// </summary>
        public string CurrentUri {
            get { return webView.Source?.ToString() ?? "about:blank" ; } 
            internal set { PreviousUri = CurrentUri; webView.Source = new Uri(value); } }        

        public bool CanGoBack
        {
            get { return webView.CanGoBack; }
        }

        public bool CanGoForward
        {
            get { return webView.CanGoForward; }
        }





        /// <summary>
        /// Live named frames keyed by frame name: FrameCreated adds them and each frame's Destroyed
        /// handler removes it. Script execution in frames and host-object changes look frames up
        /// here.
        /// </summary>
        internal Dictionary<string, CoreWebView2Frame> IFrames = new Dictionary<string, Microsoft.Web.WebView2.Core.CoreWebView2Frame>();

        /// <summary>
        /// Every host object added through AddHostObjectToScript, keyed by script name, so frames
        /// created later can receive all of them.
        /// </summary>
        internal Dictionary<string, DranotraWebViewBridgeWrapper> _hostObjects = new Dictionary<string, DranotraWebViewBridgeWrapper>();


        internal string _HostObjectsAllowedOrigins = "";
        internal string[] ListHostObjectsAllowedOrigins { get { return _HostObjectsAllowedOrigins.Split(','); } }

        public string HostObjectsAllowedOrigins
        {
            get { return _HostObjectsAllowedOrigins; }
            set { _HostObjectsAllowedOrigins = value; updateHostObjects();  }
        }

        /// <summary>
        /// Origins are fixed when an object is added to a frame, so each object is removed and
        /// re-added in every tracked frame with the current list. Objects on the main frame were
        /// added without an origin list and aren't touched here.
        /// </summary>
        internal void updateHostObjects()
        {

            foreach (var frame in IFrames)
            {
                foreach(var hostObjectPair in _hostObjects)
                {
                    frame.Value.RemoveHostObjectFromScript(hostObjectPair.Key);
                    frame.Value.AddHostObjectToScript(hostObjectPair.Key, hostObjectPair.Value, ListHostObjectsAllowedOrigins);
                }
            }


        }

        public DOMDocument Document { get { return _document; } }
        internal DOMDocument _document;

        public WebView2Control()
        {
            InitializeComponent();            
            // DOMDocument needs the webView that InitializeComponent creates, so this must follow
            // it.
            _document = new DOMDocument(this.webView);
        }

        /// <summary>
        /// async void returns at the first await, so the caller learns of success or failure only
        /// through InitializationCompleted, and exceptions from creating the environment don't
        /// reach the caller. Handlers are attached before EnsureCoreWebView2Async so no early event
        /// is missed.
        /// </summary>
        public async void InitializeUserDataFolder(string path)
        {

            webView.CoreWebView2InitializationCompleted += delegate (object sender, CoreWebView2InitializationCompletedEventArgs args)
            {
                // Core events exist only after a successful start, hence the check; the host is
                // told the outcome either way.
                if (args.IsSuccess)
                {
                    InitializeCoreWebView2Events();
                }

                InitializationCompleted?.Invoke(new InitializationCompletedEventArgs(args));
            };


            // Each browser event is re-raised through this control's own callback, with the
            // arguments wrapped in a type from the Events namespace.
            webView.NavigationStarting += delegate (object sender, CoreWebView2NavigationStartingEventArgs args)
            {

                NavigationStarting?.Invoke(new NavigationStartingEventArgs(args));
            };


            webView.ContentLoading += delegate (object sender, CoreWebView2ContentLoadingEventArgs args)
            {

                ContentLoading?.Invoke(new ContentLoadingEventArgs(args));
            };


            webView.NavigationCompleted += delegate (object sender, CoreWebView2NavigationCompletedEventArgs args)
            {

                NavigationCompleted?.Invoke(new NavigationCompletedEventArgs(args));
            };


            webView.WebMessageReceived += delegate (object sender, CoreWebView2WebMessageReceivedEventArgs args)
            {

                WebMessageReceived?.Invoke(new WebMessageReceivedEventArgs(args));
            };


            webView.ZoomFactorChanged += delegate (object sender, EventArgs args)
            {

                ZoomFactorChanged?.Invoke(new ZoomFactorChangedEventArgs(args));
            };

            // The arguments are additional browser arguments, language, target runtime version and
            // single sign-on, the last turned off. Null as the first argument of CreateAsync
            // selects the default runtime, and path becomes the user-data folder.
            var options = new CoreWebView2EnvironmentOptions(AdditionalBrowserArguments, null, null, false);
            var env = await Microsoft.Web.WebView2.Core.CoreWebView2Environment.CreateAsync(null, path, options);
            await webView.EnsureCoreWebView2Async(env, null);

            // Settings exist only once the core is created, so the stored context-menu choice is
            // copied here and the status bar is turned off.
            webView.CoreWebView2.Settings.AreDefaultContextMenusEnabled  = AreDefaultContextMenusEnabled;
            webView.CoreWebView2.Settings.IsStatusBarEnabled = false;

        }



        /// <summary>
        /// Called only after a successful start, because webView.CoreWebView2 is null before that.
        /// </summary>
        internal void InitializeCoreWebView2Events()
        {
            webView.CoreWebView2.DOMContentLoaded += delegate (object sender, CoreWebView2DOMContentLoadedEventArgs args)
            {
                DOMContentLoaded?.Invoke(new DOMContentLoadedEventArgs(args));
            };

            webView.CoreWebView2.FrameNavigationStarting += delegate (object sender, CoreWebView2NavigationStartingEventArgs args)
            {                
                FrameNavigationStarting?.Invoke(new NavigationStartingEventArgs(args));
            };

            webView.CoreWebView2.FrameNavigationCompleted += delegate (object sender, CoreWebView2NavigationCompletedEventArgs args)
            {
                FrameNavigationCompleted?.Invoke(new NavigationCompletedEventArgs(args));
            };

            webView.CoreWebView2.DownloadStarting += delegate (object sender, CoreWebView2DownloadStartingEventArgs args)
            {

                DownloadStarting?.Invoke(new DownloadStartingEventArgs(args));
            };

            webView.CoreWebView2.WindowCloseRequested += delegate (object sender, object args)
            {
                WindowCloseRequested?.Invoke(new WindowCloseRequestedEventArgs(args));
            };

            // Walks backwards so RemoveAt doesn't shift items not yet checked: for [back, forward,
            // reload], i=2 keeps reload, then i=1 and i=0 remove the other two. Items are matched
            // by Name.
            webView.CoreWebView2.ContextMenuRequested += delegate (object sender, CoreWebView2ContextMenuRequestedEventArgs args)
            {
                if (DisableNavigation)
                { 
                    var forbiddenItems = new List<string>() { "back", "forward" };
                    for (int i = args.MenuItems.Count - 1; i >= 0; i--)
                    {
                        if (forbiddenItems.Contains(args.MenuItems[i].Name))
                        {
                            args.MenuItems.RemoveAt(i);
                        }
                    }
                }
            };


            // Only named frames are tracked; a frame whose name is already in IFrames is ignored,
            // so it gets no host objects and can't be scripted by name.
            webView.CoreWebView2.FrameCreated+= delegate (object sender, CoreWebView2FrameCreatedEventArgs args)
            {
                if (string.IsNullOrEmpty(args.Frame.Name))
                {
                    return; // I won't handle nameless frames.
                }
                if (IFrames.ContainsKey (args.Frame.Name))
                {
                    return; // frame already registered
                }

                IFrames.Add(args.Frame.Name, args.Frame);

                // adding host objects to the new frame
                foreach (var hostObjectPair in _hostObjects)
                {
                    // A new frame receives every host object added so far, with the current
                    // allowed-origin list.
                    args.Frame.AddHostObjectToScript(hostObjectPair.Key, hostObjectPair.Value, ListHostObjectsAllowedOrigins);
                }

                // Keeps IFrames limited to live frames so lookups never reach a destroyed one.
                args.Frame.Destroyed += delegate (object dSender, object dArgs) {
                    IFrames.Remove(args.Frame.Name);
                };
            };

        }



        public delegate void InitializationCompletedCallback(InitializationCompletedEventArgs args);


        private event InitializationCompletedCallback InitializationCompleted;



        public delegate void LogRequestCallback(LogRequestEventArgs args);
        private event LogRequestCallback LogRequest;



        public delegate void WebMessageReceivedCallback(WebMessageReceivedEventArgs args);
        private event WebMessageReceivedCallback WebMessageReceived;



        public delegate void NavigationStartingCallback(NavigationStartingEventArgs args);
        private event NavigationStartingCallback NavigationStarting;





        public delegate void NavigationCompletedCallback(NavigationCompletedEventArgs args);
        private event NavigationCompletedCallback NavigationCompleted;
        

        
        public delegate void ContentLoadingCallback(ContentLoadingEventArgs args);
        private event ContentLoadingCallback ContentLoading;



        public delegate void DOMContentLoadedCallback(DOMContentLoadedEventArgs args);
        private event DOMContentLoadedCallback DOMContentLoaded;



        public delegate void DownloadStartingCallback(DownloadStartingEventArgs args);
        private event DownloadStartingCallback DownloadStarting;


        public delegate void FrameNavigationStartingCallback(NavigationStartingEventArgs args);
        private event FrameNavigationStartingCallback FrameNavigationStarting;




        public delegate void FrameNavigationCompletedCallback(NavigationCompletedEventArgs args);
        private event FrameNavigationCompletedCallback FrameNavigationCompleted;




        public delegate void WindowCloseRequestedCallback(WindowCloseRequestedEventArgs args);

        private event WindowCloseRequestedCallback WindowCloseRequested;




        public delegate void ZoomFactorChangedCallback(ZoomFactorChangedEventArgs args);
        private event ZoomFactorChangedCallback ZoomFactorChanged;


        /// <summary>
        /// Wraps rawObject in DranotraWebViewBridgeWrapper and records it first; Dictionary.Add
        /// throws ArgumentException for a name already in use, before anything reaches the browser.
        /// The main frame gets it without an origin list and each tracked frame gets it with
        /// ListHostObjectsAllowedOrigins. Requires an initialized core.
        /// </summary>
        public void AddHostObjectToScript(string name,
          object rawObject)
        {
            var newHostObject = new DranotraWebViewBridgeWrapper(rawObject);
            _hostObjects.Add(name, newHostObject);

            webView.CoreWebView2.AddHostObjectToScript(name, newHostObject);

            foreach (var frame in IFrames)
            {
                frame.Value.AddHostObjectToScript(name, newHostObject, ListHostObjectsAllowedOrigins);
            }

        }

        /// <summary>
        /// Removes the object from the main frame and every tracked frame, then disposes the
        /// wrapper and forgets it. A name never added throws KeyNotFoundException at the indexer,
        /// after the browser-side removals have run.
        /// </summary>
        public void RemoveHostObjectFromScript(string name)
        {

            webView.CoreWebView2.RemoveHostObjectFromScript(name);
            foreach (var frame in IFrames)
            {
                frame.Value.RemoveHostObjectFromScript(name);
            }

            _hostObjects[name].Dispose();            
            _hostObjects.Remove(name);
        }



        public void Print()
        {
            // Runs window.print() in the page, which opens the browser's print dialog; the
            // script's result isn't awaited.
            webView.CoreWebView2.ExecuteScriptAsync("window.print();");
        }


        public void Reload()
        {
            webView.CoreWebView2.Reload();
        }

        public void Stop()
        {
            webView.CoreWebView2.Stop();
        }

        public void Resume()
        {
            webView.CoreWebView2.Resume();
        }


        public void GoBack()
        {
            webView.GoBack();
        }

        public void GoForward()
        {
            webView.GoForward();
        }

        public Task<string> ExecuteScriptAsync(string script)
        {
            return webView.CoreWebView2.ExecuteScriptAsync(script);
        }

        public Task<string> ExecuteIFrameScriptAsync (string script, string frameName)
        {
            // frameName must be the name of a live tracked frame; otherwise the indexer throws
            // KeyNotFoundException.
            return IFrames[frameName].ExecuteScriptAsync(script);
        }

        public PrintSettings GetPrintSettings()
        {
            // Each call returns a new object holding the environment's defaults; change it and
            // pass it to PrintToPdf.
            return new PrintSettings (webView.CoreWebView2.Environment.CreatePrintSettings ());
        }

        public Task<bool> PrintToPdf(string resultFilePath, PrintSettings printSettings = null)
        {
            // Same task as PrintToPdfAsync; when no settings are given, null is passed through to
            // the browser. The task's bool is the browser's success result.
            return PrintToPdfAsync(resultFilePath, printSettings);
        }

        public Task<bool> PrintToPdfAsync(string resultFilePath, PrintSettings printSettings = null)
        {
            return webView.CoreWebView2.PrintToPdfAsync(resultFilePath, printSettings != null ? printSettings.AsWebViewSettings() : null);
        }


        public void PostWebMessageAsString(string message)
        {

            // Delivered to the page's chrome.webview message listeners; PostWebMessageAsJson below
            // expects valid JSON text.
            webView.CoreWebView2.PostWebMessageAsString(message);
        }

        public void PostWebMessageAsJson(string json)
        {
            webView.CoreWebView2.PostWebMessageAsJson(json);
        }

        public void Navigate(string url)
        {
            // Goes through the CurrentUri setter so PreviousUri is recorded; url must be an
            // absolute URI.
            CurrentUri = url;
        }

        public void NavigateToString(string htmlContent)
        {
            // Bypasses CurrentUri, so PreviousUri keeps its previous value.
            webView.NavigateToString(htmlContent);
        }
        public bool IsInitialized () {
            // True once EnsureCoreWebView2Async has produced a core; members using
            // webView.CoreWebView2 throw NullReferenceException before then.
            return webView.CoreWebView2 != null;
        }

        /// <summary>
        /// Called when [register class].
        /// </summary>
        /// <param name="type">The type.</param>
        [ComRegisterFunction()]
        public static void RegisterClass(Type type)
        {
            // Runs when the assembly is registered for COM; the work itself is done by
            // ComRegistration.
            ComRegistration.RegisterControl(type);
        }
        /// <summary>
        /// Called when [unregister class].
        /// </summary>
        /// <param name="type">The type.</param>
        [ComUnregisterFunction()]
        public static void UnregisterClass(Type type)
        {
            ComRegistration.UnregisterControl(type);
        }
    }

    /// <summary>
    /// COM-visible wrapper that forwards each call to the wrapped CoreWebView2HttpRequestHeaders;
    /// enumeration yields name/value pairs, and GetHeaders enumerates every header sharing one
    /// name.
    /// </summary>
    [Guid("D7CE791D-92B3-4712-9A54-3CA1F8F30157")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class HttpRequestHeaders : IEnumerable<KeyValuePair<string,string>>

    {
        internal CoreWebView2HttpRequestHeaders originalHeaders;

        internal HttpRequestHeaders(CoreWebView2HttpRequestHeaders originalHeaders)
        {
            this.originalHeaders = originalHeaders;
        }

        public string GetHeader(string name)
        {
            return originalHeaders.GetHeader(name);
        }

        public IEnumerator<KeyValuePair<string, string>> GetHeaders(string name)
        {
            return originalHeaders.GetHeaders(name);
        }

        public void SetHeader(string name, string value)
        {
            originalHeaders.SetHeader(name, value);
        }

        public void RemoveHeader(string name)
        {
            originalHeaders.RemoveHeader(name);
        }

        public bool Contains(string name)
        {
            return originalHeaders.Contains(name);
        }

        public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
        {
            return originalHeaders.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return originalHeaders.GetEnumerator();
        }
    }

}
