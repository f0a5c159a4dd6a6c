using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using System.Drawing.Printing;
using Microsoft.ReportingServices.ReportExecution2005;
using Vallarex.Calbenix.Dranotra.MSRS;

namespace Vallarex.Calbenix.Dranotra.ReportingServices
{
    public class ReportExcelDocument
    {
        DeviceInfo _deviceInfo;
        public ReportExcelDocument()
            : this("http://localhost/ReportServer")
        {
        }
        public ReportExcelDocument(string reportServer)
        {
            PageSettings = new System.Drawing.Printing.PageSettings();
            _deviceInfo = new DeviceInfo(PageSettings);
            // Calls run under the identity of the current process or user.
            _service.Credentials = CredentialCache.DefaultCredentials;
            _service.Url = reportServer + "/ReportExecution2005.asmx";
            // The execution header must exist before LoadReport so the service can store the
            // execution id used by later SetExecutionParameters and Render calls.
            _service.ExecutionHeaderValue = new ExecutionHeader();
        }
        ExecutionInfo _execInfo = new ExecutionInfo();
        ReportExecutionService _service = new ReportExecutionService();
        List<Stream> _pageStreams = new List<Stream>();
        public String ReportPath { get; set; }
        public System.Drawing.Printing.PageSettings PageSettings { get; protected set; }
        /// <summary>
        /// Must be called after ReportPath is set and before Parameters or Generate are used; until
        /// then Parameters comes from an empty ExecutionInfo.
        /// </summary>
        public void Init()
        {

            // Load the selected report.  Initialize with null to indicate no
            // historySnapshot date. If you wish to execute a historical
            // snapshot version of a report, specify the DateTime of the
            // snapshot.
            _execInfo = _service.LoadReport(ReportPath, null);

            // See what the requested page and device settings are for
            // this report and update them to meet our needs
            _deviceInfo.SetPageSettings(_execInfo.ReportPageSettings);
        }
        public ReportParameter[] Parameters { get { return _execInfo.Parameters; } }
        List<ParameterValue> _parametersValue = new List<ParameterValue>();
        public List<ParameterValue> ParametersValue { get { return _parametersValue; } }
        public byte[] Generate()
        {
            // Values are sent with the it-IT culture, so dates and numbers in ParametersValue must
            // be formatted that way.
            _service.SetExecutionParameters(ParametersValue.ToArray(), "it-IT");
            // Zero start and end page values are written for both fields.
            _deviceInfo.StartPage = 0;
            _deviceInfo.EndPage = 0;
            // An empty OutputFormat is written into the device info XML in place of the EMF
            // default, since the output is rendered as EXCEL.
            _deviceInfo.OutputFormat = string.Empty;


            string encoding;
            string extension;
            string mimeType;

            Warning[] warnings;
            string[] streamIDs;
            var bytes = _service.Render("EXCEL", _deviceInfo.CreateXml(), out encoding, out extension, out mimeType, out warnings, out streamIDs);

            return bytes;
        }

    }
}
