/*
 * Renders a report from a Reporting Services server to Excel bytes through the ReportExecution2005
 * web service proxy. Calls must go in order: set ReportPath, then call Init to load the report and
 * read its page settings into the shared PageSettings. Next fill ParametersValue using Parameters,
 * and finally call Generate.
 */
namespace Vallarex.Calbenix.Dranotra.ReportingServices {
    using System.Collections.Generic;
    using System.Drawing.Printing;
    using System.Net;
    using Vallarex.Calbenix.Dranotra.MSRS;
    using Microsoft.ReportingServices.ReportExecution2005;
    using PageSettings = System.Drawing.Printing.PageSettings;

    public class ReportExcelDocument {
        /// <summary>
        /// The default targets a report server on the local machine.
        /// </summary>
        public ReportExcelDocument () : this ("http://localhost/ReportServer") {
        }

        private readonly DeviceInfo _deviceInfo;
        private ExecutionInfo _execInfo = new ExecutionInfo ();
        private readonly ReportExecutionService _service = new ReportExecutionService ();
        private readonly List<ParameterValue> _parametersValue = new List<ParameterValue> ();

        public ReportExcelDocument (string reportServer) {
            PageSettings = new PageSettings ();
            _deviceInfo = new DeviceInfo (PageSettings);

            // Authenticate to the Report Server web service.
            _service.Credentials = CredentialCache.DefaultCredentials;
            // reportServer should end without a slash, because the endpoint name is appended with
            // a leading one.
            _service.Url = reportServer + "/ReportExecution2005.asmx";

            // Create a new execution header and assign it to the web service proxy.
            // This enables working with sessions.
            _service.ExecutionHeaderValue = new ExecutionHeader ();
        }

        public string ReportPath { get; set; }

        public PageSettings PageSettings { get; protected set; }

        public void Init () {
            // Load the selected report.
            _execInfo = _service.LoadReport (ReportPath, null);
            // The report's own paper size, orientation and margins are written into the
            // PageSettings created in the constructor, which callers see through the PageSettings
            // property.
            _deviceInfo.SetPageSettings (_execInfo.ReportPageSettings);
        }

        public ReportParameter[] Parameters {
            // Before Init, this reads the ExecutionInfo created at construction, which has no
            // report loaded.
            get { return _execInfo.Parameters; }
        }

        public List<ParameterValue> ParametersValue {
            get { return _parametersValue; }
        }

        public byte[] Generate () {
            string extension, deviceInfoXml, encoding, mimeType;
            Warning[] warnings;
            string[] streamIDs;

            // Assign the parameter values.
            _service.SetExecutionParameters (ParametersValue.ToArray (), "it-IT");

            // Render the report.
            _deviceInfo.StartPage = 0;
            _deviceInfo.EndPage = 0;
            _deviceInfo.OutputFormat = string.Empty;
            deviceInfoXml = _deviceInfo.CreateXml ();
            return _service.Render ("EXCEL", deviceInfoXml, 
                out mimeType, out encoding, out extension, out warnings, out streamIDs);
        }
    }
}
