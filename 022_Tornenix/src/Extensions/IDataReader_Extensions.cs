/*
 * Reads typed column values from an IDataReader, handing conversion to CastDbValueTo. It also
 * exposes a SqlDataReader schema that wraps each row of GetSchemaTable in a
 * SqlDataReaderColumnMetadata.
 */
namespace Tornenix.Extensions
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;

    public static class IDataReader_Extensions
    {
        public static T GetValue<T>(this IDataReader dr, int i)
        {
            return dr.GetValue(i).CastDbValueTo<T>();
        }

        public static IEnumerable<SqlDataReaderColumnMetadata> GetSchemaTable2(this SqlDataReader dr)
        {
            var dataTable = dr.GetSchemaTable();
            // A null schema table passes through as null rather than an empty sequence, so callers
            // must check before enumerating.
            if (dataTable == null)
            {
                return null;
            }

            return dataTable.Rows.Cast<DataRow>().Select(r => new SqlDataReaderColumnMetadata(r));
        }
    }
}
