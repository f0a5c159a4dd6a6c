/*
 * Turns .NET values into SQL literal text for building statements as strings. Strings, dates,
 * times, GUIDs and XML are wrapped in single quotes, numbers use invariant culture, and booleans
 * become 1 or 0. Nullable overloads write the bare word null when empty and otherwise delegate to
 * the non-nullable form. List overloads convert each item the same way and join the results with
 * commas, so the output can fill an IN list; an empty list yields null instead of empty text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Tornenix.Extensions
{
    public static class ToSqlLiteral_Extensions
    {
        #region Simple classes
        /// <summary>
        /// Embedded single quotes are doubled so the text stays inside one literal: O'Brien becomes
        /// 'O''Brien'. A null string gives unquoted null, not an empty literal.
        /// </summary>
        public static string ToSqlLiteral(this string value)
        {
            if (value == null)
                return "null";
            return "'" + value.Replace("'", "''") + "'";
        }
        
        /// <summary>
        /// Invariant culture keeps integer output independent of the current thread's culture.
        /// </summary>
        public static string ToSqlLiteral(this byte value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }
        public static string ToSqlLiteral(this byte? value)
        {
            if (value.HasValue)
                return value.Value.ToString(CultureInfo.InvariantCulture);

            return "null";
        }

        public static string ToSqlLiteral(this short value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }
        public static string ToSqlLiteral(this short? value)
        {
            if (value.HasValue)
                return value.Value.ToString(CultureInfo.InvariantCulture);

            return "null";
        }

        public static string ToSqlLiteral(this int value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }
        public static string ToSqlLiteral(this int? value)
        {
            if (value.HasValue)
                return value.Value.ToString(CultureInfo.InvariantCulture);

            return "null";
        }

        public static string ToSqlLiteral(this long value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }
        public static string ToSqlLiteral(this long? value)
        {
            if (value.HasValue)
                return value.Value.ToString(CultureInfo.InvariantCulture);

            return "null";
        }

        /// <summary>
        /// Invariant culture forces '.' as the decimal separator, so 1.5 is written as 1.5 even
        /// under a culture that uses a comma.
        /// </summary>
        public static string ToSqlLiteral(this float value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }
        public static string ToSqlLiteral(this float? value)
        {
            if (value.HasValue)
                return value.Value.ToSqlLiteral();

            return "null";
        }

        public static string ToSqlLiteral(this double value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }
        public static string ToSqlLiteral(this double? value)
        {
            if (value.HasValue)
                return value.Value.ToSqlLiteral();

            return "null";
        }

        public static string ToSqlLiteral(this decimal value)
        {
            // For decimal, "G" keeps the stored scale, so 1.50m is written as 1.50 rather than
            // 1.5.
            return value.ToString("G", CultureInfo.InvariantCulture);
        }
        public static string ToSqlLiteral(this decimal? value)
        {
            if (value.HasValue)
                return value.Value.ToSqlLiteral();

            return "null";
        }

        /// <summary>
        /// Booleans map to the numbers 1 and 0, not to words.
        /// </summary>
        public static string ToSqlLiteral(this bool value)
        {
            if (value)
                return "1";
            else
                return "0";
        }
        public static string ToSqlLiteral(this bool? value)
        {
            if (value.HasValue)
                return value.Value.ToSqlLiteral();

            return "null";
        }

        /// <summary>
        /// Without the flag only the date is kept and the time of day is dropped.
        /// </summary>
        public static string ToSqlLiteral(this DateTime value)
        {
            return value.ToSqlLiteral(false);
        }
        public static string ToSqlLiteral(this DateTime? value)
        {
            if (value.HasValue)
                return value.Value.ToSqlLiteral();

            return "null";
        }

        /// <summary>
        /// With the time kept, the output is the date as yyyyMMdd plus time down to milliseconds,
        /// and en-US supplies ':' as the time separator. Otherwise only the yyyyMMdd date digits
        /// are quoted.
        /// </summary>
        public static string ToSqlLiteral(this DateTime value, bool keepTimePart)
        {
            if (keepTimePart)
                return "'" + value.ToString("yyyyMMdd HH:mm:ss.fff", CultureInfo.GetCultureInfo("en-US")) + "'";
            else
                return "'" + value.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
        }
        public static string ToSqlLiteral(this DateTime? value, bool keepTimePart)
        {
            if (value.HasValue)
                return value.Value.ToSqlLiteral(keepTimePart);

            return "null";
        }

        /// <summary>
        /// The "o" round-trip format writes ISO 8601 text with up to seven fractional digits and
        /// the UTC offset, so the offset survives into the literal.
        /// </summary>
        public static string ToSqlLiteral(this DateTimeOffset value)
        {
            return "'" + value.ToString("o") + "'";
        }
        public static string ToSqlLiteral(this DateTimeOffset? value)
        {
            if (value.HasValue)
                return value.Value.ToSqlLiteral();

            return "null";
        }

        /// <summary>
        /// The escaped separators are written literally. For example, 1 hour, 2 minutes and 3.5
        /// seconds gives '01:02:03.500'.
        /// </summary>
        public static string ToSqlLiteral(this TimeSpan value)
        {
            return "'" + value.ToString("hh\\:mm\\:ss\\.fff", CultureInfo.GetCultureInfo("en-US")) + "'";
        }
        public static string ToSqlLiteral(this TimeSpan? value)
        {
            if (value.HasValue)
                return value.Value.ToSqlLiteral();

            return "null";
        }

        /// <summary>
        /// The default Guid text is the hyphenated 36-character form, placed between quotes.
        /// </summary>
        public static string ToSqlLiteral(this Guid value)
        {
            return "'" + value + "'";
        }
        public static string ToSqlLiteral(this Guid? value)
        {
            if (value.HasValue)
                return value.Value.ToSqlLiteral();

            return "null";
        }

        /// <summary>
        /// When asString is true, the enum name is quoted like any string. Otherwise
        /// Convert.ToInt32 is used, so the underlying value must fit in an int.
        /// </summary>
        public static string ToSqlLiteral(this Enum value, bool asString = false)
        {
            if (asString)
                return value.ToString().ToSqlLiteral();
            else
                return Convert.ToInt32(value).ToSqlLiteral();
        }

        /// <summary>
        /// A null array yields null; any other array is turned into text by ToHexString with both
        /// flags set.
        /// </summary>
        public static string ToSqlLiteral(this byte[] value)
        {
            return value?.ToHexString(true, true) ?? "null";
        }

        /// <summary>
        /// The element's XML text goes through the string overload, so any single quotes inside it
        /// are doubled.
        /// </summary>
        public static string ToSqlLiteral(this XElement value)
        {
            if (value == null)
                return "null";

            return value.ToString().ToSqlLiteral();
        }
        #endregion

        #region Lists

        /// <summary>
        /// The list itself must not be null, because Count is read first. Null items become null
        /// between the commas, so ["a", null] gives 'a',null.
        /// </summary>
        public static string ToSqlLiteral(this List<string> value)
        {
            if (value.Count == 0)
                return "null";

            return value.ConvertAll(i => i.ToSqlLiteral()).Aggregate((a, b) => a + "," + b);
        }

        /// <summary>
        /// Items are written straight through invariant ToString: [1, 2, 3] gives 1,2,3.
        /// </summary>
        public static string ToSqlLiteral(this List<byte> value)
        {
            if (value.Count == 0)
                return "null";

            return value.ConvertAll(i => i.ToString(CultureInfo.InvariantCulture)).Aggregate((a, b) => a + "," + b);
        }

        public static string ToSqlLiteral(this List<short> value)
        {
            if (value.Count == 0)
                return "null";

            return value.ConvertAll(i => i.ToString(CultureInfo.InvariantCulture)).Aggregate((a, b) => a + "," + b);
        }

        public static string ToSqlLiteral(this List<int> value)
        {
            if (value.Count == 0)
                return "null";

            return value.ConvertAll(i => i.ToString(CultureInfo.InvariantCulture)).Aggregate((a, b) => a + "," + b);
        }

        public static string ToSqlLiteral(this List<long> value)
        {
            if (value.Count == 0)
                return "null";

            return value.ConvertAll(i => i.ToString(CultureInfo.InvariantCulture)).Aggregate((a, b) => a + "," + b);
        }

        /// <summary>
        /// The asString choice applies to every item, so the list is either all quoted names or all
        /// numbers.
        /// </summary>
        public static string ToSqlLiteral(this List<Enum> value, bool asString = false)
        {
            if (value.Count == 0)
                return "null";

            return value.ConvertAll(i => i.ToSqlLiteral(asString)).Aggregate((a, b) => a + "," + b);
        }

        /// <summary>
        /// Each item goes through the double overload, so the invariant '.' separator is used. A
        /// list of 0.5 and 2 gives 0.5,2.
        /// </summary>
        public static string ToSqlLiteral(this List<double> value)
        {
            if (value.Count == 0)
                return "null";

            return value.ConvertAll(i => i.ToSqlLiteral()).Aggregate((a, b) => a + "," + b);
        }

        /// <summary>
        /// Each item keeps its scale through the decimal overload, so 1.50m and 2m give 1.50,2.
        /// </summary>
        public static string ToSqlLiteral(this List<decimal> value)
        {
            if (value.Count == 0)
                return "null";

            return value.ConvertAll(i => i.ToSqlLiteral()).Aggregate((a, b) => a + "," + b);
        }

        /// <summary>
        /// A list of true and false gives 1,0.
        /// </summary>
        public static string ToSqlLiteral(this List<bool> value)
        {
            if (value.Count == 0)
                return "null";

            return value.ConvertAll(i => i.ToSqlLiteral()).Aggregate((a, b) => a + "," + b);
        }

        /// <summary>
        /// As for a single DateTime, the default keeps only the date of each item.
        /// </summary>
        public static string ToSqlLiteral(this List<DateTime> value)
        {
            return value.ToSqlLiteral(false);
        }

        /// <summary>
        /// Every item gets the same keepTimePart choice, so all items are written either date-only
        /// or with time.
        /// </summary>
        public static string ToSqlLiteral(this List<DateTime> value, bool keepTimePart)
        {
            if (value.Count == 0)
                return "null";

            return value.ConvertAll(i => i.ToSqlLiteral(keepTimePart)).Aggregate((a, b) => a + "," + b);
        }

        /// <summary>
        /// Each item is quoted in round-trip form with its own offset.
        /// </summary>
        public static string ToSqlLiteral(this List<DateTimeOffset> value)
        {
            if (value.Count == 0)
                return "null";

            return value.ConvertAll(i => i.ToSqlLiteral()).Aggregate((a, b) => a + "," + b);
        }
        #endregion
    }
}
