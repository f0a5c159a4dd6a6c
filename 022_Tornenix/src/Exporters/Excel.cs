/*
 * Builds .xlsx workbooks with the Open XML SDK from a data reader, a DbCommand, an IQueryable or
 * DataTables, or writes DataTable rows into the cells of an existing template. The public static
 * GetWorkbook, WriteWorkbook and FillWorkbook overloads reduce their input to an IDataReader or a
 * DataTable array. They then hand it to one of three instance paths: fillWorkbook for one sheet,
 * fillWorkbooks for one sheet per table, or fillWorksheetsFromTemplate. Each instance keeps the
 * workbook parts and the shared-string dictionary of the one document it fills, so every call
 * builds a new Excel object. createStyleSheet stores cell-format positions in the static Styles
 * fields, which addColumns and the header cells then read, so the stylesheet is always built
 * before any column or cell. The Byte[] overloads write into a pooled MemoryStream and copy its
 * contents out with ToArray.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using System.Data.Linq;
using Tornenix.Extensions;
using Tornenix.OData;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Security.Cryptography;
using System.Diagnostics;
namespace Tornenix.Exporters
{
    public class Excel
    {
        /// <summary>
        /// Returns a MemoryStream from RecyclableStreamManager.Instance, tagged with this class's
        /// full name. The Byte[] overloads dispose it as soon as its bytes have been copied out.
        /// </summary>
        static MemoryStream getStream()
        {
            return RecyclableStreamManager.Instance.GetStream(typeof(Excel).FullName);
        }

        /// <summary>
        /// Same as the parameterless variant, but the stream starts with the whole buffer, from
        /// offset 0 to buffer.Length. The template overloads use it to load an .xlsx image before
        /// opening it for editing.
        /// </summary>
        static MemoryStream getStream(Byte[] buffer)
        {
            return RecyclableStreamManager.Instance.GetStream(typeof(Excel).FullName, buffer, 0, buffer.Length);
        }

        // NOTE: Compatibilità
        [Obsolete("Preferire le varianti con DBCommand o DataReader per non impattare troppo sulla memoria.")]
        public static Byte[] GetWorkbook(DataTable[] dt)
        {
            // Builds the whole package in a pooled stream and returns a copy of its bytes, so the
            // full file sits in memory twice for a moment.
            using (var ms = getStream())
            {
                return GetWorkbook(dt, ms).ToArray();
            }
        }

        /// <summary>
        /// Crea un workbook Excel con le tabelle date in input, un foglio per tabella
        /// </summary>
        /// <param name="dt">Un array con le tabelle che si vogliono scrivere</param>
        /// <param name="stream">Lo stream dove scrivete</param>
        public static System.IO.Stream GetWorkbook(DataTable[] dt, Stream stream)
        {
            // fillWorkbooks closes the document itself; the using block only disposes it again.
            // The caller's stream is returned as it was passed in, now holding the package.
            using (var document = SpreadsheetDocument.Create(stream, SpreadsheetDocumentType.Workbook))
            {
                var pusher = new Excel();
                pusher.fillWorkbooks(document, dt);
            }
            return stream;
        }

        /// <summary>
        /// Crea un workbook Excel con la tabella data in input
        /// </summary>
        /// <param name="dt">La tabella</param>
        /// <param name="sheetName">Opzionale. Il nome da dare al foglio; il default 'Sheet1'</param>
        /// <param name="captions">Intestazione colonne. Se <c>null</c> o array vuoto si usano i nomi delle colonne della tabella.</param>
        /// <returns>Un array di byte con il contenuto del file xlsx.</returns>
        public static Byte[] GetWorkbook(DataTable dt, String sheetName = null, String[] captions = null)
        {
            // The table is read through a DataTableReader so that it goes down the same reader
            // path as commands, with caption cleanup and typed columns.
            using (var dr = dt.CreateDataReader())
            {
                return GetWorkbook(dr, sheetName, captions);
            }
        }

        public static Stream GetWorkbook(DataTable dt, Stream stream, String sheetName = null, String[] captions = null)
        {
            using (var dr = dt.CreateDataReader())
            {
                return GetWorkbook(dr, stream, sheetName, captions);
            }
        }

        /// <summary>
        /// Crea un workbook Excel con il comando passato
        /// </summary>
        /// <param name="cmd">Comando</param>
        /// <param name="sheetName">Opzionale. Il nome da dare al foglio; il default 'Sheet1'</param>
        /// <param name="captions">Intestazione colonne. Se <c>null</c> o array vuoto si usano i nomi per come escono dal reader.</param>
        /// <returns>Un array di byte con il contenuto del file xlsx.</returns>
        public static Byte[] GetWorkbook(DbCommand cmd, String sheetName = null, String[] captions = null)
        {
            using (var ms = getStream())
            {
                return GetWorkbook(cmd, ms, sheetName, captions).ToArray();
            }
        }

        public static Stream GetWorkbook(DbCommand cmd, Stream stream, String sheetName = null, String[] captions = null)
        {
            // FillWorkbook opens the command's connection when needed, runs the reader and fills
            // the single sheet before the package is disposed here.
            using (var document = SpreadsheetDocument.Create(stream, SpreadsheetDocumentType.Workbook))
            {
                FillWorkbook(document, cmd, sheetName, captions);
            }
            return stream;
        }

        /// <summary>
        /// Crea un workbook Excel con il DataReader passato
        /// </summary>
        /// <param name="dr">Reader</param>
        /// <param name="sheetName">Opzionale. Il nome da dare al foglio; il default 'Sheet1'</param>
        /// <param name="captions">Intestazione colonne. Se <c>null</c> o array vuoto si usano i nomi per come escono dal reader.</param>
        /// <returns>Un array di byte con il contenuto del file xlsx.</returns>
        public static Byte[] GetWorkbook(IDataReader dr, String sheetName = null, String[] captions = null)
        {
            using (var ms = getStream())
            {
                return GetWorkbook(dr, ms, sheetName, captions).ToArray();
            }
        }

        public static Stream GetWorkbook(IDataReader dr, Stream stream, String sheetName = null, String[] captions = null)
        {
            using (var document = SpreadsheetDocument.Create(stream, SpreadsheetDocumentType.Workbook))
            {
                FillWorkbook(document, dr, sheetName, captions);
            }
            return stream;
        }

        /// <summary>
        /// Crea un workbook Excel con la query passata
        /// </summary>
        /// <param name="qry">Query</param>
        /// <param name="sheetName">Opzionale. Il nome da dare al foglio; il default 'Sheet1'</param>
        /// <param name="captions">Intestazione colonne. Se <c>null</c> verranno recuperati dalla query stessa.</param>
        /// <returns>Un array di byte con il contenuto del file xlsx.</returns>
        public static Byte[] GetWorkbook(IQueryable qry, String sheetName = null, String[] captions = null)
        {
            // Only a null captions array is replaced with names taken from the OData query. An
            // empty array is passed through unchanged, and adjustCaption later swaps it for the
            // reader's column names.
            if (captions == null) captions = ColumnNamesFromODataQueryable.ExtractNames(qry);
            // The query is turned into a DbCommand, and the command is disposed once the workbook
            // has been written.
            using (var cmd = qry.GetCommand())
            {
                return GetWorkbook(cmd, sheetName, captions);
            }
        }

        public static Stream GetWorkbook(IQueryable qry, Stream stream, String sheetName = null, String[] captions = null)
        {
            if (captions == null) captions = ColumnNamesFromODataQueryable.ExtractNames(qry);
            using (var cmd = qry.GetCommand())
            {
                return GetWorkbook(cmd, stream, sheetName, captions);
            }
        }

        public static Byte[] GetWorkbookFromTemplate(String fileTemplate, DataTable[] dt)
        {
            using (var ms = getStream())
            {
                return GetWorkbookFromTemplate(fileTemplate, ms, dt).ToArray();
            }
        }

        public static Stream GetWorkbookFromTemplate(String fileTemplate, Stream stream, DataTable[] dt)
        {
            // The template file is copied into a pooled stream and opened for editing there, so
            // the file on disk is only read. The edited package is written back into this stream
            // when the document closes, and then copied to the caller's stream.
            using (var ms = getStream())
            {
                using (var fs = File.OpenRead(fileTemplate))
                {
                    fs.CopyTo(ms);
                }
                using (var document = SpreadsheetDocument.Open(ms, true))
                {
                    var pusher = new Excel();
                    // Calls the four-argument overload, which returns the caller's stream. It
                    // returns null without writing anything when the template has no shared string
                    // table.
                    return pusher.fillWorksheetsFromTemplate(document, stream, ms, dt);
                }
            }
        }

        public static Byte[] GetWorkbookFromTemplate(Byte[] xlsxTemplate, DataTable[] dt)
        {
            using (var ms = getStream())
            {
                return GetWorkbookFromTemplate(xlsxTemplate, ms, dt).ToArray();
            }
        }

        public static Stream GetWorkbookFromTemplate(Byte[] xlsxTemplate, Stream stream, DataTable[] dt)
        {
            // The template bytes are loaded into a pooled stream, so the caller's array is not
            // edited in place.
            using (var ms = getStream(xlsxTemplate))
            {
                using (var document = SpreadsheetDocument.Open(ms, true))
                {
                    var pusher = new Excel();
                    return pusher.fillWorksheetsFromTemplate(document, stream, ms, dt);
                }
            }
        }

        /// <summary>
        /// Crea un workbook Excel con il comando passato
        /// </summary>
        /// <param name="fileName">Client-side file name</param>
        /// <param name="cmd">Comando</param>
        /// <param name="sheetName">Opzionale. Il nome da dare al foglio; il default 'Sheet1'</param>
        /// <param name="captions">Intestazione colonne. Se <c>null</c> o array vuoto si usano i nomi per come escono dal reader.</param>
        public static void WriteWorkbook(String fileName, DbCommand cmd, String sheetName = null, String[] captions = null)
        {
            using (var document = SpreadsheetDocument.Create(fileName, SpreadsheetDocumentType.Workbook))
                FillWorkbook(document, cmd, sheetName, captions);
        }

        /// <summary>
        /// Crea un workbook Excel con il DataReader passato
        /// </summary>
        /// <param name="fileName">Client-side file name</param>
        /// <param name="dr">Reader</param>
        /// <param name="sheetName">Opzionale. Il nome da dare al foglio; il default 'Sheet1'</param>
        /// <param name="captions">Intestazione colonne. Se <c>null</c> o array vuoto si usano i nomi per come escono dal reader.</param>
        public static void WriteWorkbook(String fileName, IDataReader dr, String sheetName = null, String[] captions = null)
        {
            using (var document = SpreadsheetDocument.Create(fileName, SpreadsheetDocumentType.Workbook))
                FillWorkbook(document, dr, sheetName, captions);
        }

        /// <summary>
        /// Crea un workbook Excel con la tabella data in input
        /// </summary>
        /// <param name="fileName">Client-side file name</param>
        /// <param name="dt">La tabella</param>
        /// <param name="sheetName">Opzionale. Il nome da dare al foglio; il default 'Sheet1'</param>
        /// <param name="captions">Intestazione colonne. Se <c>null</c> o array vuoto si usano i nomi delle colonne della tabella.</param>
        public static void WriteWorkbook(String fileName, DataTable dt, String sheetName = null, String[] captions = null)
        {
            using (var dr = dt.CreateDataReader())
                WriteWorkbook(fileName, dr, sheetName, captions);
        }

        /// <summary>
        /// Crea un workbook Excel con la query passata
        /// </summary>
        /// <param name="fileName">Client-side file name</param>
        /// <param name="qry">Query</param>
        /// <param name="sheetName">Opzionale. Il nome da dare al foglio; il default 'Sheet1'</param>
        /// <param name="captions">Intestazione colonne. Se <c>null</c> verranno recuperati dalla query stessa.</param>
        public static void WriteWorkbook(String fileName, IQueryable qry, String sheetName = null, String[] captions = null)
        {
            if (captions == null) captions = ColumnNamesFromODataQueryable.ExtractNames(qry);
            using (var cmd = qry.GetCommand())
                WriteWorkbook(fileName, cmd, sheetName, captions);
        }

        public static void WriteWorkbook(System.IO.Stream stream, DataTable[] dataTables)
        {
            // Both checks run before the package is created, so a null or read-only stream fails
            // without any partial output.
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));
            if (!stream.CanWrite)
                throw new ArgumentException(nameof(stream));
            using (var document = SpreadsheetDocument.Create(stream, SpreadsheetDocumentType.Workbook))
            {
                var pusher = new Excel();
                pusher.fillWorkbooks(document, dataTables);
            }
        }

        public static void WriteWorkbook(String fileName, DataTable[] dataTables)
        {
            // Creates the package at the given path and fills one sheet per table, named after
            // each TableName.
            using (var document = SpreadsheetDocument.Create(fileName, SpreadsheetDocumentType.Workbook))
            {
                var pusher = new Excel();
                pusher.fillWorkbooks(document, dataTables);
            }
        }

        /// <summary>
        ///     Scrive un Excel a partire da un comando e apre il documento passato riscrivendolo
        /// </summary>
        /// <param name="document">Il documento da riscrivere</param>
        /// <param name="cmd"></param>
        /// <param name="sheetName"></param>
        /// <param name="captions"></param>
        public static void FillWorkbook(SpreadsheetDocument document, DbCommand cmd, String sheetName = null, String[] captions = null)
        {
            // Uses the result of OpenIfClosed as "opened here". Only in that case is the
            // connection closed again after the reader is disposed, so a connection the caller had
            // already opened stays open.
            bool wasClosed = cmd.Connection.OpenIfClosed();
            using (IDataReader dr = cmd.ExecuteReader())
            {
                FillWorkbook(document, dr, sheetName, captions);
            }
            if (wasClosed)
                cmd.Connection.Close();
        }

        /// <summary>
        ///     Scrive un Excel a partire da un reader e apre il documento passato riscrivendolo
        /// </summary>
        /// <param name="document">Il documento da riscrivere</param>
        /// <param name="dr"></param>
        /// <param name="sheetName"></param>
        /// <param name="captions"></param>
        public static void FillWorkbook(SpreadsheetDocument document, IDataReader dr, String sheetName = null, String[] captions = null)
        {
            // A new instance is needed because the shared-string table and part references are
            // instance fields tied to a single document.
            var pusher = new Excel();
            pusher.fillWorkbook(document, dr, sheetName, captions);
        }

        /// <summary>
        /// Restituisce la lettera di colonna data la posizione numerica della colonna (iniziando da 1). Es. 27, restituisce AA
        /// </summary>
        /// <param name="columnIndex">Posizione numerica della colonna (iniziando da 1).</param>
        public static string ColNameFromIndex(uint columnIndex)
        {
            // Column numbers are 1-based, so 0 has no letter and is rejected.
            if (columnIndex == 0)
                throw new ArgumentOutOfRangeException("columnIndex");

            string columnLetter = string.Empty;

            // Bijective base 26: remainder 0 maps to A and 25 to Z. For 27: remainder 0 gives 'A'
            // and the index becomes 27/26 = 1; then remainder 0 gives 'A' again and the index
            // becomes 0, so the result is "AA". For 52: remainder 25 gives 'Z' and (52-25)/26 = 1,
            // which gives 'A', so the result is "AZ".
            do
            {
                uint remainder = (columnIndex - 1) % 26;
                columnLetter = Convert.ToChar(65u + remainder).ToString() + columnLetter;
                // Subtracting the remainder before dividing keeps exact multiples of 26 on the
                // right letter. For 26: remainder 25 gives 'Z' and (26-25)/26 = 0 ends the loop,
                // so the result is "Z" and not "AZ".
                columnIndex = (columnIndex - remainder) / 26;
            } while (columnIndex > 0);

            return columnLetter;
        }

        private string colNameFromIndex(int columnIndex)
        {
            return ColNameFromIndex((uint)columnIndex);
        }

        /// <summary>
        /// Writes text as a shared-string cell. The cell value is the index that
        /// insertSharedStringItem returns, so equal texts in a workbook share one entry.
        /// </summary>
        private Cell createStringCell(String cellReference, String value, UInt32? styleIndex = null)
        {
            // U+001F is a control character that XML 1.0 text cannot hold, so it is turned into a
            // space. No other control character is replaced here.
            value = value.Replace(Convert.ToChar(31), ' ');
            int sharedStrIndex = insertSharedStringItem(value);
            var ret = new Cell();
            ret.DataType = CellValues.SharedString;
            ret.CellReference = cellReference;
            if (styleIndex != null)
                ret.StyleIndex = styleIndex.Value;
            ret.Append(new CellValue(sharedStrIndex.ToString()));
            return ret;
        }

        /// <summary>
        /// Writes a typed cell. The ColInfo built by addColumns supplies the cell type, the style
        /// index and the text form of the value, for example a DateTime as its OLE Automation
        /// serial number.
        /// </summary>
        private Cell createCell(String cellReference, ColInfo colInfo, Object value)
        {
            var ret = new Cell();
            ret.DataType = colInfo.CellDataType;
            ret.CellReference = cellReference;
            ret.StyleIndex = colInfo.StyleIndex;
            ret.CellValue = new CellValue(colInfo.ToStr(value));
            return ret;
        }

        /// <summary>
        /// Fills a fresh document with one sheet. Row 1 holds the captions and every reader row
        /// follows from row 2. The parts are created first, then the stylesheet, because the style
        /// indexes must exist before addColumns and the header cells use them.
        /// </summary>
        private void fillWorkbook(SpreadsheetDocument document, IDataReader dr, String sheetName = null, String[] captions = null)
        {
            // Add a WorkbookPart to the document.
            workbookPart = document.AddWorkbookPart();

            stylesPart = workbookPart.AddNewPart<WorkbookStylesPart>();

            worksheetPart = workbookPart.AddNewPart<WorksheetPart>();

            sharedStringTablePart = workbookPart.AddNewPart<SharedStringTablePart>();

            string relationshipId = workbookPart.GetIdOfPart(worksheetPart);

            var fileVersion = new DocumentFormat.OpenXml.Spreadsheet.FileVersion { ApplicationName = "Microsoft Office Excel" };

            Workbook workbook = new Workbook();

            var worksheet = new Worksheet();

            var sheets = new Sheets();
            // The sheet takes relationship id from the worksheet part and id 1. Only a null name
            // falls back to "Sheet1"; an empty string is kept as given.
            var sheet = new DocumentFormat.OpenXml.Spreadsheet.Sheet { Name = sheetName == null ? "Sheet1" : sheetName, SheetId = 1, Id = relationshipId };

            SheetData sheetData = new SheetData();

            stylesPart.Stylesheet = createStyleSheet();

            document.WorkbookPart.Workbook = workbook;
            worksheetPart.Worksheet = worksheet;

            workbook.AppendChild(fileVersion);

            sheets.AppendChild(sheet);

            // When captions are given, they must have at least dr.FieldCount entries, because the
            // header loop indexes them by field position.
            captions = adjustCaption(dr, captions);

            var schemaTable = dr.GetSchemaTable();

            // Only a SqlDataReader's schema is asked for DataTypeName, which lets SQL date and
            // smalldatetime columns get a date-only style.
            var colsInfos = addColumns(worksheet, schemaTable, dr is System.Data.SqlClient.SqlDataReader);

            // The letters are computed once per column and reused for every row. For 3 fields this
            // gives A, B and C.
            var colLetters = Enumerable.Range(0, dr.FieldCount).Select(i => colNameFromIndex(i + 1)).ToArray();
            var row = new Row { RowIndex = 1 };
            for (int i = 0; i < dr.FieldCount; i++)
                row.AppendChild(createStringCell(colLetters[i] + 1.ToString(), captions[i], Styles.HeaderCell));

            sheetData.AppendChild(row);

            uint currRow = 2;
            while (dr.Read())
            {
                // Writes each row number to the trace listeners while the sheet is filled.
                Trace.WriteLine(currRow);
                row = new Row { RowIndex = currRow };
                sheetData.AppendChild(row);

                for (int i = 0; i < dr.FieldCount; i++)
                {
                    // DBNull values get no cell at all, so a row can have gaps and a row of
                    // nothing but nulls stays empty.
                    if (dr[i] is DBNull) continue;
                    var cellRef = colLetters[i] + currRow.ToString();
                    // Columns whose type had no case in addColumns have a null ColInfo and are
                    // written as shared-string text from ToString.
                    var cell = colsInfos[i] == null ? createStringCell(cellRef, dr[i].ToString()) : createCell(cellRef, colsInfos[i], dr[i]);
                    row.AppendChild(cell);
                }
                currRow++;
            }

            // The Sheets element goes after FileVersion, and SheetData goes after the Columns
            // element that addColumns may have added, which is the child order the SpreadsheetML
            // schema requires.
            workbook.AppendChild(sheets);

            worksheet.AppendChild(sheetData);

            // Only the worksheet is saved explicitly here. The workbook, styles and shared strings
            // are written when the document is closed on the next line.
            worksheetPart.Worksheet.Save();

            document.Close();
        }

        /// <summary>
        /// Writes one sheet per table, in array order, with the raw column names as headers. A null
        /// document or array, or an empty array, is rejected before any part is added.
        /// </summary>
        private void fillWorkbooks(SpreadsheetDocument document, DataTable[] dataTables)
        {
            if (document is null)
                throw new ArgumentNullException(nameof(document));
            if (dataTables is null)
                throw new ArgumentNullException(nameof(dataTables));
            if (dataTables.Length == 0)
                throw new ArgumentOutOfRangeException(nameof(dataTables));

            // Add a WorkbookPart to the document.
            workbookPart = document.AddWorkbookPart();
            // Workbook, styles, shared strings and the Sheets collection are shared by all tables.
            // Only the worksheet part is new for each one.
            workbookPart.Workbook = new Workbook();
            
            stylesPart = workbookPart.AddNewPart<WorkbookStylesPart>();
            sharedStringTablePart = workbookPart.AddNewPart<SharedStringTablePart>();

            workbookPart.Workbook.AppendChild(new Sheets());

            stylesPart.Stylesheet = createStyleSheet();

            foreach (DataTable dataTable in dataTables)
            {
                // The worksheetPart field is overwritten for each table, so after the loop it
                // refers to the last sheet.
                worksheetPart = workbookPart.AddNewPart<WorksheetPart>();

                var worksheet = new Worksheet();

                SheetData sheetData = new SheetData();

                using (var dr = dataTable.CreateDataReader())
                {
                    var colLetters = Enumerable.Range(0, dr.FieldCount).Select(i => colNameFromIndex(i + 1)).ToArray();
                    var colNames = Enumerable.Range(0, dr.FieldCount).Select(i => dr.GetName(i)).ToArray();

                    var sheet = new Sheet
                    {
                        Id = document.WorkbookPart.GetIdOfPart(worksheetPart),
                        SheetId = ++sheetId,
                        Name = dataTable.TableName
                    };

                    var schemaTable = dr.GetSchemaTable();

                    // Called without hasDataTypeName, so every DateTime column here gets the
                    // date-time style and width.
                    var colsInfos = addColumns(worksheet, schemaTable);

                    var row = new Row { RowIndex = 1 };
                    for (int i = 0; i < dr.FieldCount; i++)
                        row.AppendChild(createStringCell(colLetters[i] + 1.ToString(), colNames[i], Styles.HeaderCell));

                    sheetData.AppendChild(row);

                    uint currRow = 2;
                    while (dr.Read())
                    {
                        row = new Row { RowIndex = currRow };
                        sheetData.AppendChild(row);

                        for (int i = 0; i < dr.FieldCount; i++)
                        {
                            // Same row building as fillWorkbook: nulls are skipped, and untyped
                            // columns become shared strings.
                            if (dr[i] is DBNull) continue;
                            var cellRef = colLetters[i] + currRow.ToString();
                            var cell = colsInfos[i] == null ? createStringCell(cellRef, dr[i].ToString()) : createCell(cellRef, colsInfos[i], dr[i]);
                            row.AppendChild(cell);
                        }
                        currRow++;
                    }

                    worksheet.AppendChild(sheetData);

                    worksheetPart.Worksheet = worksheet;

                    // The Sheet entry is appended only after its worksheet is complete, so sheet
                    // order follows the table array.
                    document.WorkbookPart.Workbook.Sheets.Append(sheet);
                }
            }

            // The workbook element is saved, and the other parts are written when the document
            // closes.
            workbookPart.Workbook.Save();

            document.Close();
        }

        /// <summary>
        /// Byte-array wrapper over the stream overload. A null result, from a template without a
        /// shared string table, becomes an empty array.
        /// </summary>
        private byte[] fillWorksheetsFromTemplate(SpreadsheetDocument docFromTemplate, Stream streamTemplate, DataTable[] dataTables)
        {
            using (var ms = getStream())
            {
                var stream = fillWorksheetsFromTemplate(docFromTemplate, ms, streamTemplate, dataTables);
                return stream?.ToArray() ?? Array.Empty<Byte>();
            }
        }

        /// <summary>
        /// Writes each DataTable into the template sheet whose name equals its TableName. The first
        /// row of that sheet holds, as shared strings, the column names that say which template
        /// column gets which DataTable column. Data row k goes into the k-th Row element after that
        /// header. Only cells that already exist in the template are overwritten, and their type
        /// follows setFormattedCellValue.
        /// </summary>
        private Stream fillWorksheetsFromTemplate(SpreadsheetDocument templateDoc, Stream outStream, Stream streamTemplate, DataTable[] dataTables)
        {
            if (templateDoc is null)
                throw new ArgumentNullException(nameof(templateDoc));
            if (dataTables is null)
                throw new ArgumentNullException(nameof(dataTables));
            if (dataTables.Length == 0)
                throw new ArgumentOutOfRangeException(nameof(dataTables));

            // Header names are read from this table, so a template without one returns null and
            // writes nothing to outStream.
            var templateSSTable = templateDoc.WorkbookPart.GetPartsOfType<SharedStringTablePart>().FirstOrDefault();
            if(templateSSTable is null)
                return null;
            foreach (DataTable dataTable in dataTables)
            {
                var columnsToFill = new Dictionary<string, int>();
                var columnIndexes = new Dictionary<int, string>();

                // Throws when no sheet carries the table's name.
                var targetSheet = getWorksheetFromSheetName(templateDoc.WorkbookPart, dataTable.TableName);
                var sheetData = targetSheet.Worksheet.GetFirstChild<SheetData>();

                using (var dr = dataTable.CreateDataReader())
                {
                    uint rowsIndex = 0;
                    // ElementAt(0) takes the first Row element in document order, whatever its
                    // RowIndex, and throws if the sheet has no rows. Every non-empty header cell
                    // is read as a shared-string index.
                    foreach (var cell in sheetData.Elements<Row>().ElementAt((int)rowsIndex).Descendants<Cell>())
                    {
                        int? index = getColumnIndexFromLetter(cell.CellReference);
                        // Header text is the dictionary key, so two header cells with the same
                        // text make Add throw. The value is the 1-based column number, for example
                        // 3 for a cell "C1".
                        if (index != null)
                        {
                            if (cell.CellValue != null && !String.IsNullOrEmpty(cell.CellValue.Text))
                            {
                                // la prima riga del template contiene i nomi delle colonne da riempire
                                columnsToFill.Add(templateSSTable.SharedStringTable.ElementAt(int.Parse(cell.CellValue.Text)).InnerText, getColumnIndexFromLetter(cell.CellReference).Value);
                            }
                        }
                    }

                    var columns = dataTable.Columns;
                    for (int i = 0; i < columns.Count; i++)
                    {
                        // Maps each reader field position to its DataTable column name, so that a
                        // field can be matched to a header cell by name.
                        columnIndexes.Add(i, columns[i].ColumnName);
                    }

                    // filling document
                    while (dr.Read())
                    {
                        // Counts Row elements by position, not by RowIndex: the first data row
                        // goes to the second Row element. If the template has fewer rows, the
                        // extra data rows are read but skipped.
                        rowsIndex++;
                        var row = sheetData
                           .Elements<Row>()
                          .ElementAtOrDefault((int)rowsIndex);
                        if (row is null)
                            continue;

                        for (int colIndex = 0; colIndex < dr.FieldCount; colIndex++)
                        {
                            if (dr[colIndex] is DBNull)
                                continue;
                            var columnName = columnIndexes.GetValueOrDefault(colIndex);
                            // A column whose name is not in the header gets the default 0, and the
                            // test below skips it because template columns start at 1.
                            var columnIndex = columnsToFill.GetValueOrDefault(columnName);
                            if (columnIndex > 0)
                            {
                                var cell = row
                                     .Elements<Cell>()
                                     .FirstOrDefault(c => getColumnIndexFromLetter(c.CellReference) == columnIndex);
                                if (cell is null)
                                    continue;
                                // The helper may also change the cell's DataType to suit the
                                // value.
                                var newCellvalue = setFormattedCellValue(templateDoc.WorkbookPart, cell, dr[colIndex]);
                                cell.CellValue = newCellvalue;
                            }
                        }
                    }
                    targetSheet.Worksheet.Save();
                }
            }
            // Closing the document writes the edited package into streamTemplate, the pooled copy
            // of the template. It is then rewound and copied to outStream from the start.
            templateDoc.Close();
            streamTemplate.Position = 0;
            streamTemplate.CopyTo(outStream);
            return outStream;
        }

        /// <summary>
        /// Only a null or empty captions array is replaced; given captions are returned as they
        /// are, without any check of their length.
        /// </summary>
        private static string[] adjustCaption(IDataReader dr, string[] captions)
        {
            if (captions == null || captions.Length == 0)
            {
                captions = new string[dr.FieldCount];
                for (int i = 0; i < dr.FieldCount; i++)
                {
                    var caption = dr.GetName(i);
                    // One leading underscore is dropped and the remaining ones become spaces:
                    // "_TOTAL_NET" becomes "TOTAL NET", and a trailing underscore becomes a
                    // trailing space.
                    if (caption.Length > 0 && caption[0] == '_') //e.g. _FATTURA CESSIONARIO/COMMITTENTE._RAGIONE_SOCIALE_
                        caption = caption.Substring(1);
                    caption = caption.Replace('_', ' ');
                    captions[i] = caption;
                }
            }
            return captions;
        }

        /// <summary>
        /// Builds one ColInfo per schema row, one row per reader field, choosing the cell type,
        /// style, value formatter and, for dates, a fixed column width. Types with no case, such as
        /// String or Int64, leave a null entry and are written as shared strings by the callers.
        /// The collected Column elements are added to the worksheet only when there is at least
        /// one.
        /// </summary>
        private static ColInfo[] addColumns(Worksheet worksheet, DataTable schemaTable, bool hasDataTypeName = false)
        {
            var colInfos = new ColInfo[schemaTable.Rows.Count];
            var columns = new Columns();
            for (int i = 0; i < schemaTable.Rows.Count; i++)
            {
                // The schema's DataType column holds the .NET type, and its ToString gives the
                // full name such as "System.Int32" that the cases test.
                var dataTypeName = schemaTable.Rows[i]["DataType"].ToString();
                if(dataTypeName == "System.DateTime" & hasDataTypeName)
                    dataTypeName = schemaTable.Rows[i]["DataTypeName"] as string;
                switch (dataTypeName)
                {
                    case "System.DateTime":
                    case "datetime":
                    case "datetime2":
                        colInfos[i] = new ColInfo(CellValues.Number
                                , Styles.DatetimeCell
                                , o => ((DateTime)o).ToOADate().ToString(CultureInfo.InvariantCulture)
                                , new Column { Min = (UInt32)(i + 1), Max = (UInt32)(i + 1), Width = 15.71, CustomWidth = true });
                        break;
                    case "date":
                    case "smalldatetime":
                        colInfos[i] = new ColInfo(CellValues.Number
                                , Styles.DateCell
                                , o => ((DateTime)o).ToOADate().ToString(CultureInfo.InvariantCulture)
                                , new Column { Min = (UInt32)(i + 1), Max = (UInt32)(i + 1), Width = 10.71, CustomWidth = true });
                        break;
                    case "System.SByte":
                        colInfos[i] = new ColInfo(CellValues.Number
                                , Styles.IntegerNum
                                , o => ((SByte)o).ToString(CultureInfo.InvariantCulture));
                        break;
                    case "System.Int16":
                        colInfos[i] = new ColInfo(CellValues.Number
                                , Styles.IntegerNum
                                , o => ((Int16)o).ToString(CultureInfo.InvariantCulture));
                        break;
                    case "System.Int32":
                        colInfos[i] = new ColInfo(CellValues.Number
                                , Styles.IntegerNum
                                , o => ((Int32)o).ToString(CultureInfo.InvariantCulture));
                        break;
                    case "System.Byte":
                        colInfos[i] = new ColInfo(CellValues.Number
                                , Styles.IntegerNum
                                , o => ((Byte)o).ToString(CultureInfo.InvariantCulture));
                        break;
                    case "System.UInt16":
                        colInfos[i] = new ColInfo(CellValues.Number
                                , Styles.IntegerNum
                                , o => ((UInt16)o).ToString(CultureInfo.InvariantCulture));
                        break;
                    case "System.UInt32":
                        colInfos[i] = new ColInfo(CellValues.Number
                                , Styles.IntegerNum
                                , o => ((UInt32)o).ToString(CultureInfo.InvariantCulture));
                        break;
                    case "System.Single":
                        colInfos[i] = new ColInfo(CellValues.Number
                                , Styles.DecimalNum
                                , o => ((Single)o).ToString(CultureInfo.InvariantCulture));
                        break;
                    case "System.Double":
                        colInfos[i] = new ColInfo(CellValues.Number
                                , Styles.DecimalNum
                                , o => ((Double)o).ToString(CultureInfo.InvariantCulture));
                        break;
                    case "System.Decimal":
                        colInfos[i] = new ColInfo(CellValues.Number
                                , Styles.DecimalNum
                                , o => ((Decimal)o).ToString(CultureInfo.InvariantCulture));
                        break;
                    case "System.Boolean":
                        // Booleans use the Boolean cell type, whose value must be "1" or "0".
                        colInfos[i] = new ColInfo(CellValues.Boolean
                                , Styles.Normal
                                , o => ((Boolean)o) ? "1" : "0");
                        break;
                }
                if (colInfos[i] != null)
                    columns.AppendChild(colInfos[i].Column);
            }
            if (columns.Any())
                worksheet.AppendChild(columns);
            return colInfos;
        }

        /// <summary>
        /// Returns the 0-based position of the text in the shared string table and adds the text
        /// only on first use. Adding "Name", then "City", then "Name" again returns 0, 1 and 0. The
        /// dictionary mirrors the table's order, and the table is created lazily on the first call.
        /// </summary>
        int insertSharedStringItem(string text)
        {
            // Insert a new shared string
            if (sharedStringTablePart.SharedStringTable == null)
                sharedStringTablePart.SharedStringTable = new SharedStringTable();

            int i;
            if (sharedStringDict.TryGetValue(text, out i))
                return i;

            // The pre-increment from the initial -1 makes the first index 0, matching the first
            // SharedStringItem appended next.
            sharedStringDict.Add(text, ++sharedStringNextNr);

            sharedStringTablePart.SharedStringTable.AppendChild(
              new SharedStringItem(new Text(text)));
            return sharedStringNextNr;
        }

        /// <summary>
        /// Builds a minimal stylesheet. It has font 0 for body cells and font 1 for headers, and
        /// three fills, of which only fill 2, a solid light grey, is used, by the header format.
        /// Each CellFormat's position becomes its style index and is stored in the static Styles
        /// fields, so later cells must refer to these fields and not to fixed numbers.
        /// </summary>
        Stylesheet createStyleSheet()
        {
            var res = new Stylesheet();

            var fonts = res.AppendChild(new Fonts());
            fonts.AppendChild(new Font { FontName = new FontName { Val = "Segoe UI Light" }, FontSize = new FontSize { Val = 11 } });
            fonts.AppendChild(new Font { FontName = new FontName { Val = "Segoe UI" }, FontSize = new FontSize { Val = 11 } });

            var fills = res.AppendChild(new Fills());
            // The first two fills are placeholders, so the grey fill sits at index 2, which is the
            // FillId the header format uses.
            fills.AppendChild(new Fill()); // As per requirements
            fills.AppendChild(new Fill()); // As per requirements
            fills.AppendChild(new Fill { PatternFill = new PatternFill { PatternType = PatternValues.Solid, ForegroundColor = new ForegroundColor { Rgb = "FFD2D2D2" } } });

            res.AppendChild(new Borders())
               .AppendChild(new Border());

            var formats = res.AppendChild(new CellFormats());

            //elemento 0, per default
            Styles.Normal = (UInt32)formats.ChildElements.Count;
            formats.AppendChild(new CellFormat());

            //elemento 1
            Styles.DateCell = (UInt32)formats.ChildElements.Count;
            formats.AppendChild(new CellFormat { NumberFormatId = (UInt32)Formats.DateShort });

            // elemento 2
            Styles.DatetimeCell = (UInt32)formats.ChildElements.Count;
            // Ids 22, 38 and 40 are below 164, the range of built-in format ids, which is why no
            // NumberingFormats element is added for them.
            formats.AppendChild(new CellFormat { NumberFormatId = 22u });

            //elemento 3
            Styles.IntegerNum = (UInt32)formats.ChildElements.Count;
            formats.AppendChild(new CellFormat { NumberFormatId = 38u });
            //elemento 4
            Styles.DecimalNum = (UInt32)formats.ChildElements.Count;
            formats.AppendChild(new CellFormat { NumberFormatId = 40u });
            //elemento 5
            Styles.HeaderCell = (UInt32)formats.ChildElements.Count;
            // The header format combines font 1 and fill 2.
            formats.AppendChild(new CellFormat { FontId = 1, FillId = 2 });

            res.AppendChild(new CellStyles())
               .AppendChild(new CellStyle { Name = "Normal", FormatId = Styles.Normal });

            return res;
        }

        /// <summary>
        /// Sheet names are matched with ordinary string equality, so the match is case-sensitive. A
        /// missing name throws; a part that is not a worksheet comes back as null from the as cast.
        /// </summary>
        private WorksheetPart getWorksheetFromSheetName(WorkbookPart workbookPart, string sheetName)
        {
            var sheet = workbookPart.Workbook
                                    .Descendants<Sheet>()
                                    .FirstOrDefault(s => s.Name == sheetName);

            if (sheet is null)
                throw new Exception(String.Format("Could not find sheet with name {0}", sheetName));

            return workbookPart.GetPartById(sheet.Id) as WorksheetPart;
        }

        /// <summary>
        /// Turns a cell reference into a 1-based column number. Digits are removed and letters read
        /// in base 26: "AB12" gives "AB", then 1*26 + 2 = 28. A null or empty reference gives null,
        /// while a reference with no letters gives 0.
        /// </summary>
        private int? getColumnIndexFromLetter(string cellReference)
        {
            if (String.IsNullOrEmpty(cellReference))
                return null;

            string columnLetter = Regex.Replace(cellReference.ToUpper(), @"[\d]", string.Empty);
            int index = 0;

            for (int i = 0; i < columnLetter.Length; i++)
            {
                // Stops at the first character below 'A', so anything such as a '$' ends the
                // letter part.
                if (columnLetter[i] < 'A')
                    break;

                index = (index * 26) + ((int)columnLetter[i] - 64);
            }
            return index;
        }

        /// <summary>
        /// Reads the text of a shared-string cell, using the cell value as an index into the first
        /// shared string table part of the workbook.
        /// </summary>
        private static String getCellValueFromSharedStringTable(WorkbookPart workbookPart, Cell excelCell)
        {
            var sharedString = workbookPart.GetPartsOfType<SharedStringTablePart>().FirstOrDefault().SharedStringTable.ElementAt(int.Parse(excelCell.CellValue.Text));
            return sharedString.InnerText;
        }

        private static WorkbookPart getWorkbookPartFromCell(Cell cell)
        {
            // Walks from the cell up to its Worksheet, then to its part and package. The cell must
            // be attached to a worksheet loaded from a SpreadsheetDocument.
            var spreadsheetDocument = cell.Ancestors<Worksheet>().First().WorksheetPart.OpenXmlPackage as SpreadsheetDocument;
            return spreadsheetDocument.WorkbookPart;
        }

        /// <summary>
        /// Picks the new value and data type for a template cell from its current DataType, or,
        /// when it has none, from its number format. Text goes in as inline text, not as a
        /// shared-string index, so shared-string cells are switched to String.
        /// </summary>
        private static CellValue setFormattedCellValue(WorkbookPart workbookPart, Cell cell, Object fieldValue)
        {
            if (cell is null)
                return null;
            if (cell.DataType is null)
            {
                // A cell with no data type and no StyleIndex uses format 0. Its number format
                // decides how the value is written.
                var cellFormatIndex = (int)(cell.StyleIndex?.Value ?? 0u);
                var cellFormat = (CellFormat)workbookPart.WorkbookStylesPart.Stylesheet.CellFormats
                                                         .ElementAt(cellFormatIndex);
                var cellNumberFormat = cellFormat.NumberFormatId.Value;
                // Ids 14 and 165 are the Formats.DateShort and Formats.DateLong values. In such a
                // cell a DateTime is written with the Date type. Any other value falls through to
                // the empty CellValue returned at the end, so that cell ends up cleared.
                if(cellNumberFormat == 14 || cellNumberFormat == 165)
                {
                    if(fieldValue is DateTime)
                    {
                        var cvd = (DateTime)fieldValue;
                        cell.DataType = new EnumValue<CellValues>(CellValues.Date);
                        return new CellValue(cvd);
                    }
                }
                else
                {
                    if(fieldValue is int
                       || fieldValue is decimal
                       || fieldValue is double
                       || fieldValue is float)
                    {
                        cell.DataType = new EnumValue<CellValues>(CellValues.Number);
                        // int, decimal, double and float all pass through decimal and the
                        // invariant culture, so 2.5f becomes "2.5". Other numeric types such as
                        // long are written as strings.
                        return new CellValue(Convert.ToDecimal(fieldValue, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture));
                    }
                    cell.DataType = new EnumValue<CellValues>(CellValues.String);
                    // Non-numeric values use ToString with the current culture, unlike the typed
                    // branch below, which uses the invariant culture.
                    return new CellValue(fieldValue.ToString());
                }
            }
            else
            {
                CellValue newCellValue;
                if (cell.DataType.Value == CellValues.Boolean)
                {
                    // Boolean template cells take a bool, or a value whose text "0" gives false
                    // and any other text gives true.
                    newCellValue = (fieldValue is bool ? (bool)fieldValue : Convert.ToString(fieldValue, CultureInfo.InvariantCulture) != "0") ? new CellValue("1") : new CellValue("0");
                }
                else
                {
                    // A Number cell keeps its type only for int, decimal, double or float values;
                    // anything else, including DateTime, turns it into String. Cells of other
                    // types keep their type, and their value is the invariant-culture text: 3.5m
                    // gives "3.5".
                    if (cell.DataType.Value == CellValues.SharedString
                        || (cell.DataType.Value == CellValues.Number
                            && !(fieldValue is int || fieldValue is decimal || fieldValue is double || fieldValue is float)))
                        cell.DataType = new EnumValue<CellValues>(CellValues.String);
                    newCellValue = new CellValue(Convert.ToString(fieldValue, CultureInfo.InvariantCulture));
                }
                return newCellValue;
            }
            return new CellValue("");
        }

        /// <summary>
        /// Built-in and custom number format ids. createStyleSheet uses DateShort by name, and
        /// setFormattedCellValue tests the values of DateShort and DateLong as plain numbers.
        /// </summary>
        enum Formats : int
        {
            General = 0,
            Number = 1,
            Decimal = 2,
            Currency = 164,
            Accounting = 44,
            DateShort = 14,
            DateLong = 165,
            Time = 166,
            Percentage = 10,
            Fraction = 12,
            Scientific = 11,
            Text = 49,
        }

        /// <summary>
        /// Cell-format indices written by createStyleSheet and read when columns and header cells
        /// are built. They are static, so every instance shares them, and they stay 0 until a
        /// stylesheet has been created.
        /// </summary>
        static class Styles
        {
            public static UInt32 Normal,
                          HeaderCell,
                          DateCell,
                          DatetimeCell,
                          IntegerNum,
                          DecimalNum;
        }

        /// <summary>
        /// How one column is written: cell type, style index, value-to-text conversion and an
        /// optional Column element holding a fixed width.
        /// </summary>
        private class ColInfo
        {
            public readonly CellValues CellDataType;
            public readonly UInt32 StyleIndex;
            public readonly Column Column;
            public readonly Func<Object, string> ToStr;

            public ColInfo(CellValues cellDataType, uint styleIndex = 0, Func<object, string> toStr = null, Column column = null)
            {
                CellDataType = cellDataType;
                StyleIndex = styleIndex;
                // Without a formatter the value's own ToString is used.
                ToStr = toStr ?? (o => o.ToString());
                Column = column;
            }
        }

        /// <summary>
        /// Starts at -1 so that the first shared string gets index 0.
        /// </summary>
        int sharedStringNextNr = -1;
        /// <summary>
        /// Maps each text already in the shared string table to its index, so repeated texts reuse
        /// one entry.
        /// </summary>
        readonly Dictionary<string, int> sharedStringDict = new Dictionary<string, int>();

        /// <summary>
        /// Static, so it is shared by all instances and increases with every sheet fillWorkbooks
        /// adds; fillWorkbook always uses id 1 instead.
        /// </summary>
        static uint sheetId;
        /// <summary>
        /// Parts of the document being filled. They are set by fillWorkbook or fillWorkbooks, and
        /// the shared-string and stylesheet code reads them.
        /// </summary>
        WorkbookPart workbookPart;
        WorkbookStylesPart stylesPart;
        WorksheetPart worksheetPart;
        SharedStringTablePart sharedStringTablePart;
    }
}
