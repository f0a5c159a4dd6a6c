/*
 * Checks Dranotra helpers by calling them on literal inputs and comparing exact results, so each
 * expected number below is a traced conversion, not a tolerance. The tests share no state, and
 * only the Excel export touches the disk: it writes one report definition into a fresh temporary
 * folder and deletes that folder afterwards. The export test calls things in order: Init runs
 * before PageSettings are checked, and parameter values are added before Generate builds the
 * workbook.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.ReportingServices.ReportExecution2005;
using Vallarex.Calbenix;
using Vallarex.Calbenix.Dranotra.MSRS;
using Vallarex.Calbenix.Dranotra.MSRS.Utils;
using Vallarex.Calbenix.Dranotra.ReportingServices;
using Xunit;

namespace Tests;

// Part 012: the grayscale quantizer, the colour, size and SQL parameter conversions, and the report's Excel export
// (through the report server stand-in, at a folder of report definitions). Page settings need an installed printer
// (System.Drawing.Printing reads its defaults). 012's SqlCommand/SqlConnection extensions are built from 025.
public class Part012Tests
{
	#region the jobs

	[Fact]
	public void GrayscaleQuantizerIndexesEachPixelByItsLuma()
	{
		// GrayscaleQuantizer is created by reflection with nonPublic set, so a non-public
		// constructor is accepted, and the object is used through its Quantizer base type.
		var quantizer = (Tornenix.Drawing.Quantizer.Quantizer)Activator.CreateInstance(
			typeof(ExtensionMethods_Color).Assembly.GetType("Dranotra.Quantizer.GrayscaleQuantizer"), nonPublic: true);
		using (var source = new Bitmap(4, 1))
		{
			source.SetPixel(0, 0, Color.Red);
			source.SetPixel(1, 0, Color.Lime);
			source.SetPixel(2, 0, Color.Blue);
			source.SetPixel(3, 0, Color.White);
			using (var gray = quantizer.Quantize(source))
			{
				Assert.Equal(PixelFormat.Format8bppIndexed, gray.PixelFormat);
				// 0.299 R + 0.587 G + 0.114 B, rounded: palette entry i is grey level i.
				Assert.Equal(new[] { 76, 150, 29, 255 }, Enumerable.Range(0, 4).Select(x => (int)gray.GetPixel(x, 0).R));
				// A palette entry repeats its grey level in red, green and blue with full alpha:
				// lime gives 0.587 × 255 = 149.685, which rounds to 150.
				Assert.Equal(Color.FromArgb(255, 150, 150, 150), gray.GetPixel(1, 0));
			}
		}
	}

	[Fact]
	public void DarkerAndLighterShiftEveryChannelKeepAlphaAndClamp()
	{
		var colour = Color.FromArgb(128, 200, 100, 50);
		// Each channel moves by 60 and alpha stays 128: 200 − 60 = 140, 100 − 60 = 40, and 50 − 60
		// = −10 is clamped to 0; lighter gives 260, clamped to 255, then 160 and 110.
		Assert.Equal(Color.FromArgb(128, 140, 40, 0), colour.Darker(60));
		Assert.Equal(Color.FromArgb(128, 255, 160, 110), colour.Lighter(60));
	}

	[Fact]
	public void SizesTurnIntoPixelsByTheirUnit()
	{
		// 10 mm = 28.35 pt (rounded to 2 places) = 37.8 px at 96 dpi, cut to 37.
		Assert.Equal(37, "10mm".ToPixels());
		// Surrounding spaces are ignored; one inch is 72 points, and 72 × 96 / 72 = 96 pixels.
		Assert.Equal(96, " 1in ".ToPixels());
		Assert.Equal(15, "15px".ToPixels());
	}

	[Fact]
	public void StringsBecomeSqlParametersSizedToTheirText()
	{
		var parameter = "abc".ToSqlParameter("@s");
		// The size is the string's length, 3, and the direction is Input when none is passed.
		Assert.Equal(("@s", "abc", 3, ParameterDirection.Input), (parameter.ParameterName, (string)parameter.Value, parameter.Size, parameter.Direction));
	}

	[Fact]
	public void ExcelExportRendersTheReportFromTheServersFolder()
	{
		// A unique folder name keeps runs apart in the temp directory; new Uri(...).AbsoluteUri
		// turns the folder path into a file URI for the document's constructor.
		string server = Path.Combine(Path.GetTempPath(), "Part012-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(Path.Combine(server, "Sales"));
		try
		{
			File.WriteAllText(Path.Combine(server, "Sales", "Orders.rdl"),
				"<Report xmlns='http://schemas.microsoft.com/sqlserver/reporting/2010/01/reportdefinition'><Page>" +
				"<PageHeight>21cm</PageHeight><PageWidth>29.7cm</PageWidth><LeftMargin>10mm</LeftMargin><TopMargin>0.5in</TopMargin>" +
				"</Page></Report>");
			// ReportPath /Sales/Orders names the Sales/Orders.rdl file written above.
			var document = new ReportExcelDocument(new Uri(server).AbsoluteUri) { ReportPath = "/Sales/Orders" };
			document.Init();
			// The report is wider than tall: landscape, the paper kept short side first, in hundredths of an inch.
			Assert.True(document.PageSettings.Landscape);
			// 21 cm is 8.268 in and 29.7 cm is 11.693 in, truncated to 826 and 1169 hundredths.
			Assert.Equal((826, 1169), (document.PageSettings.PaperSize.Width, document.PageSettings.PaperSize.Height));
			// 10 mm is 0.394 in, giving 39 hundredths; 0.5 in gives 50.
			Assert.Equal((39, 50), (document.PageSettings.Margins.Left, document.PageSettings.Margins.Top));

			document.ParametersValue.Add(new ParameterValue { Name = "User", Value = "7" });
			XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
			// Generate returns the bytes of a SpreadsheetML workbook, read back here as XML.
			var book = XDocument.Load(new MemoryStream(document.Generate()));
			Assert.Equal("Orders", (string)book.Descendants(ss + "Worksheet").Single().Attribute(ss + "Name"));
			Assert.Equal(new[] { "/Sales/Orders", "User", "7" }, book.Descendants(ss + "Data").Select(d => d.Value));
		}
		finally
		{
			// The recursive delete removes the written definition with the folder, even when an
			// assertion has failed.
			Directory.Delete(server, true);
		}
	}

	#endregion

	#region sizes: units, areas and what can't be read

	[Fact]
	public void SizeSuffixesAreMatchedLongestFirstAndTakeADecimalComma()
	{
		// "mm" and "cm" end with "m" too: metres are tried after them.
		Assert.Equal(75, "2cm".ToPixels());
		// 2 cm ≈ 56.69 pt ≈ 75.6 px, truncated to 75; 1 m ≈ 2834.65 pt ≈ 3779.5 px, truncated to
		// 3779.
		Assert.Equal(3779, "1m".ToPixels());
		// The comma is read as a decimal point: 2.54 cm is one inch, or 96 pixels.
		Assert.Equal(96, "2,54cm".ToPixels());
		// A pica is 12 points, a sixth of an inch.
		Assert.Equal(16, "1pc".ToPixels());
		// With no suffix, the text is a plain pixel count.
		Assert.Equal(15, "15".ToPixels());
	}

	[Fact]
	public void AreasTakeTheSquaredFactorAndUnknownUnitsGiveZero()
	{
		// An area uses the factor squared: 1 mm ≈ 2.835 pt, and 2.835² ≈ 8.04 after rounding; 1
		// in² is 72² = 5184.
		Assert.Equal(8.04, 1d.ToPoints("mm", isArea: true));
		Assert.Equal(5184, 1d.ToPoints("in", isArea: true));
		// Pixels are not a point unit here, and suffixes are case-sensitive, so both px and MM
		// give 0.
		Assert.Equal(0, 10d.ToPoints("px"));
		Assert.Equal(0, 10d.ToPoints("MM"));
	}

	[Fact]
	public void ASizeWithoutAKnownUnitMustBeAWholePixelCount()
	{
		// A pt suffix is not accepted by ToPixels, and 1.5 is not whole, so both strings end in
		// FormatException.
		Assert.Throws<FormatException>(() => "12pt".ToPixels());
		Assert.Throws<FormatException>(() => "1.5px".ToPixels());
	}

	#endregion

	#region SQL parameters: sizes, directions and nulls

	[Fact]
	public void TextAndBytesAreSizedToTheirLengthUpTo4000ThenMax()
	{
		// Up to 4000 characters the size is the length; at 4001 it switches to -1.
		Assert.Equal(-1, new string('x', 4001).ToSqlParameter("@s").Size);
		Assert.Equal(4000, new string('x', 4000).ToSqlParameter("@s").Size);
		// Byte arrays follow the same rule: 10 bytes give size 10, and 4001 bytes give -1.
		Assert.Equal(10, new byte[10].ToSqlParameter("@b").Size);
		Assert.Equal(-1, new byte[4001].ToSqlParameter("@b").Size);
	}

	[Fact]
	public void OutputParametersTakeTheMaxSize()
	{
		// Output and InputOutput directions take -1, whatever the value's length (3 here).
		var text = "abc".ToSqlParameter("@s", ParameterDirection.Output);
		Assert.Equal((-1, ParameterDirection.Output), (text.Size, text.Direction));
		Assert.Equal(-1, new byte[3].ToSqlParameter("@b", ParameterDirection.InputOutput).Size);
	}

	[Fact]
	public void NullsAndEmptiesBecomeDbNullOfSizeOne()
	{
		// A null string becomes DBNull with size 1, and empty strings and empty byte arrays also
		// get size 1; a null object sends DBNull too.
		var text = ((string)null).ToSqlParameter("@s");
		Assert.Equal((DBNull.Value, 1), (text.Value, text.Size));
		Assert.Equal(1, "".ToSqlParameter("@s").Size);
		Assert.Equal(1, new byte[0].ToSqlParameter("@b").Size);
		Assert.Equal(DBNull.Value, ((object)null).ToSqlParameter("@o", ParameterDirection.InputOutput).Value);
	}

	#endregion

	#region the device info of a render

	[Fact]
	public void DeviceInfoWritesTheReportsOwnWidthAndHeightInEitherOrientation()
	{
		// Each call builds a new DeviceInfo, applies a report's page settings and parses the XML
		// that it writes.
		Func<double, double, XElement> render = (width, height) =>
		{
			var info = new DeviceInfo(new System.Drawing.Printing.PageSettings());
			info.SetPageSettings(new Microsoft.ReportingServices.ReportExecution2005.PageSettings
			{
				PaperSize = new ReportPaperSize { Width = width, Height = height },
				Margins = new ReportMargins { Top = 10, Bottom = 10, Left = 25.4, Right = 0 },
			});
			return XElement.Parse(info.CreateXml());
		};
		// 297 × 210 mm becomes 11.69 × 8.26 in (8.268 truncated); width and height are written as
		// given, in both orders.
		var landscape = render(297, 210);
		Assert.Equal(("11.69in", "8.26in"), ((string)landscape.Element("PageWidth"), (string)landscape.Element("PageHeight")));
		var portrait = render(210, 297);
		Assert.Equal(("8.26in", "11.69in"), ((string)portrait.Element("PageWidth"), (string)portrait.Element("PageHeight")));
		// Margins in millimetres come out in inches: 10 gives 0.39in, 25.4 gives 1in and 0 gives
		// 0in.
		Assert.Equal(("EMF", "0.39in", "1in", "0in"), ((string)portrait.Element("OutputFormat"), (string)portrait.Element("MarginTop"), (string)portrait.Element("MarginLeft"), (string)portrait.Element("MarginRight")));
	}

	#endregion
}
