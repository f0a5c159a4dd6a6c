// Stand-in for the report server's ReportExecution2005 web service proxy (a generated SOAP client; no
// report server runs here): only the members the suite calls. At a file: Url the server is the folder
// beside it, holding report definitions as <report path>.rdl (this machine's report server, http://localhost/...,
// the folder ReportServerFolder names); at any other Url the service calls fail as they do when no report
// server answers.
namespace Microsoft.ReportingServices.ReportExecution2005
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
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
        /// EXCEL, as a SpreadsheetML workbook, or IMAGE, a page of the DeviceInfo's size as an image of its OutputFormat:
        /// the stand-in runs no data regions, so its one sheet or page holds the report path and the parameter values the
        /// report was run with, and a StartPage after the first gives no bytes (no such page).
        /// </summary>
        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding, out string extension, out Warning[] warnings, out string[] streamIds)
        {
            serverFolder();
            if (format == "IMAGE")
            {
                encoding = null;
                warnings = new Warning[0];
                streamIds = new string[0];
                return page(XElement.Parse(deviceInfo), out mimeType, out extension);
            }
            if (format != "EXCEL") throw new NotSupportedException("The stand-in report server renders only EXCEL and IMAGE, not " + format + ".");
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

        /// <summary>
        /// The page as PNG, BMP, GIF, JPEG or TIFF (IMAGE's default); EMF, which libgdiplus can't write, is refused.
        /// </summary>
        private byte[] page(XElement deviceInfo, out string mimeType, out string extension)
        {
            string outputFormat = ((string)deviceInfo.Element("OutputFormat") ?? "TIFF").ToUpperInvariant();
            var imageFormat = new[] { ImageFormat.Png, ImageFormat.Bmp, ImageFormat.Gif, ImageFormat.Jpeg, ImageFormat.Tiff }.FirstOrDefault(f => f.ToString().ToUpperInvariant() == outputFormat);
            if (imageFormat == null) throw new NotSupportedException("The stand-in report server draws IMAGE pages as PNG, BMP, GIF, JPEG or TIFF, not " + outputFormat + ".");
            mimeType = "image/" + outputFormat.ToLowerInvariant();
            extension = outputFormat.ToLowerInvariant();
            if ((int?)deviceInfo.Element("StartPage") > 1) return new byte[0];
            Func<string, string, int> pixels = (name, byDefault) => (int)(millimetres((string)deviceInfo.Element(name) ?? byDefault) / 25.4 * 96);
            using (var bitmap = new Bitmap(pixels("PageWidth", "8.5in"), pixels("PageHeight", "11in")))
            using (var graphics = Graphics.FromImage(bitmap))
            using (var font = new Font(FontFamily.GenericSansSerif, 10))
            using (var stream = new MemoryStream())
            {
                graphics.Clear(Color.White);
                float y = pixels("MarginTop", "0in");
                foreach (string line in new[] { reportPath }.Concat(parameterValues.Select(p => p.Name + ": " + p.Value)))
                {
                    graphics.DrawString(line, font, Brushes.Black, pixels("MarginLeft", "0in"), y);
                    y += font.Height;
                }
                bitmap.Save(stream, imageFormat);
                return stream.ToArray();
            }
        }

        private string serverFolder()
        {
            Uri url;
            string local;
            if (Uri.TryCreate(Url, UriKind.Absolute, out url) && (local = ReportServerFolder.LocalPath(url)) != null) return Path.GetDirectoryName(local);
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
