/*
 * Holds render options plus a System.Drawing PageSettings object, fills that object's margins and
 * paper size from a Reporting Services report's millimetre page settings, and writes everything as
 * a DeviceInfo XML element with inch values. Lengths are kept in hundredths of an inch in between,
 * so millimetres are truncated once on the way in. The PageSettings object is the one passed to
 * the constructor and is changed in place, so call SetPageSettings before CreateXml or WriteXml,
 * or the caller's own values are written.
 */
using System.IO;
using System.Xml;
using System.Globalization;
using System.Drawing.Printing;
using Microsoft.ReportingServices.ReportExecution2005;

namespace Vallarex.Calbenix.Dranotra.MSRS
{
    public class DeviceInfo
    {
        public const string DEFAULT_OUTPUT_FORMAT = "EMF";
        public DeviceInfo(System.Drawing.Printing.PageSettings pageSettings)
        {
            OutputFormat = DEFAULT_OUTPUT_FORMAT;
            StartPage = 0;
            EndPage = 0;
            PageSettings = pageSettings;
        }
        public string OutputFormat { get; set; }
        public int StartPage { get; set; }
        public int EndPage { get; set; }
        public System.Drawing.Printing.PageSettings PageSettings { get; private set; }
        public void SetPageSettings(Microsoft.ReportingServices.ReportExecution2005.PageSettings settings)
        {
            ReportMargins srmargin = settings.Margins;
            PageSettings.Margins.Left = ToHundreths(srmargin.Left);
            PageSettings.Margins.Right = ToHundreths(srmargin.Right);
            PageSettings.Margins.Top = ToHundreths(srmargin.Top);
            PageSettings.Margins.Bottom = ToHundreths(srmargin.Bottom);

            ReportPaperSize size = settings.PaperSize;
            // The paper size is stored portrait, shorter side as width. For 297 x 210 mm,
            // Landscape is true and the size becomes 826 x 1169 hundredths.
            PageSettings.Landscape = (size.Width > size.Height);
            PageSettings.PaperSize = new PaperSize("ReportDefaultSize", ToHundreths(PageSettings.Landscape ? size.Height : size.Width), ToHundreths(PageSettings.Landscape ? size.Width : size.Height));
        }
        public string CreateXml()
        {
            return CreateXml(System.Text.Encoding.UTF8);
        }
        public string CreateXml(System.Text.Encoding encoding)
        {
            using (MemoryStream ms = new MemoryStream())
            using (XmlTextWriter writer = new XmlTextWriter(ms, encoding))
            {
                WriteXml(writer);
                writer.Flush();

                // Flush must run first so buffered output reaches the stream before rewinding.
                // Byte-order-mark detection lets the reader skip any preamble the writer emitted.
                StreamReader reader = new StreamReader(ms, encoding, true);
                ms.Seek(0, SeekOrigin.Begin);

                return reader.ReadToEnd();
            }
        }
        public void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("DeviceInfo");

            writer.WriteElementString("OutputFormat", OutputFormat);
            writer.WriteElementString("StartPage", StartPage.ToString());
            writer.WriteElementString("EndPage", EndPage.ToString());

            writer.WriteElementString("MarginTop", ToInches(PageSettings.Margins.Top));
            writer.WriteElementString("MarginLeft", ToInches(PageSettings.Margins.Left));
            writer.WriteElementString("MarginRight", ToInches(PageSettings.Margins.Right));
            writer.WriteElementString("MarginBottom", ToInches(PageSettings.Margins.Bottom));

            // Undoes the portrait storage from SetPageSettings. The 297 x 210 mm example is
            // written as PageWidth 11.69in and PageHeight 8.26in.
            if (PageSettings.Landscape)
            {
                writer.WriteElementString("PageHeight", ToInches(PageSettings.PaperSize.Width));
                writer.WriteElementString("PageWidth", ToInches(PageSettings.PaperSize.Height));
            }
            else
            {
                writer.WriteElementString("PageWidth", ToInches(PageSettings.PaperSize.Width));
                writer.WriteElementString("PageHeight", ToInches(PageSettings.PaperSize.Height));
            }

            writer.WriteEndElement();
        }

        public static string ToInches(int hundrethsOfInch)
        {
            // The invariant culture keeps a decimal point in every locale, so 826 becomes
            // "8.26in".
            return ((double)hundrethsOfInch / 100).ToString(CultureInfo.InvariantCulture) + "in";
        }
        public static int ToHundreths(double millimeters)
        {
            // Truncates toward zero, so 25.4 mm gives 100 and 10 mm gives 39, not 39.37.
            return (int)(millimeters * 100 / 25.4);
        }
    }
}
