using System.Data.Odbc;

namespace PelsaLio.Extensions
{
    /// <summary>
    /// This class contains some Connection String manipulation function for the ODBC calls.
    /// </summary>
    internal static class OdbcConnectionStringBuilder_ExthMth
    {
        /// <summary>
        /// Gets the value associated with the specified key.
        /// </summary>
        /// <param name="csb">OdbcConnectionStringBuilder instance.</param>
        /// <param name="key">Name of key in collection; cannot be null.</param>
        /// <param name="defaultValue">defaultValue in case the key was not found.</param>
        /// <returns>
        /// true if the OdbcConnectionStringBuilder contains an element with the specified key; otherwise, false.
        /// </returns>
        internal static string GetValueOrDefault(this OdbcConnectionStringBuilder csb, string key, string defaultValue)
        {
            // Keys are matched the way OdbcConnectionStringBuilder matches them.
            if (csb.ContainsKey(key))
            {
                // The stored value is cast to string; a value of another type throws.
                return (string)csb[key];
            }
            else
            {
                // The default is returned only when the key is absent.
                return defaultValue;
            }
        }
    }
}
