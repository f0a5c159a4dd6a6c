/*
 * Turns .NET values into SQL text literals that can be spliced into query strings. Strings and XML
 * become N'...' literals with embedded single quotes doubled, numbers are written with invariant
 * culture, booleans become 0 or 1, and dates, times and GUIDs are written inside single quotes. A
 * null scalar value becomes the bare keyword null. Each nullable overload unwraps its value and
 * hands it to the non-nullable one. The list overloads convert every element the same way and join
 * the results with commas, which suits an IN (...) list, and an empty list yields null.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Vallarex.Dranotra.IXTEREN.Shared.Extensions
{
    /// <summary>
    /// Extensions to help with SQL string construction.
    /// </summary>
    public static class ToSqlLiteral_Extensions
    {
        /// <summary>
        /// Converts a string to a quoted SQL string literal, doubling any embedded single quote.
        /// </summary>
        /// <param name="value">String to convert.</param>
        /// <returns>Literal string to use in source query/code</returns>
        public static string ToSqlLiteral(this string value)
        {
            // A null string yields the bare keyword null, unquoted, so the result can be spliced
            // directly where a value is expected; "O'Neil" becomes N'O''Neil'.
            return value != null ? "N'" + value.Replace("'", "''") + "'" : "null";
        }

        #region "Basic .NET Types" Basic Types

        /// <summary>
        /// Integer overloads write plain digits using invariant culture, so the output does not
        /// depend on the thread culture; 255 becomes 255.
        /// </summary>
        public static string ToSqlLiteral(this byte value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Every nullable overload follows this shape: a missing value becomes the unquoted keyword
        /// null, and otherwise the non-nullable overload formats the value.
        /// </summary>
        public static string ToSqlLiteral(this byte? value)
        {
            return value.HasValue ? value.Value.ToSqlLiteral() : "null";
        }

        public static string ToSqlLiteral(this short value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        public static string ToSqlLiteral(this short? value)
        {
            return value.HasValue ? value.Value.ToSqlLiteral() : "null";
        }

        public static string ToSqlLiteral(this int value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        public static string ToSqlLiteral(this int? value)
        {
            return value.HasValue ? value.Value.ToSqlLiteral() : "null";
        }

        public static string ToSqlLiteral(this long value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        public static string ToSqlLiteral(this long? value)
        {
            return value.HasValue ? value.Value.ToSqlLiteral() : "null";
        }

        /// <summary>
        /// Invariant culture guarantees a period as the decimal separator, so 1.5f is written 1.5
        /// even under a culture that uses a comma.
        /// </summary>
        public static string ToSqlLiteral(this float value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        public static string ToSqlLiteral(this float? value)
        {
            return value.HasValue ? value.Value.ToSqlLiteral() : "null";
        }

        public static string ToSqlLiteral(this double value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        public static string ToSqlLiteral(this double? value)
        {
            return value.HasValue ? value.Value.ToSqlLiteral() : "null";
        }

        /// <summary>
        /// The G format on a decimal keeps the stored scale, so 1.50m is written 1.50 and not 1.5.
        /// </summary>
        public static string ToSqlLiteral(this decimal value)
        {
            return value.ToString("G", CultureInfo.InvariantCulture);
        }

        public static string ToSqlLiteral(this decimal? value)
        {
            return value.HasValue ? value.Value.ToSqlLiteral() : "null";
        }

        /// <summary>
        /// SQL bit literals: false becomes 0 and true becomes 1.
        /// </summary>
        public static string ToSqlLiteral(this bool value)
        {
            return !value ? "0" : "1";
        }

        public static string ToSqlLiteral(this bool? value)
        {
            return value.HasValue ? value.Value.ToSqlLiteral() : "null";
        }

        /// <summary>
        /// Without a flag the time of day is dropped and only the date is written.
        /// </summary>
        public static string ToSqlLiteral(this DateTime value)
        {
            return ToSqlLiteral(value, false);
        }

        public static string ToSqlLiteral(this DateTime? value)
        {
            return value.HasValue ? value.Value.ToSqlLiteral() : "null";
        }

        /// <summary>
        /// With keepTimePart the value is quoted as yyyyMMdd HH:mm:ss.fff, keeping milliseconds on
        /// a 24-hour clock; otherwise only the eight-digit yyyyMMdd date is written, in quotes.
        /// </summary>
        public static string ToSqlLiteral(this DateTime value, bool keepTimePart)
        {
            return keepTimePart
                       ? "'" + value.ToString("yyyyMMdd HH:mm:ss.fff", CultureInfo.GetCultureInfo("en-US")) + "'"
                       : "'" + value.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
        }

        public static string ToSqlLiteral(this DateTime? value, bool keepTimePart)
        {
            return value.HasValue ? value.Value.ToSqlLiteral(keepTimePart) : "null";
        }

        /// <summary>
        /// The round-trip o format keeps the full fractional seconds and the offset from UTC inside
        /// the quotes.
        /// </summary>
        public static string ToSqlLiteral(this DateTimeOffset value)
        {
            return "'" + value.ToString("o") + "'";
        }

        public static string ToSqlLiteral(this DateTimeOffset? value)
        {
            return value.HasValue ? value.Value.ToSqlLiteral() : "null";
        }

        /// <summary>
        /// Only hours, minutes, seconds and milliseconds are written, and whole days are not part
        /// of the format, so a span of one day and two hours comes out as '02:00:00.000'.
        /// </summary>
        public static string ToSqlLiteral(this TimeSpan value)
        {
            return "'" + value.ToString(@"hh\:mm\:ss\.fff", CultureInfo.GetCultureInfo("en-US")) + "'";
        }

        public static string ToSqlLiteral(this TimeSpan? value)
        {
            return value.HasValue ? value.Value.ToSqlLiteral() : "null";
        }

        /// <summary>
        /// Concatenation uses the default Guid formatting, 32 hexadecimal digits in hyphenated
        /// groups, wrapped in single quotes.
        /// </summary>
        public static string ToSqlLiteral(this Guid value)
        {
            return "'" + value + "'";
        }

        public static string ToSqlLiteral(this Guid? value)
        {
            return value.HasValue ? value.Value.ToSqlLiteral() : "null";
        }

        /// <summary>
        /// By default the enum's numeric value is written through Convert.ToInt32, which throws
        /// OverflowException for a value outside the int range. With asString the member name
        /// returned by ToString is written as an N'...' string literal.
        /// </summary>
        public static string ToSqlLiteral(this Enum value, bool asString = false)
        {
            return !asString ? Convert.ToInt32(value).ToSqlLiteral() : value.ToString().ToSqlLiteral();
        }
        #endregion

        #region "Non-Basic .NET Types"

        /// <summary>
        /// A null element gives null; otherwise the serialized XML is quoted like any string, with
        /// embedded single quotes doubled.
        /// </summary>
        public static string ToSqlLiteral(this XElement value)
        {
            return value != null ? value.ToString().ToSqlLiteral() : "null";
        }

        #endregion

        #region "Lists" Special implementations for Lists of primitive types

        public static string ToSqlLiteral(this List<string> value)
        {
            // Each element is quoted separately, so ["a","b"] becomes N'a',N'b', and a null element
            // becomes null.
            return value.Count != 0
                       ? value.ConvertAll(i => ToSqlLiteral(i)).Aggregate((a, b) => a + "," + b)
                       : "null";
        }

        /// <summary>
        /// Each numeric element is formatted like the single-value overload and the results are
        /// joined with commas and no spaces, so [1,2,3] gives 1,2,3. A single element is returned
        /// alone, and an empty list gives null rather than an empty string.
        /// </summary>
        public static string ToSqlLiteral(this List<byte> value)
        {
            return value.Count != 0
                       ? value.ConvertAll(i => i.ToString(CultureInfo.InvariantCulture)).Aggregate((a, b) => a + "," + b)
                       : "null";
        }

        public static string ToSqlLiteral(this List<short> value)
        {
            return value.Count != 0
                       ? value.ConvertAll(i => i.ToString(CultureInfo.InvariantCulture)).Aggregate((a, b) => a + "," + b)
                       : "null";
        }

        public static string ToSqlLiteral(this List<int> value)
        {
            return value.Count != 0
                       ? value.ConvertAll(i => i.ToString(CultureInfo.InvariantCulture)).Aggregate((a, b) => a + "," + b)
                       : "null";
        }

        public static string ToSqlLiteral(this List<long> value)
        {
            return value.Count != 0
                       ? value.ConvertAll(i => i.ToString(CultureInfo.InvariantCulture)).Aggregate((a, b) => a + "," + b)
                       : "null";
        }

        /// <summary>
        /// The same asString choice is applied to every element, so the enums in the list are
        /// written either all as numbers or all as quoted names.
        /// </summary>
        public static string ToSqlLiteral(this List<Enum> value, bool asString = false)
        {
            return value.Count != 0
                       ? value.ConvertAll(i => i.ToSqlLiteral(asString)).Aggregate((a, b) => a + "," + b)
                       : "null";
        }

        public static string ToSqlLiteral(this List<double> value)
        {
            return value.Count != 0
                       ? value.ConvertAll(i => i.ToSqlLiteral()).Aggregate((a, b) => a + "," + b)
                       : "null";
        }

        public static string ToSqlLiteral(this List<decimal> value)
        {
            return value.Count != 0
                       ? value.ConvertAll(i => i.ToSqlLiteral()).Aggregate((a, b) => a + "," + b)
                       : "null";
        }

        public static string ToSqlLiteral(this List<bool> value)
        {
            return value.Count != 0
                       ? value.ConvertAll(i => i.ToSqlLiteral()).Aggregate((a, b) => a + "," + b)
                       : "null";
        }

        /// <summary>
        /// Like the single DateTime overload, the list form drops the time of day unless told
        /// otherwise.
        /// </summary>
        public static string ToSqlLiteral(this List<DateTime> value)
        {
            return ToSqlLiteral(value, false);
        }

        /// <summary>
        /// Every element gets the same keepTimePart choice, giving for example a comma-joined
        /// sequence of quoted yyyyMMdd dates.
        /// </summary>
        public static string ToSqlLiteral(this List<DateTime> value, bool keepTimePart)
        {
            return value.Count != 0
                       ? value.ConvertAll(i => i.ToSqlLiteral(keepTimePart)).Aggregate((a, b) => a + "," + b)
                       : "null";
        }

        /// <summary>
        /// Each element uses the round-trip format with its offset, and an empty list gives null.
        /// </summary>
        public static string ToSqlLiteral(this List<DateTimeOffset> value)
        {
            return value.Count != 0
                       ? value.ConvertAll(i => i.ToSqlLiteral()).Aggregate((a, b) => a + "," + b)
                       : "null";
        }
        #endregion
    }
}
