namespace Vallarex.Calbenix.Dranotra.MSRS {
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Net;
    using Microsoft.ReportingServices.ReportExecution2005;

    /// <summary>
    /// A report of the report server printed on the printer of PrinterSettings (for 007's report list,
    /// beside ReportExcelDocument): Init takes the report's page size and margins, Print has the server render its pages with
    /// the parameter values as images (IMAGE, PNG: one page a call, until it gives no more) and draws each on a sheet.
    /// </summary>
    public class ReportPrintDocument : PrintDocument {
        private readonly ReportExecutionService _service = new ReportExecutionService ();
        private readonly List<ParameterValue> _parametersValue = new List<ParameterValue> ();
        private DeviceInfo _deviceInfo;
        private readonly List<byte[]> _pages = new List<byte[]> ();
        private int _page;

        public ReportPrintDocument (string reportServer) {
            _service.Credentials = CredentialCache.DefaultCredentials;
            _service.Url = reportServer + "/ReportExecution2005.asmx";
            _service.ExecutionHeaderValue = new ExecutionHeader ();
        }

        public string ReportPath { get; set; }

        public List<ParameterValue> ParametersValue {
            get { return _parametersValue; }
        }

        /// <summary>
        /// Must run after ReportPath and the printer are set and before Print.
        /// </summary>
        public void Init () {
            _deviceInfo = new DeviceInfo (DefaultPageSettings) { OutputFormat = "PNG" };
            _deviceInfo.SetPageSettings (_service.LoadReport (ReportPath, null).ReportPageSettings);
        }

        protected override void OnBeginPrint (PrintEventArgs e) {
            base.OnBeginPrint (e);
            _service.SetExecutionParameters (ParametersValue.ToArray (), "it-IT");
            _pages.Clear ();
            _page = 0;
            string mimeType, encoding, extension;
            Warning[] warnings;
            string[] streamIDs;
            for (int page = 1; ; page++) {
                _deviceInfo.StartPage = _deviceInfo.EndPage = page;
                byte[] image = _service.Render ("IMAGE", _deviceInfo.CreateXml (), out mimeType, out encoding, out extension, out warnings, out streamIDs);
                if (image.Length == 0)
                    break;
                _pages.Add (image);
            }
        }

        protected override void OnPrintPage (PrintPageEventArgs e) {
            base.OnPrintPage (e);
            using (var stream = new MemoryStream (_pages[_page++]))
            using (var image = Image.FromStream (stream))
                e.Graphics.DrawImage (image, e.PageBounds);
            e.HasMorePages = _page < _pages.Count;
        }
    }
}
