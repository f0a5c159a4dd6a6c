// Stand-in for the report server's ReportExecution2005 web service proxy (a generated SOAP client; no
// report server runs here): only the members the suite calls. The service calls fail as they do when
// no report server answers at Url.
namespace Microsoft.ReportingServices.ReportExecution2005
{
    using System.Net;

    public class ReportExecutionService
    {
        public ICredentials Credentials { get; set; }
        public string Url { get; set; }
        public ExecutionHeader ExecutionHeaderValue { get; set; }

        public ExecutionInfo LoadReport(string report, string historyId) => throw noServer();

        public void SetExecutionParameters(ParameterValue[] parameters, string parameterLanguage) => throw noServer();

        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding, out string extension, out Warning[] warnings, out string[] streamIds) => throw noServer();

        private WebException noServer() => new WebException("No report server answers at " + Url + " (stand-in proxy).", WebExceptionStatus.ConnectFailure);
    }

    public class ExecutionHeader
    {
    }

    public class ExecutionInfo
    {
        public ReportParameter[] Parameters { get; set; }
        public PageSettings ReportPageSettings { get; set; }
    }

    public class ReportParameter
    {
    }

    public class ParameterValue
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class Warning
    {
    }

    /// <summary>
    /// Page size and margins of a report, in millimetres.
    /// </summary>
    public class PageSettings
    {
        public ReportPaperSize PaperSize { get; set; }
        public ReportMargins Margins { get; set; }
    }

    public class ReportPaperSize
    {
        public double Height { get; set; }
        public double Width { get; set; }
    }

    public class ReportMargins
    {
        public double Top { get; set; }
        public double Bottom { get; set; }
        public double Left { get; set; }
        public double Right { get; set; }
    }
}
