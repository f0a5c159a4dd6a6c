/*
 * Holds the render settings for a report server call and turns them into a DeviceInfo XML string.
 * SetPageSettings copies a report's margins and paper size, given in millimeters, into a
 * System.Drawing PageSettings measured in hundredths of an inch. WriteXml then writes that object
 * back out as inch strings. The PageSettings object is the one passed to the constructor, so the
 * caller and this class share and change the same instance.
 */
namespace Vallarex.Calbenix.Dranotra.MSRS {
    using System.Drawing.Printing;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Xml;
    using Microsoft.ReportingServices.ReportExecution2005;
    using PageSettings = System.Drawing.Printing.PageSettings;

    public class DeviceInfo {
        public const string DefaultOutputFormat = "EMF";

        /// <summary>
        /// StartPage and EndPage start at 0 and the format at EMF; pageSettings must not be null,
        /// since SetPageSettings and WriteXml dereference it.
        /// </summary>
        public DeviceInfo (PageSettings pageSettings) {
            OutputFormat = DefaultOutputFormat;
            StartPage = 0;
            EndPage = 0;
            PageSettings = pageSettings;
        }

        public string OutputFormat { get; set; }
        public int StartPage { get; set; }
        public int EndPage { get; set; }
        public PageSettings PageSettings { get; private set; }
        public void SetPageSettings (Microsoft.ReportingServices.ReportExecution2005.PageSettings settings) {
            ReportMargins margins = settings.Margins;
            PageSettings.Margins.Left = ToHundreths (margins.Left);
            PageSettings.Margins.Right = ToHundreths (margins.Right);
            PageSettings.Margins.Top = ToHundreths (margins.Top);
            PageSettings.Margins.Bottom = ToHundreths (margins.Bottom);

            ReportPaperSize paperSize = settings.PaperSize;
            // Landscape is chosen when the report is wider than it is tall, and the paper size is
            // then stored with width and height swapped, so 297 x 210 mm becomes Width 826 and
            // Height 1169.
            PageSettings.Landscape = paperSize.Width > paperSize.Height;
            PageSettings.PaperSize = new PaperSize ("ReportDefaultSize",
                    ToHundreths (PageSettings.Landscape ? paperSize.Height : paperSize.Width),
                    ToHundreths (PageSettings.Landscape ? paperSize.Width : paperSize.Height));
        }

        public string CreateXml () {
            return CreateXml (Encoding.UTF8);
        }

        public string CreateXml (Encoding encoding) {
            using (MemoryStream stream = new MemoryStream ()) {
                using (XmlTextWriter xw = new XmlTextWriter (stream, encoding)) {
                    WriteXml (xw);
                    xw.Flush ();

                    // The stream is rewound only after Flush, so the reader sees all the XML, and
                    // any byte order mark the writer emitted is consumed by the reader's detection
                    // rather than returned as text.
                    StreamReader reader = new StreamReader (stream, encoding, true);
                    stream.Seek (0, SeekOrigin.Begin);
                    return reader.ReadToEnd ();
                }
            }
        }

        public void WriteXml (XmlWriter writer) {
            writer.WriteStartElement ("DeviceInfo");
            /* OutputFormat */
            writer.WriteElementString ("OutputFormat", OutputFormat);

            /* StartPage and EndPage*/
            writer.WriteElementString ("StartPage", StartPage.ToString ());
            writer.WriteElementString ("EndPage", EndPage.ToString ());

            /* Margins */
            writer.WriteElementString ("MarginTop", ToInches (PageSettings.Margins.Top));
            writer.WriteElementString ("MarginLeft", ToInches (PageSettings.Margins.Left));
            writer.WriteElementString ("MarginRight", ToInches (PageSettings.Margins.Right));
            writer.WriteElementString ("MarginBottom", ToInches (PageSettings.Margins.Bottom));

            /* PageHeight and PageWidth */
            if (PageSettings.Landscape) {
                writer.WriteElementString ("PageHeight", ToInches (PageSettings.PaperSize.Width));
                writer.WriteElementString ("PageWidth", ToInches (PageSettings.PaperSize.Height));
            } else {
                writer.WriteElementString ("PageWidth", ToInches (PageSettings.PaperSize.Width));
                writer.WriteElementString ("PageHeight", ToInches (PageSettings.PaperSize.Height));
            }

            writer.WriteEndElement ();
        }

        public static string ToInches (int hundrethsOfInch) {
            // The invariant culture keeps a dot as the decimal separator, e.g. 39 gives "0.39in".
            return (hundrethsOfInch / 100.0).ToString (CultureInfo.InvariantCulture) + "in";
        }

        public static int ToHundreths (double millimeters) {
            // The cast truncates toward zero, e.g. 10 mm is 39.37 hundredths and becomes 39.
            return (int) (millimeters * 100 / 25.4);
        }
    }
}
