/*
 * Wraps a DataTable in a forward-only DataTableReader, so its rows can feed code that consumes an
 * IDataReader.
 */
namespace Tornenix.Extensions {
    using System.Data;
    using System.Diagnostics;

    /// <summary>   Data table 2 extension methods.</summary>
    [DebuggerStepThrough]
    public static class DataTable_Extensions2 {

        public static IDataReader ToDataReader(this DataTable dataTable) {
            return new DataTableReader(dataTable);
        }
    }
}
