using System;
using System.Data.SqlTypes;

namespace Vallarex.Dranotra.IXTEREN.Shared.Extensions
{
    /// <summary>
    /// Metodi di estensione per SqlString
    /// </summary>
    public static class SqlString_Extensions
    {
        /// <summary>
        /// Converte una SqlString in string secondo mode (vedi SqlStringAsStringMode)
        /// </summary>
        /// <param name="sqlStr">SqlString da convertire</param>
        /// <param name="valueForNull">Valore restituito se sqlStr è NULL</param>
        /// <param name="mode">Trim ed equivalenza tra null e stringa vuota</param>
        public static string AsString(this SqlString sqlStr, string valueForNull, SqlStringAsStringMode mode)
        {
            string value = sqlStr.IsNull ? valueForNull : sqlStr.Value;
            if (value == null)
                return (mode & SqlStringAsStringMode.EmptyIfNull) != 0 ? string.Empty : null;
            if ((mode & SqlStringAsStringMode.TrimStart) != 0)
                value = value.TrimStart();
            if ((mode & SqlStringAsStringMode.TrimEnd) != 0)
                value = value.TrimEnd();
            // The empty test follows the trims, so with a trim flag a blank value also becomes null.
            return value.Length == 0 && (mode & SqlStringAsStringMode.NullIfEmpty) != 0 ? null : value;
        }
    }
}
