// Stand-in for the report server's ReportExecution2005 web service proxy (a generated SOAP client; no
// report server runs here): only the members the suite calls. At a file: Url the server is the folder
// beside it, holding report definitions as <report path>.rdl; at any other Url the service calls fail
// as they do when no report server answers.
namespace Microsoft.ReportingServices.ReportExecution2005
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Xml;
    using System.Xml.Linq;

    public class ReportExecutionService
    {
        public ICredentials Credentials { get; set; }
        public string Url { get; set; }
        public ExecutionHeader ExecutionHeaderValue { get; set; }

        private string reportPath;
        private ParameterValue[] parameterValues = new ParameterValue[0];

        /// <summary>
        /// Reads the page size and margins of the report definition; RDL sizes (cm, mm, in, pt, pc) come back in
        /// millimetres, and a page without a size has RDL's default of 8.5in by 11in.
        /// </summary>
        public ExecutionInfo LoadReport(string report, string historyId)
        {
            XElement rdl = XElement.Load(Path.Combine(serverFolder(), report.TrimStart('/') + ".rdl"));
            Func<string, string, double> size = (name, byDefault) => millimetres((string)rdl.Descendants().FirstOrDefault(e => e.Name.LocalName == name) ?? byDefault);
            reportPath = report;
            return new ExecutionInfo
            {
                ReportPageSettings = new PageSettings
                {
                    PaperSize = new ReportPaperSize { Width = size("PageWidth", "8.5in"), Height = size("PageHeight", "11in") },
                    Margins = new ReportMargins { Top = size("TopMargin", "0in"), Bottom = size("BottomMargin", "0in"), Left = size("LeftMargin", "0in"), Right = size("RightMargin", "0in") },
                },
            };
        }

        public void SetExecutionParameters(ParameterValue[] parameters, string parameterLanguage)
        {
            serverFolder();
            parameterValues = parameters;
        }

        /// <summary>
        /// EXCEL only, as a SpreadsheetML workbook: the stand-in runs no data regions, so its one sheet holds the
        /// report path and the parameter values the report was run with.
        /// </summary>
        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding, out string extension, out Warning[] warnings, out string[] streamIds)
        {
            serverFolder();
            if (format != "EXCEL") throw new NotSupportedException("The stand-in report server renders only EXCEL, not " + format + ".");
            XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
            Func<string[], XElement> row = cells => new XElement(ss + "Row", cells.Select(c => new XElement(ss + "Cell", new XElement(ss + "Data", new XAttribute(ss + "Type", "String"), c))));
            var book = new XDocument(new XProcessingInstruction("mso-application", "progid=\"Excel.Sheet\""),
                new XElement(ss + "Workbook", new XAttribute(XNamespace.Xmlns + "ss", ss),
                    new XElement(ss + "Worksheet", new XAttribute(ss + "Name", reportPath.Split('/').Last()),
                        new XElement(ss + "Table", row(new[] { reportPath }), parameterValues.Select(p => row(new[] { p.Name, p.Value }))))));
            using (var stream = new MemoryStream())
            {
                using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                    book.Save(writer);
                mimeType = "application/vnd.ms-excel";
                encoding = "utf-8";
                extension = "xls";
                warnings = new Warning[0];
                streamIds = new string[0];
                return stream.ToArray();
            }
        }

        private string serverFolder()
        {
            Uri url;
            if (Uri.TryCreate(Url, UriKind.Absolute, out url) && url.IsFile) return Path.GetDirectoryName(url.LocalPath);
            throw new WebException("No report server answers at " + Url + " (stand-in proxy).", WebExceptionStatus.ConnectFailure);
        }

        private static double millimetres(string size)
        {
            size = size.Trim();
            double value = double.Parse(size.Substring(0, size.Length - 2), CultureInfo.InvariantCulture);
            switch (size.Substring(size.Length - 2))
            {
                case "cm": return value * 10;
                case "mm": return value;
                case "in": return value * 25.4;
                case "pt": return value * 25.4 / 72;
                case "pc": return value * 25.4 / 6;
            }
            throw new FormatException("Not an RDL size: " + size);
        }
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
