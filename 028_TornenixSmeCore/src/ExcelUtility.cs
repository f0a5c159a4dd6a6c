/*
 * Builds a one-sheet .xlsx workbook from an IDataReader or DataTable with the OpenXML SDK, writing
 * either to a byte array or to a file. Every public entry point creates a SpreadsheetDocument and
 * hands it to getExcel, which builds the stylesheet, maps each column's schema type to a ColInfo,
 * writes a header row and then one row per record, and closes the document. createStylesheet fills
 * the static Styles indices, so it must run before any ColInfo reads them. Those indices are
 * static and are reassigned on every export.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.Core {
	public class ExcelUtility {
		/// <summary>
		/// One shared true value, used as CustomWidth on every date column.
		/// </summary>
		private static readonly BooleanValue Bvt = BooleanValue.FromBoolean(true);

		/// <summary>
		/// Bijective base-26 conversion. For 28: modulo 27%26=1 gives 'B', then index becomes
		/// (28-1)/26=1; modulo 0 gives 'A', then index becomes 0, so the result is "AB". For 26 the
		/// result is "Z".
		/// </summary>
		private static string colNameFromIndex(uint columnIndex) {
			if (columnIndex == 0)
				throw new Exception("Invalid XeColumn index: must be > 0!");
			string columnName = "";
			while (columnIndex > 0) {
				uint modulo = (columnIndex - 1) % 26;
				columnName = Convert.ToChar('A' + modulo) + columnName;
				columnIndex = (columnIndex - modulo) / 26;
			}
			return columnName;
		}

		/// <summary>
		/// Rejects zero and negatives before the cast, because a negative int would wrap to a huge
		/// uint.
		/// </summary>
		private static string colNameFromIndex(int columnIndex) {
			if (columnIndex <= 0)
				throw new Exception("Invalid XeColumn index: must be > 0!");
			return colNameFromIndex((uint)columnIndex);
		}

		/// <summary>
		/// Writes the value's ToString text as an inline string, so the workbook needs no shared
		/// string table.
		/// </summary>
		private static Cell createIlsCell(string cellReference, object value) {
			Cell cell = new Cell {DataType = CellValues.InlineString, CellReference = cellReference};
			var inlineString = new InlineString();
			inlineString.AppendChild(new Text {Text = value.ToString()});
			cell.AppendChild(inlineString);
			return cell;
		}
		/// <summary>
		/// Styled variant, used only for the header row.
		/// </summary>
		private static Cell createIlsCell(string cellReference, uint styleIndex, string text) {
			Cell cell = createIlsCell(cellReference, text);
			cell.StyleIndex = styleIndex;
			return cell;
		}

		private static Cell createCell(string cellReference, CellValues dataType, uint styleIndex, string value) {
			return new Cell {DataType = dataType, CellReference = cellReference, StyleIndex = styleIndex, CellValue = new CellValue(value)};
		}

		/// <summary>
		/// The column's ToStr delegate turns the raw value into the text stored in CellValue.
		/// </summary>
		private static Cell createCell(string cellReference, ColInfo colInfo, object value) {
			return createCell(cellReference, colInfo.CellDataType, colInfo.StyleIndex, colInfo.ToStr(value));
		}

		/// <summary>
		/// The bytes are read after getExcel has closed the document, which writes out the package.
		/// </summary>
		public static byte[] GetXlsxBytes(IDataReader dr, string sheetName = null) {
			using (var memoryStream = new MemoryStream()) {
				var document = SpreadsheetDocument.Create(memoryStream, SpreadsheetDocumentType.Workbook);
				getExcel(document, dr, sheetName);
				return memoryStream.ToArray();
			}
		}
		/// <summary>
		/// The DataTableReader is disposed once the export returns.
		/// </summary>
		public static byte[] GetXlsxBytes(DataTable dt, string sheetName = null) {
			using (DataTableReader dr = dt.CreateDataReader())
				return GetXlsxBytes(dr, sheetName);
		}

		/// <summary>
		/// Creates the file at fileName; getExcel closes it when done.
		/// </summary>
		public static void GetXlsxFile(string fileName, IDataReader dr, string sheetName = null) {
			var document = SpreadsheetDocument.Create(fileName, SpreadsheetDocumentType.Workbook);
			getExcel(document, dr, sheetName);
		}
		public static void GetXlsxFile(string fileName, DataTable dt, string sheetName = null) {
			using (DataTableReader dr = dt.CreateDataReader())
				GetXlsxFile(fileName, dr, sheetName);
		}

		/// <summary>
		/// Reads the whole reader forward once. Row 1 holds the field names and data starts at row
		/// 2, so a reader with no records yields only the header.
		/// </summary>
		private static void getExcel(SpreadsheetDocument document, IDataReader dr, string sheetName = null) {
			var columnOptions = new ColInfo[dr.FieldCount];
			var columnLetters = new string[dr.FieldCount];
			for (int col = 0; col < dr.FieldCount; col++)
				columnLetters[col] = colNameFromIndex(col + 1);
			var workbookPart = document.AddWorkbookPart();
			var stylesPart = workbookPart.AddNewPart<WorkbookStylesPart>();
			var workSheetPart = workbookPart.AddNewPart<WorksheetPart>();
			string relationshipId = workbookPart.GetIdOfPart(workSheetPart);

			var fileVersion = new FileVersion {ApplicationName = "Microsoft Office Excel"};
			var workbook = new Workbook();
			var worksheet = new Worksheet();
			var columns = new Columns();
			var sheets = new Sheets();
			// SheetId 1 and the relationship id tie this sheet entry to the single worksheet part.
			var sheet = new Sheet {Name = sheetName ?? "Sheet1", SheetId = 1, Id = relationshipId};
			var sheetData = new SheetData();

			// Must come before the schema loop, because that loop reads the Styles indices this
			// call assigns.
			stylesPart.Stylesheet = createStylesheet();
			document.WorkbookPart.Workbook = workbook;
			workSheetPart.Worksheet = worksheet;
			workbook.AppendChild(fileVersion);
			sheets.AppendChild(sheet);

			var dtSchema = dr.GetSchemaTable();
			for (int rw = 0; rw < dtSchema.Rows.Count; rw++) {
				string dataType = dtSchema.Rows[rw]["DataType"].ToString();
				// For SqlDataReader the schema type System.DateTime covers several SQL types, so
				// DataTypeName picks the format. A name not matched below leaves the column as
				// inline text.
				if (dataType == "System.DateTime" && dr is SqlDataReader)
					// is sqlserver
					dataType = dtSchema.Rows[rw]["DataTypeName"] as string;
				// Types not listed here keep a null ColInfo, and their values are written as
				// inline strings.
				switch (dataType) {
					case "System.DateTime":
					case "datetime":
						// ToOADate gives days as a double, so the time of day lands in the
						// fraction; noon adds .5.
						columnOptions[rw] = new ColInfo(CellValues.Number, Styles.DatetimeCell, o => ((DateTime) o).ToOADate().ToStringIC(), new Column { Min = (uint)rw + 1, Max = (uint)rw + 1, Width = 15.71, CustomWidth = Bvt });
						break;
					case "date":
					case "smalldatetime":
						columnOptions[rw] = new ColInfo(CellValues.Number, Styles.DateCell, o => ((DateTime) o).ToOADate().ToStringIC(), new Column { Min = (uint)rw + 1, Max = (uint)rw + 1, Width = 10.71, CustomWidth = Bvt });
						break;
					case "System.SByte":
						columnOptions[rw] = new ColInfo(CellValues.Number, Styles.IntegerNum, o => ((sbyte) o).ToStringIC());
						break;
					case "System.Int16":
						columnOptions[rw] = new ColInfo(CellValues.Number, Styles.IntegerNum, o => ((short) o).ToStringIC());
						break;
					case "System.Int32":
						columnOptions[rw] = new ColInfo(CellValues.Number, Styles.IntegerNum, o => ((int) o).ToStringIC());
						break;
					case "System.Byte":
						columnOptions[rw] = new ColInfo(CellValues.Number, Styles.IntegerNum, o => ((byte) o).ToStringIC());
						break;
					case "System.UInt16":
						columnOptions[rw] = new ColInfo(CellValues.Number, Styles.IntegerNum, o => ((ushort) o).ToStringIC());
						break;
					case "System.UInt32":
						columnOptions[rw] = new ColInfo(CellValues.Number, Styles.IntegerNum, o => ((uint) o).ToStringIC());
						break;
					case "System.Single":
						columnOptions[rw] = new ColInfo(CellValues.Number, Styles.DecimalNum, o => ((float) o).ToStringIC());
						break;
					case "System.Double":
						columnOptions[rw] = new ColInfo(CellValues.Number, Styles.DecimalNum, o => ((double) o).ToStringIC());
						break;
					case "System.Decimal":
						columnOptions[rw] = new ColInfo(CellValues.Number, Styles.DecimalNum, o => ((decimal) o).ToStringIC());
						break;
					case "System.Boolean":
						columnOptions[rw] = new ColInfo(CellValues.Boolean, Styles.Normal, o => ((bool) o) ? "1" : "0");
						break;
				}
				// Only the date cases attach a Column, so only those columns get a fixed width.
				if (columnOptions[rw] != null && columnOptions[rw].Column != null)
					columns.AppendChild(columnOptions[rw].Column);
			}

			// Skipped when no column has a width, so no empty cols element is written.
			if (columns.Any())
				worksheet.AppendChild(columns);


			// Header cell references are the column letter plus 1, for example "C1".
			var row = new Row { RowIndex = 1 };
			for (int col = 0; col < dr.FieldCount; col++)
				row.AppendChild(createIlsCell(columnLetters[col] + 1, Styles.HeaderCell, dr.GetName(col)));
			sheetData.AppendChild(row);

			uint rowCounter = 2;
			while (dr.Read()) {
				// The row is appended before it is filled; its cells are added afterwards through
				// the same reference.
				sheetData.AppendChild(row = new Row {RowIndex = rowCounter});
				for (int col = 0; col < dr.FieldCount; col++) {
					object value = dr[col];
					// DBNull values produce no cell, so the spot stays blank.
					if (!(value is DBNull)) {
						string cell = columnLetters[col] + rowCounter;
						var cellInstance = columnOptions[col] == null ? createIlsCell(cell, value) : createCell(cell, columnOptions[col], value);
						row.AppendChild(cellInstance);
					}
				}
				rowCounter++;
			}

			// Appended last so that fileVersion precedes sheets and Columns precede SheetData, the
			// element order the schema requires.
			workbook.AppendChild(sheets);
			worksheet.AppendChild(sheetData);

			workSheetPart.Worksheet.Save();
			document.Close();
		}

		/// <summary>
		/// Add Excel Styles, which are like formats for the cells, that can be applies to rows, columns or single cells
		/// </summary>
		/// <returns>Document Format Open XML Style Sheet</returns>
		private static Stylesheet createStylesheet() {
			// Fonts, fills, borders and formats are referenced by position, so the append order
			// sets the ids used below.
			var newStylesheet = new Stylesheet();
			Fonts fonts = newStylesheet.AppendChild(new Fonts());
			fonts.AppendChild(new Font {FontName = new FontName {Val = "Segoe UI Light"}, FontSize = new FontSize {Val = 11}});
			fonts.AppendChild(new Font {FontName = new FontName {Val = "Segoe UI"}, FontSize = new FontSize {Val = 11}});
			Fills fills = newStylesheet.AppendChild(new Fills());
			// Two default fills precede the grey one, so the header's FillId 2 points at the solid
			// fill.
			fills.AppendChild(new Fill());
			fills.AppendChild(new Fill());
			fills.AppendChild(new Fill {PatternFill = new PatternFill {PatternType = PatternValues.Solid, ForegroundColor = new ForegroundColor {Rgb = "FFD2D2D2"}}});
			Borders borders = newStylesheet.AppendChild(new Borders());
			borders.AppendChild(new Border());

			CellFormats cellFormats = newStylesheet.AppendChild(new CellFormats());
			// Each index is the count before appending: Normal 0, DateCell 1, DatetimeCell 2,
			// IntegerNum 3, DecimalNum 4, HeaderCell 5.
			Styles.Normal = (uint) cellFormats.ChildElements.Count;
			cellFormats.AppendChild(new CellFormat());
			Styles.DateCell = (uint) cellFormats.ChildElements.Count;
			// 14 and 22 are built-in date and date-time number formats; 38 and 40 below are
			// built-in integer and two-decimal formats.
			cellFormats.AppendChild(new CellFormat {NumberFormatId = 14});
			Styles.DatetimeCell = (uint) cellFormats.ChildElements.Count;
			cellFormats.AppendChild(new CellFormat {NumberFormatId = 22});
			Styles.IntegerNum = (uint) cellFormats.ChildElements.Count;
			cellFormats.AppendChild(new CellFormat {NumberFormatId = 38});
			Styles.DecimalNum = (uint) cellFormats.ChildElements.Count;
			cellFormats.AppendChild(new CellFormat {NumberFormatId = 40});
			Styles.HeaderCell = (uint) cellFormats.ChildElements.Count;
			cellFormats.AppendChild(new CellFormat {FontId = 1, FillId = 2});

			CellStyles newStyle = newStylesheet.AppendChild(new CellStyles());
			newStyle.AppendChild(new CellStyle {Name = "Normal", FormatId = Styles.Normal});

			return newStylesheet;
		}

		/// <summary>
		/// Per-column export settings: cell type, style index, value-to-text conversion and an
		/// optional width element. When no converter is given, ToString is used.
		/// </summary>
		private class ColInfo {
			public readonly CellValues CellDataType;
			public readonly uint StyleIndex;
			public readonly Func<object, string> ToStr;
			public readonly Column Column;

			public ColInfo(CellValues cellDataType, uint styleIndex = default(uint), Func<object, string> toStr = null, Column column = null) {
				CellDataType = cellDataType;
				StyleIndex = styleIndex;
				ToStr = toStr ?? (o => o.ToString());
				Column = column;
			}
		}

		/// <summary>
		/// Style indices into the cell formats; they are only valid after createStylesheet has run.
		/// </summary>
		private static class Styles {
			public static UInt32Value Normal;
			public static UInt32Value HeaderCell;
			public static UInt32Value DateCell;
			public static UInt32Value DatetimeCell;
			public static UInt32Value IntegerNum;
			public static UInt32Value DecimalNum;
		}
	}
}
