/*
 * Writes a DataTable as comma-separated text with every cell quoted, returning the bytes in a new
 * MemoryStream positioned at the start.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace Tornenix.Sme.Core.ExcelUtilities
{
    public static class CSVUtility
    {
        public static MemoryStream GetCSV(DataTable dataTable, List<string> colsToExport = null)
        {
            // if not columns specified export them all
            colsToExport = colsToExport ?? dataTable.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();

            var stream = new MemoryStream();

            using (var writer = new StreamWriter(stream))
            {
                // Doubles embedded quotes, so a"b is written as "a""b", and puts a comma before
                // every cell but the first in a line.
                Action<int, string> writeCellData = (i, cellData) =>
                {
                    cellData = cellData.Replace("\"", "\"\"");

					if (i != 0)
                        writer.Write(",");

                    writer.Write("\"");
                    writer.Write(cellData);
                    writer.Write("\"");
                };

                // write header
                for (var i = 0; i < colsToExport.Count; i++)
                    writeCellData(i, colsToExport[i]);
                writer.Write("\n");

                foreach (DataRow row in dataTable.Rows)
                {
                    // write row values
                    for (var i = 0; i < colsToExport.Count; i++)
                        writeCellData(i, row[colsToExport[i]].ToString());
                    writer.Write("\n");
                }
            }

            // Disposing the writer closes the first stream, so its bytes are copied into a fresh
            // open stream; ToArray still works on a closed MemoryStream.
            return new MemoryStream(stream.ToArray());
        }
    }
}
