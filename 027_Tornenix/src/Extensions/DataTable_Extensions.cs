/*
 * Helpers for DataTable: adding a column with a value filled into every existing row, splitting
 * rows into one table per key, loading rows from a SqlDataReader of either SqlClient library, and
 * writing CSV text or files. The CSV path has one core method: the other ToCSV overloads adapt a
 * one-argument predicate or write that method's output to a file. IsSchemaTable tells a reader
 * schema table apart by its column names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Tornenix.Extensions
{
    /// <summary>
    /// Extensions method for DataTable
    /// </summary>
    public static class DataTable_Extensions
    {
        /// <summary>
        ///  Add the specified DataColumn to the Columns Collection
        /// </summary>
        public static DataColumn AddColumn(this DataTable dataTable, DataColumn dataColumn, object? value = null, int ordinalPos = -1)
        {
            dataTable.Columns.Add(dataColumn);
            // SetOrdinal runs after Add because a column must belong to a table before its
            // position can change; -1 leaves it last.
            if (ordinalPos != -1)
                dataColumn.SetOrdinal(ordinalPos);

            if (value != null)
            {
                // Only rows that already exist get the value here; rows added later take the
                // column's default.
                foreach (DataRow dr in dataTable.Rows)
                    dr[dataColumn] = value;
            }

            return dataColumn;
        }

        public static DataColumn AddColumn(this DataTable dataTable, string columnName, object value, int ordinalPos = -1)
        {
            // The column type is the runtime type of value, so value must not be null: 5 gives an
            // Int32 column.
            var newColumn = new DataColumn(columnName, value.GetType());
            return dataTable.AddColumn(newColumn, value, ordinalPos);
        }

        /// <summary>
        /// Ritorna un dizionario che raggruppa una tabella nell'elemento utilizzato da rowSelector
        /// </summary>        
        public static Dictionary<TKey, DataTable> GroupRowBy<TKey>(this DataTable dataTable, Func<DataRow, TKey> rowSelector)
        {
            // Each group has at least one row, so CopyToDataTable has rows to copy and keeps the
            // source schema; a selector that returns null makes ToDictionary throw.
            return dataTable.Rows.Cast<DataRow>()
                .GroupBy(rowSelector)
                .ToDictionary(k => k.Key, v => v.CopyToDataTable());
        }

        public static Task LoadAsync(this DataTable dataTable, SqlDataReader reader)
        {
            // Runs the cancellable overload with CancellationToken.None.
            return LoadAsync(dataTable, reader, CancellationToken.None);
        }

        public static async Task LoadAsync(this DataTable dataTable, SqlDataReader reader, CancellationToken cancellationToken)
        {
            var schema = reader.GetSchemaTable();
            // No schema means no result set to read, and the table is left unchanged.
            if (schema == null)
                return;

            // Schema columns are added to the table's existing columns; a repeated name is left
            // empty, so the collection gives the column a default unique name.
            foreach (DataRow attributes in schema.Rows)
            {
                var columnName = Convert.ToString(attributes["ColumnName"]);
                dataTable.Columns.Add(new DataColumn(dataTable.Columns.Contains(columnName) ? "" : columnName,
                   (Type)attributes["DataType"]));
            }

            // ConfigureAwait(false) lets the loop resume without the caller's synchronization
            // context; cancellation is checked by each ReadAsync.
            while (await reader.ReadAsync(cancellationToken).ConfigureAwait(false))
            {
                DataRow ndr = dataTable.NewRow();
                for (int i = 0; i < dataTable.Columns.Count; i++)
                {
                    // Values are copied by position, so table column i takes field i of the
                    // current record.
                    ndr[i] = reader[i];
                }

                dataTable.Rows.Add(ndr);
            }
        }

        public static Task LoadAsync(this DataTable dataTable, Microsoft.Data.SqlClient.SqlDataReader reader)
        {
            return LoadAsync(dataTable, reader, CancellationToken.None);
        }

        /// <summary>
        /// Follows the same steps as the System.Data.SqlClient overload, for the
        /// Microsoft.Data.SqlClient reader type.
        /// </summary>
        public static async Task LoadAsync(this DataTable dataTable, Microsoft.Data.SqlClient.SqlDataReader reader, CancellationToken cancellationToken)
        {
            var schema = reader.GetSchemaTable();

            if (schema == null)
                return;

            foreach (DataRow attributes in schema.Rows)
            {
                var columnName = Convert.ToString(attributes["ColumnName"]);
                dataTable.Columns.Add(new DataColumn(dataTable.Columns.Contains(columnName) ? "" : columnName,
                   (Type)attributes["DataType"]));
            }

            while (await reader.ReadAsync(cancellationToken).ConfigureAwait(false))
            {
                DataRow ndr = dataTable.NewRow();
                for (int i = 0; i < dataTable.Columns.Count; ++i)
                {
                    ndr[i] = reader[i];
                }

                dataTable.Rows.Add(ndr);
            }
        }

        /// <summary>
        /// Returns a <see cref="DataTableReader"/> a <see cref="DataTable"/>
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public static IDataReader ToDataReader(this DataTable dataTable)
        {
            return new DataTableReader(dataTable);
        }

        public static string ToCSV(this DataTable dataTable, Func<DataRow, int, bool>? predicate = null)
        {
            var dataRows = dataTable.Rows.Cast<DataRow>().ToList();
            StringBuilder stringBuilder = new StringBuilder();
            // Column names are joined unquoted, so Id and Name give "Id,Name"; a table with no
            // columns makes Aggregate throw because it has no seed.
            var cols = dataTable.Columns.Cast<DataColumn>().Select(c => c.ColumnName).Aggregate((a, b) => { return a + "," + b; });
            stringBuilder.AppendLine(cols);

            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                DataRow dataRow = dataTable.Rows[i];
                // i is the row's index in Rows, counted over all rows, so a rejected row leaves no
                // line but still advances the index.
                if (predicate != null && !predicate(dataRow, i))
                    continue;

                for (int j = 0; j < dataTable.Columns.Count; j++)
                {
                    string toString;
                    // DBNull becomes an empty field, the same as an empty string.
                    if (dataRow.IsNull(j))
                        toString = string.Empty;
                    else
                    {
                        toString = dataRow[j].ToString()!;

                        // Implement special handling for values that contain comma or quote
                        // Enclose in quotes and double up any double quotes
                        bool containsComma = toString.Contains(',');
                        bool containsDoubleQuote = toString.Contains('"');
                        bool containsNewLineN = toString.Contains('\n');
                        bool containsNewLineR = toString.Contains('\r');

                        // Quotes are doubled before wrapping, so a,"b" becomes a,""b"" and then
                        // "a,""b""".
                        if (containsDoubleQuote)
                            toString = toString.Replace("\"", "\"\"");

                        // Only fields with a comma, quote, CR or LF are wrapped; other text is
                        // written as is.
                        if (containsComma || containsDoubleQuote || containsNewLineN || containsNewLineR)
                            toString = string.Format("\"{0}\"", toString);
                    }

                    stringBuilder.Append(toString);

                    // The comma goes only between fields, so no row ends with one, and AppendLine
                    // ends each record.
                    if (j < dataTable.Columns.Count - 1)
                        stringBuilder.Append(",");
                }

                stringBuilder.AppendLine();
            }

            return stringBuilder.ToString();
        }

        public static string ToCSV(this DataTable dataTable, Func<DataRow, bool> predicate)
        {
            // Adapts a row-only predicate by ignoring the row index.
            return dataTable.ToCSV((dr, i) => predicate(dr));
        }

        public static void ToCSV(this DataTable dataTable, string filePath, Func<DataRow, int, bool>? predicate = null)
        {
            // File.WriteAllText overwrites any existing file, and Encoding.UTF8 writes a byte
            // order mark first.
            File.WriteAllText(filePath, dataTable.ToCSV(predicate), Encoding.UTF8);
        }

        public static void ToCSV(this DataTable dataTable, string filePath, Func<DataRow, bool> predicate)
        {
            dataTable.ToCSV(filePath, (dr, i) => predicate(dr));
        }

        /// <summary>   (An Extension method) is a schema DataTable, that is a <see cref="SqlDataReader.GetSchemaTable()">GetSchemaTable()</see> output.</summary>
        ///
        /// <param name="dataTable">    The data table to act on.</param>
        ///
        /// <returns>   True if it is a Schema Table, false if not.</returns>
        public static bool IsSchemaTable(this DataTable dataTable) {
            // The joined column names must equal this fixed list exactly under string ==, so
            // letter case matters and any extra or missing column gives false.
            return dataTable.Columns.Cast<DataColumn>().Select(c => c.ColumnName).Aggregate(',') == "ColumnName,ColumnOrdinal,ColumnSize,NumericPrecision,NumericScale,DataType,ProviderType,IsLong,AllowDBNull,IsReadOnly,IsRowVersion,IsUnique,IsKey,IsAutoIncrement,BaseCatalogName,BaseSchemaName,BaseTableName,BaseColumnName,AutoIncrementSeed,AutoIncrementStep,DefaultValue,Expression,ColumnMapping,BaseTableNamespace,BaseColumnNamespace";
        }
    }
}
