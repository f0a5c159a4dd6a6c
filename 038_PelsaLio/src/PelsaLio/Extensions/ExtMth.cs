/*
 * Small extension helpers: a dictionary lookup that falls back to a given default, and data-reader
 * shortcuts for the schema rows and typed column values.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PelsaLio.Extensions
{
    internal static class ExtMthDictionary
    {
        // GetValueOrDefault(KEY, DEFAULT)
        public static TValue GetValueOrDefault<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, TValue defaultValue = default(TValue))
        {
            TValue rv;
            // A missing key returns defaultValue instead of throwing, as the Dictionary indexer
            // would.
            return dictionary.TryGetValue(key, out rv) ? rv : defaultValue;
        }
    }

    internal static class ExtMthIDataReader
    {
        // GetSchemaAsDataRows()
        internal static List<DataRow> GetSchemaAsDataRows(this IDataReader dr) { return dr.GetSchemaTable().Rows.Cast<DataRow>().ToList(); }

        // GetValue<T>()
        internal static T GetValue<T>(this IDataReader dr, int i) { return dr.GetValue(i).CastDbValueTo<T>(); }
    }
}
