using System;
using System.Globalization;

namespace Tornenix.Extensions
{
    /// <summary>
    ///     <see cref="string"/> extensions che implementano le funzioni di <code>String</code>:<code>PadLeft</code><br/>
    ///     e <code>String</code>:<code>PadRight</code>.
    /// <br/>
    /// <br/>
    /// <p>Consentono di padare il valore di ogni tipo numerico.</p>
    /// <p>Usano il Culture Invariant.</p>
    /// </summary>
    /// <remarks>Non disponibile per double, float, decimal</remarks>
    public static class Pad_Extensions
    {
        /// <summary>
        /// Estrae una rappresentazione string del valore <code>sbyte</code>.
        /// </summary>
        /// <param name="value"><code>sbyte</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <returns>Ritorna la stringa padata a sinistra</returns>
        public static string PadLeft(this sbyte value, int totalWidth)
        {
            // The invariant culture keeps the digits and the minus sign independent of the thread
            // culture. Padding with spaces puts them before the sign: -5 with width 4 gives "
            // -5".
            return value.ToString(CultureInfo.InvariantCulture).PadLeft(totalWidth);
        }
        /// <summary>
        /// Estrae una rappresentazione string del valore <code>sbyte</code>.
        /// </summary>
        /// <param name="value"><code>sbyte</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <param name="paddingChar">Carattere di riempitura</param>
        /// <returns>Ritorna la stringa padata a sinistra</returns>
        public static string PadLeft(this sbyte value, int totalWidth, char paddingChar)
        {
            // With a padding char such as '0' the fill goes before the sign: -5 with width 4 and
            // '0' gives "00-5", not "-005". A totalWidth smaller than the text returns the text
            // unchanged; a negative one throws ArgumentOutOfRangeException.
            return value.ToString(CultureInfo.InvariantCulture).PadLeft(totalWidth, paddingChar);
        }
        /// <summary>
        /// Estrae una rappresentazione string del valore <code>sbyte</code>.
        /// </summary>
        /// <param name="value"><code>sbyte</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <returns>Ritorna la stringa padata a destra</returns>
        public static string PadRight(this sbyte value, int totalWidth)
        {
            // Spaces are appended after the number: -5 with width 4 gives "-5  ".
            return value.ToString(CultureInfo.InvariantCulture).PadRight(totalWidth);
        }
        /// <summary>
        /// Estrae una rappresentazione string del valore <code>sbyte</code>.
        /// </summary>
        /// <param name="value"><code>sbyte</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <param name="paddingChar">Carattere di riempitura</param>
        /// <returns>Ritorna la stringa padata a destra</returns>
        public static string PadRight(this sbyte value, int totalWidth, char paddingChar)
        {
            // The padding char is appended after the number: 7 with width 3 and '0' gives "700",
            // which changes the numeric value if it is read back.
            return value.ToString(CultureInfo.InvariantCulture).PadRight(totalWidth, paddingChar);
        }

        /// <summary>
        /// Estrae una rappresentazione string del valore <code>byte</code>.
        /// </summary>
        /// <param name="value"><code>byte</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <returns>Ritorna la stringa padata a sinistra</returns>
        public static string PadLeft(this byte value, int totalWidth)
        {
            // byte has no sign, so left padding with '0' gives true leading zeros: 7 with width 3
            // gives "  7" here and "007" with '0'.
            return value.ToString(CultureInfo.InvariantCulture).PadLeft(totalWidth);
        }
        /// <summary>
        /// Estrae una rappresentazione string del valore <code>byte</code>.
        /// </summary>
        /// <param name="value"><code>byte</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <param name="paddingChar">Carattere di riempitura</param>
        /// <returns>Ritorna la stringa padata a sinistra</returns>
        public static string PadLeft(this byte value, int totalWidth, char paddingChar)
        {
            // 255 with width 2 stays "255": padding never truncates.
            return value.ToString(CultureInfo.InvariantCulture).PadLeft(totalWidth, paddingChar);
        }
        /// <summary>
        /// Estrae una rappresentazione string del valore <code>byte</code>.
        /// </summary>
        /// <param name="value"><code>byte</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <returns>Ritorna la stringa padata a destra</returns>
        public static string PadRight(this byte value, int totalWidth)
        {
            // Right padding appends spaces: 12 with width 4 gives "12  ".
            return value.ToString(CultureInfo.InvariantCulture).PadRight(totalWidth);
        }
        /// <summary>
        /// Estrae una rappresentazione string del valore <code>byte</code>.
        /// </summary>
        /// <param name="value"><code>byte</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <param name="paddingChar">Carattere di riempitura</param>
        /// <returns>Ritorna la stringa padata a destra</returns>
        public static string PadRight(this byte value, int totalWidth, char paddingChar)
        {
            // Same rule as the sbyte overload: the char goes after the digits.
            return value.ToString(CultureInfo.InvariantCulture).PadRight(totalWidth, paddingChar);
        }

        /// <summary>
        /// Estrae una rappresentazione string del valore <code>short</code>.
        /// </summary>
        /// <param name="value"><code>short</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <returns>Ritorna la stringa padata a sinistra</returns>
        public static string PadLeft(this short value, int totalWidth)
        {
            // Same sign caveat as the sbyte overloads: only non-negative values get proper leading
            // zeros.
            return value.ToString(CultureInfo.InvariantCulture).PadLeft(totalWidth);
        }
        /// <summary>
        /// Estrae una rappresentazione string del valore <code>short</code>.
        /// </summary>
        /// <param name="value"><code>short</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <param name="paddingChar">Carattere di riempitura</param>
        /// <returns>Ritorna la stringa padata a sinistra</returns>
        public static string PadLeft(this short value, int totalWidth, char paddingChar)
        {
            // -42 with width 5 and '0' gives "00-42".
            return value.ToString(CultureInfo.InvariantCulture).PadLeft(totalWidth, paddingChar);
        }
        /// <summary>
        /// Estrae una rappresentazione string del valore <code>short</code>.
        /// </summary>
        /// <param name="value"><code>short</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <returns>Ritorna la stringa padata a destra</returns>
        public static string PadRight(this short value, int totalWidth)
        {
            // Right padding appends spaces after the value.
            return value.ToString(CultureInfo.InvariantCulture).PadRight(totalWidth);
        }
        /// <summary>
        /// Estrae una rappresentazione string del valore <code>short</code>.
        /// </summary>
        /// <param name="value"><code>short</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <param name="paddingChar">Carattere di riempitura</param>
        /// <returns>Ritorna la stringa padata a destra</returns>
        public static string PadRight(this short value, int totalWidth, char paddingChar)
        {
            // The padding char is appended after the digits.
            return value.ToString(CultureInfo.InvariantCulture).PadRight(totalWidth, paddingChar);
        }

        /// <summary>
        /// Estrae una rappresentazione string del valore <code>ushort</code>.
        /// </summary>
        /// <param name="value"><code>ushort</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <returns>Ritorna la stringa padata a sinistra</returns>
        public static string PadLeft(this ushort value, int totalWidth)
        {
            // Unsigned, so left padding with '0' always gives valid leading zeros.
            return value.ToString(CultureInfo.InvariantCulture).PadLeft(totalWidth);
        }
        /// <summary>
        /// Estrae una rappresentazione string del valore <code>ushort</code>.
        /// </summary>
        /// <param name="value"><code>ushort</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <param name="paddingChar">Carattere di riempitura</param>
        /// <returns>Ritorna la stringa padata a sinistra</returns>
        public static string PadLeft(this ushort value, int totalWidth, char paddingChar)
        {
            // 65535 with width 8 and '0' gives "00065535".
            return value.ToString(CultureInfo.InvariantCulture).PadLeft(totalWidth, paddingChar);
        }
        /// <summary>
        /// Estrae una rappresentazione string del valore <code>ushort</code>.
        /// </summary>
        /// <param name="value"><code>ushort</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <returns>Ritorna la stringa padata a destra</returns>
        public static string PadRight(this ushort value, int totalWidth)
        {
            // Right padding appends spaces after the value.
            return value.ToString(CultureInfo.InvariantCulture).PadRight(totalWidth);
        }
        /// <summary>
        /// Estrae una rappresentazione string del valore <code>ushort</code>.
        /// </summary>
        /// <param name="value"><code>ushort</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <param name="paddingChar">Carattere di riempitura</param>
        /// <returns>Ritorna la stringa padata a destra</returns>
        public static string PadRight(this ushort value, int totalWidth, char paddingChar)
        {
            // The padding char is appended after the digits.
            return value.ToString(CultureInfo.InvariantCulture).PadRight(totalWidth, paddingChar);
        }

        /// <summary>
        /// Estrae una rappresentazione string del valore <code>int</code>.
        /// </summary>
        /// <param name="value"><code>int</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <returns>Ritorna la stringa padata a sinistra</returns>
        public static string PadLeft(this int value, int totalWidth)
        {
            // Negative values keep the sign after any left padding.
            return value.ToString(CultureInfo.InvariantCulture).PadLeft(totalWidth);
        }
        /// <summary>
        /// Estrae una rappresentazione string del valore <code>int</code>.
        /// </summary>
        /// <param name="value"><code>int</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <param name="paddingChar">Carattere di riempitura</param>
        /// <returns>Ritorna la stringa padata a sinistra</returns>
        public static string PadLeft(this int value, int totalWidth, char paddingChar)
        {
            // 123 with width 6 and '0' gives "000123"; -123 gives "00-123".
            return value.ToString(CultureInfo.InvariantCulture).PadLeft(totalWidth, paddingChar);
        }
        /// <summary>
        /// Estrae una rappresentazione string del valore <code>int</code>.
        /// </summary>
        /// <param name="value"><code>int</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <returns>Ritorna la stringa padata a destra</returns>
        public static string PadRight(this int value, int totalWidth)
        {
            // Right padding appends spaces after the value.
            return value.ToString(CultureInfo.InvariantCulture).PadRight(totalWidth);
        }
        /// <summary>
        /// Estrae una rappresentazione string del valore <code>int</code>.
        /// </summary>
        /// <param name="value"><code>int</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <param name="paddingChar">Carattere di riempitura</param>
        /// <returns>Ritorna la stringa padata a destra</returns>
        public static string PadRight(this int value, int totalWidth, char paddingChar)
        {
            // The padding char is appended after the digits.
            return value.ToString(CultureInfo.InvariantCulture).PadRight(totalWidth, paddingChar);
        }

        /// <summary>
        /// Estrae una rappresentazione string del valore <code>uint</code>.
        /// </summary>
        /// <param name="value"><code>uint</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <returns>Ritorna la stringa padata a sinistra</returns>
        public static string PadLeft(this uint value, int totalWidth)
        {
            // Unsigned, so left padding with '0' always gives valid leading zeros.
            return value.ToString(CultureInfo.InvariantCulture).PadLeft(totalWidth);
        }
        /// <summary>
        /// Estrae una rappresentazione string del valore <code>uint</code>.
        /// </summary>
        /// <param name="value"><code>uint</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <param name="paddingChar">Carattere di riempitura</param>
        /// <returns>Ritorna la stringa padata a sinistra</returns>
        public static string PadLeft(this uint value, int totalWidth, char paddingChar)
        {
            // 42 with width 10 and '0' gives "0000000042".
            return value.ToString(CultureInfo.InvariantCulture).PadLeft(totalWidth, paddingChar);
        }
        /// <summary>
        /// Estrae una rappresentazione string del valore <code>uint</code>.
        /// </summary>
        /// <param name="value"><code>uint</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <returns>Ritorna la stringa padata a destra</returns>
        public static string PadRight(this uint value, int totalWidth)
        {
            // Right padding appends spaces after the value.
            return value.ToString(CultureInfo.InvariantCulture).PadRight(totalWidth);
        }
        /// <summary>
        /// Estrae una rappresentazione string del valore <code>uint</code>.
        /// </summary>
        /// <param name="value"><code>uint</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <param name="paddingChar">Carattere di riempitura</param>
        /// <returns>Ritorna la stringa padata a destra</returns>
        public static string PadRight(this uint value, int totalWidth, char paddingChar)
        {
            // The padding char is appended after the digits.
            return value.ToString(CultureInfo.InvariantCulture).PadRight(totalWidth, paddingChar);
        }

        /// <summary>
        /// Estrae una rappresentazione string del valore <code>long</code>.
        /// </summary>
        /// <param name="value"><code>long</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <returns>Ritorna la stringa padata a sinistra</returns>
        public static string PadLeft(this long value, int totalWidth)
        {
            // Negative values keep the sign after any left padding.
            return value.ToString(CultureInfo.InvariantCulture).PadLeft(totalWidth);
        }
        /// <summary>
        /// Estrae una rappresentazione string del valore <code>long</code>.
        /// </summary>
        /// <param name="value"><code>long</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <param name="paddingChar">Carattere di riempitura</param>
        /// <returns>Ritorna la stringa padata a sinistra</returns>
        public static string PadLeft(this long value, int totalWidth, char paddingChar)
        {
            // long.MinValue is 20 characters, so a width of 20 or less leaves it unpadded.
            return value.ToString(CultureInfo.InvariantCulture).PadLeft(totalWidth, paddingChar);
        }
        /// <summary>
        /// Estrae una rappresentazione string del valore <code>long</code>.
        /// </summary>
        /// <param name="value"><code>long</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <returns>Ritorna la stringa padata a destra</returns>
        public static string PadRight(this long value, int totalWidth)
        {
            // Right padding appends spaces after the value.
            return value.ToString(CultureInfo.InvariantCulture).PadRight(totalWidth);
        }
        /// <summary>
        /// Estrae una rappresentazione string del valore <code>long</code>.
        /// </summary>
        /// <param name="value"><code>long</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <param name="paddingChar">Carattere di riempitura</param>
        /// <returns>Ritorna la stringa padata a destra</returns>
        public static string PadRight(this long value, int totalWidth, char paddingChar)
        {
            // The padding char is appended after the digits.
            return value.ToString(CultureInfo.InvariantCulture).PadRight(totalWidth, paddingChar);
        }

        /// <summary>
        /// Estrae una rappresentazione string del valore <code>ulong</code>.
        /// </summary>
        /// <param name="value"><code>ulong</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <returns>Ritorna la stringa padata a sinistra</returns>
        public static string PadLeft(this ulong value, int totalWidth)
        {
            // Unsigned, so left padding with '0' always gives valid leading zeros.
            return value.ToString(CultureInfo.InvariantCulture).PadLeft(totalWidth);
        }
        /// <summary>
        /// Estrae una rappresentazione string del valore <code>ulong</code>.
        /// </summary>
        /// <param name="value"><code>ulong</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <param name="paddingChar">Carattere di riempitura</param>
        /// <returns>Ritorna la stringa padata a sinistra</returns>
        public static string PadLeft(this ulong value, int totalWidth, char paddingChar)
        {
            // ulong.MaxValue is 20 digits, so a width of 20 or less leaves it unpadded.
            return value.ToString(CultureInfo.InvariantCulture).PadLeft(totalWidth, paddingChar);
        }
        /// <summary>
        /// Estrae una rappresentazione string del valore <code>ulong</code>.
        /// </summary>
        /// <param name="value"><code>ulong</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <returns>Ritorna la stringa padata a destra</returns>
        public static string PadRight(this ulong value, int totalWidth)
        {
            // Right padding appends spaces after the value.
            return value.ToString(CultureInfo.InvariantCulture).PadRight(totalWidth);
        }
        /// <summary>
        /// Estrae una rappresentazione string del valore <code>ulong</code>.
        /// </summary>
        /// <param name="value"><code>ulong</code> da rappresentare</param>
        /// <param name="totalWidth">La dimensione totale del padding</param>
        /// <param name="paddingChar">Carattere di riempitura</param>
        /// <returns>Ritorna la stringa padata a destra</returns>
        public static string PadRight(this ulong value, int totalWidth, char paddingChar)
        {
            // The padding char is appended after the digits.
            return value.ToString(CultureInfo.InvariantCulture).PadRight(totalWidth, paddingChar);
        }

        /// <summary>
        /// The string padded on the right or cut to exactly totalWidth characters, like a char(totalWidth)
        /// column; null gives totalWidth padding chars.
        /// </summary>
        public static string PadRightFixed(this string value, int totalWidth, char paddingChar = ' ')
        {
            return (value ?? string.Empty).PadRight(totalWidth, paddingChar).Substring(0, totalWidth);
        }
    }
}
