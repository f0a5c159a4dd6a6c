/*
 * Renders the rows of a data reader or DataTable as a bordered HTML table page, written to a byte
 * array or a file. getHtml first builds one formatter per column from the reader's schema,
 * choosing date, numeric or boolean formatting by type. It then writes the page head, builds an
 * HtmlTable control holding a header row and every data row, and renders it before closing the
 * body. The DataTable overloads only wrap the table in a reader and delegate.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Web;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace Tornenix.Sme.Core
{
    // generate html report as byte[]
    public class HtmlUtility
    {
        public static byte[] GetHtmlBytes(IDataReader dr, string title = null)
        {
            using (var ms = new MemoryStream())
            using (var sw = new StreamWriter(ms, Encoding.UTF8))
            {
                getHtml(sw, dr, title);
                // The writer buffers output, so it must be flushed before the memory stream is
                // read.
                sw.Flush();
                return ms.ToArray();
            }
        }

        public static byte[] GetHtmlBytes(DataTable dt, string title = null)
        {
            // A DataTableReader is not a SqlDataReader, so DateTime columns from a DataTable
            // always get the full date-and-time format.
            using (var dr = dt.CreateDataReader())
                return GetHtmlBytes(dr, title);
        }

        public static void GetHtmlFile(string fileName, IDataReader dr, string title = null)
        {
            // FileMode.Create replaces any existing file; disposing the writer flushes the
            // content.
            using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            using (var sw = new StreamWriter(fs))
                getHtml(sw, dr, title);
        }

        public static void GetHtmlFile(string fileName, DataTable dt, string title = null)
        {
            using (var dr = dt.CreateDataReader())
                GetHtmlFile(fileName, dr, title);
        }

        /// <summary>
        /// Per-column formatting; without a converter, values use their own ToString.
        /// </summary>
        private class ColInfo
        {
            public readonly string Style;
            public readonly Func<object, string> ToStr;

            public ColInfo(string style = null, Func<object, string> toStr = null)
            {
                Style = style;

                ToStr = toStr ?? (o => o.ToString());
            }
        }

        private static void getHtml(TextWriter sw, IDataReader dr, string title = null)
        {
            // Indexed by column ordinal, matching the row order of the schema table.
            var columnInfo = new ColInfo[dr.FieldCount];

            var schemaTable = dr.GetSchemaTable();

            for (var c = 0; c < schemaTable.Rows.Count; c++)
            {
                var dataType = schemaTable.Rows[c]["DataType"].ToString();

                // Only SQL Server readers supply the database type name, which separates date and
                // smalldatetime columns from full datetime ones.
                if (dataType == "System.DateTime" && dr is SqlDataReader)
                {
                    dataType = schemaTable.Rows[c]["DataTypeName"] as string;
                }

                // Types not listed, such as strings or other SQL date types, fall back to plain
                // ToString.
                switch (dataType)
                {
                    case "System.DateTime": // check for smalldate in sql and set view accordingly
                    case "datetime":
                        columnInfo[c] = new ColInfo(toStr: o => ((DateTime)o).ToString("yyyy-MM-dd HH:mm:ss"));
                        break;

                    // These SQL types show only year, month and day.
                    case "date":
                    case "smalldatetime":

                        columnInfo[c] = new ColInfo(toStr: o => ((DateTime)o).ToString("yyyy-MM-dd"));
                        break;

                    case "System.SByte": columnInfo[c] = new ColInfo(toStr: o => ((sbyte)o).ToStringIC()); break;
                    case "System.Int16": columnInfo[c] = new ColInfo(toStr: o => ((short)o).ToStringIC()); break;
                    case "System.Int32": columnInfo[c] = new ColInfo(toStr: o => ((Int32)o).ToStringIC()); break;
                    case "System.Byte": columnInfo[c] = new ColInfo(toStr: o => ((byte)o).ToStringIC()); break;
                    case "System.UInt16": columnInfo[c] = new ColInfo(toStr: o => ((UInt16)o).ToStringIC()); break;
                    case "System.UInt32": columnInfo[c] = new ColInfo(toStr: o => ((UInt32)o).ToStringIC()); break;
                    case "System.Single": columnInfo[c] = new ColInfo(toStr: o => ((Single)o).ToStringIC()); break;
                    case "System.Double": columnInfo[c] = new ColInfo(toStr: o => ((Double)o).ToStringIC()); break;
                    case "System.Decimal": columnInfo[c] = new ColInfo(toStr: o => ((decimal)o).ToStringIC()); break;
                    // Booleans print as TRUE or FALSE.
                    case "System.Boolean": columnInfo[c] = new ColInfo(toStr: o => ((Boolean)o).ToString().ToUpper()); break;
                    default: columnInfo[c] = new ColInfo(); break;
                }
            }

            sw.WriteLine(@"<!DOCTYPE html>");
            sw.WriteLine(@"<html lang='en' xmlns='http://www.w3.org/1999/xhtml'>");
            sw.WriteLine(@"<head>");
            sw.WriteLine(@"	<meta charset='utf-8' />");
            // The title goes through the ToHtml extension; with no title a fixed default is used.
            sw.WriteLine(@"	<title>{0}</title>", (title ?? "TornenixData").ToHtml());
            sw.WriteLine(@"</head>");
            sw.WriteLine(@"<body>");

            // The whole table is held as controls in memory and rendered only after the reader is
            // exhausted.
            var table = new HtmlTable { Border = 1 };

            var trh = new HtmlTableRow();
            for (var i = 0; i < dr.FieldCount; i++)
            {
                var th = new HtmlTableCell("th");
                th.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(dr.GetName(i))));
                trh.Cells.Add(th);
            }
            table.Rows.Add(trh);

            while (dr.Read())
            {
                var tr = new HtmlTableRow();
                for (var i = 0; i < dr.FieldCount; i++)
                {
                    var td = new HtmlTableCell();

                    var rawObj = dr[i];

                    // DBNull cells stay empty; other values go through the column formatter and
                    // are HTML-encoded, so markup in the data shows as text.
                    td.Controls.Add(new LiteralControl(rawObj is DBNull ? string.Empty : HttpUtility.HtmlEncode(columnInfo[i].ToStr(rawObj))));

                    tr.Cells.Add(td);
                }
                table.Rows.Add(tr);
            }

            // Rendering here places the table between the head written above and the closing tags
            // below.
            table.RenderControl(new HtmlTextWriter(sw));

            sw.WriteLine(@"</body>");
            sw.WriteLine(@"</html>");
        }
    }
}
