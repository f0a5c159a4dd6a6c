namespace Tornenix.Extensions {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Tornenix.Extensions;

    /// <summary>   Data table extension methods.</summary>
    public static class DataTable_Extensions {
        /// <summary>   Appends a new column, optinally assigning its unary value for existing Rows.
        ///             <para>Assumption: The required Rows are already loaded, either programatically or
        ///                   physically from from persistent store.</para></summary>
        ///
        /// <param name="dataTable">    The data table.</param>
        /// <param name="dataColumn">   The data column to add.</param>
        /// <param name="value">        (Optional) the value to assign to existing Rows. Modified records are not Accepted.</param>
        /// <param name="ordinalPos">   (Optional) zero-based ordinal position, -1 for append at end.</param>
        ///
        /// <returns>   The newly added column.</returns>
        public static DataColumn AddColumn(this DataTable dataTable, DataColumn dataColumn, object value = null, int ordinalPos = -1) {
            dataTable.Columns.Add(dataColumn);
            // The column is appended at the end first, then moved; other columns at or after
            // ordinalPos shift one place to the right.
            if (ordinalPos != -1) {
                dataColumn.SetOrdinal(ordinalPos);
            }
            // A null value leaves existing rows at the column's default. Assigned rows become
            // Modified and are not accepted.
            if (value != null)
                foreach (DataRow row in dataTable.Rows)
                    row[dataColumn] = value;

            return dataColumn;
        }

        /// <summary>   (An Extension method) is a schema DataTable, that is a <see cref="SqlDataReader.GetSchemaTable()">GetSchemaTable()</see> output.</summary>
        ///
        /// <param name="dataTable">    The data table to act on.</param>
        ///
        /// <returns>   True if it is a Schema Table, false if not.</returns>
        public static bool IsSchemaTable(this DataTable dataTable) {
            // The match relies on the exact column order and names produced by
            // SqlDataReader.GetSchemaTable; any extra, missing or reordered column gives false.
            return dataTable.Columns.Cast<DataColumn>().Select(c => c.ColumnName).Aggregate(',') == "ColumnName,ColumnOrdinal,ColumnSize,NumericPrecision,NumericScale,DataType,ProviderType,IsLong,AllowDBNull,IsReadOnly,IsRowVersion,IsUnique,IsKey,IsAutoIncrement,BaseCatalogName,BaseSchemaName,BaseTableName,BaseColumnName,AutoIncrementSeed,AutoIncrementStep,DefaultValue,Expression,ColumnMapping,BaseTableNamespace,BaseColumnNamespace";
        }

        /// <summary>   Async version of within system Load method, which can populate 
        ///             programatically a <see cref="DataTable"/> from the input reader.</summary>
        ///
        /// <param name="dataTable">    The data table.</param>
        /// <param name="reader">       The reader.</param>
        ///
        /// <returns>   An asynchronous result.</returns>
        public static Task LoadAsync(this DataTable dataTable, SqlDataReader reader) {
            return dataTable.LoadAsync(reader, CancellationToken.None);
        }

        // <summary>   Async version of within methd Load
        //             for a fluent development style, which can populate 
        //             programatically a <see cref="DataTable"/> from the input reader.</summary>
        //
        // <param name="dataTable">    The data table to act on.</param>
        // <param name="reader">       The reader.</param>
        // <param name="cancellationToken">  A cancellation token.</param>
        //
        // <returns>   An asynchronous result.</returns>
        public static async Task LoadAsync(this DataTable dataTable, SqlDataReader reader, CancellationToken cancellationToken) {
            DataTable dtSchema = reader.GetSchemaTable();

            // A reader with no result set, such as one from a non-query command, returns a null
            // schema, and the table is left unchanged.
            if (dtSchema == null)
                return;

            // The columns are appended to whatever columns already exist. Row values are then
            // copied by position from zero, so the table must start without columns for the values
            // to line up.
            foreach (DataRow drow in dtSchema.Rows) {
                string columnName = Convert.ToString(drow["ColumnName"]);
                // A repeated name is left empty so the collection assigns a default unique name.
                if (dataTable.Columns.Contains(columnName))
                    columnName = string.Empty;
                dataTable.Columns.Add(
                    new DataColumn(columnName, (Type)drow["DataType"]));
            }

            while (await reader.ReadAsync(cancellationToken).ConfigureAwait(false)) {
                var row = dataTable.NewRow();
                for (int i = 0; i < dataTable.Columns.Count; i++)
                    row[i] = reader[i];
                dataTable.Rows.Add(row);
            }
        }
    }
}
