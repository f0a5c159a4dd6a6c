using System;
using System.Data;

namespace Tornenix.Sme.Core.Extensions
{
    public static class ExtMth_DataRow
    {
        /// <summary>
        /// Restituisce il valore specificato, distinguento anche se la colonna contiene un valore DBNull.
        /// </summary>
        public static T Get<T>(this DataRow row, int i)
        {
            var val = row[i];

            // A DBNull cell yields default(T), so for a value type such as int a null cell reads
            // as 0 and cannot be told apart from a stored zero.
            if (val is DBNull)
                return default(T);

            // The unboxing cast needs the exact stored type: an Int32 column read as long throws
            // InvalidCastException.
            return (T)val;
        }

        /// <summary>
        /// Restituisce il valore specificato, distinguento anche se la colonna contiene un valore DBNull.
        /// </summary>
        public static T Get<T>(this DataRow row, int i, T valueForDBNull)
        {
            var val = row[i];

            // The caller-supplied fallback replaces DBNull; any other value still needs the exact
            // unboxing cast below.
            if (val is DBNull)
                return valueForDBNull;

            return (T)val;
        }
    }
}
