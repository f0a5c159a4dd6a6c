/*
 * Turns .NET values into JavaScript source literals for generated script. Strings become quoted,
 * escaped literals, numbers become invariant-culture text, booleans become lowercase keywords, and
 * dates become Date constructor calls. A null nullable becomes the bare null keyword. Nullable
 * overloads unwrap the value and format it exactly as the plain overloads do.
 */
using System;
using System.Linq;

namespace Tornenix.Extensions
{
    public static class ToJavascript_Extensions
    {
        /// <summary>
        /// Return hex-encoded string if first param is true
        /// </summary>
        public static string ToJavascript(this string value, bool hexMode = false)
        {
            // Null and empty skip escaping, and both then come out as the empty literal "" since
            // null interpolates as nothing.
            if (String.IsNullOrEmpty(value) == false)
            {
                if (hexMode)
                {
                    // Each UTF-16 code unit becomes one \uXXXX escape, so "A" gives "\u0041".
                    value = string.Concat(value.Select(c => "\\u" + ((int)c).ToString("X4")));
                }
                else
                {
                    // Backslashes are doubled first, so the backslashes added by the later
                    // replacements are not doubled again; a"b becomes a\"b.
                    value = value
                        .Replace("\\", "\\\\")
                        .Replace("\"", "\\\"")
                        .Replace("\n", "\\n")
                        .Replace("\r", "\\r");
                }
            }

            // A value equal to the text null is returned unquoted, so it reaches the script as the
            // null keyword; in hex mode it has already been escaped, so it is quoted like any
            // other string.
            return value == "null" ? value : $"\"{value}\"";
        }

        public static string ToJavascript(this Byte value) { return value.ToStringIc(); }

        public static string ToJavascript(this Int16 value) { return value.ToStringIc(); }

        public static string ToJavascript(this Int32 value) { return value.ToStringIc(); }

        public static string ToJavascript(this Int64 value) { return value.ToStringIc(); }

        /// <summary>
        /// Invariant culture keeps a period as the decimal separator, so 1.5 never becomes 1,5
        /// under a culture that uses commas.
        /// </summary>
        public static string ToJavascript(this Double value) { return value.ToStringIc(); }

        public static string ToJavascript(this Decimal value) { return value.ToStringIc(); }

        /// <summary>
        /// Written out literally because Boolean.ToString gives True and False, which JavaScript
        /// does not recognise.
        /// </summary>
        public static string ToJavascript(this Boolean value) { return value ? "true" : "false"; }

        public static string ToJavascript(this DateTime value, bool keepTimePart = false)
        {
            // The month goes out less one, since the JavaScript Date constructor counts months
            // from zero, so month 3 here reads as March there.
            if (keepTimePart == false)
                return $"new Date({value.Year},{value.Month - 1},{value.Day},           0,             0,             0,                 0 )";
            else
                return $"new Date({value.Year},{value.Month - 1},{value.Day},{value.Hour},{value.Minute},{value.Second},{value.Millisecond})";
        }

        /// <summary>
        /// A missing value yields the bare null keyword, unquoted.
        /// </summary>
        public static string ToJavascript(this Byte? value) { return value != null ? value.Value.ToStringIc() : "null"; }

        public static string ToJavascript(this Int16? value) { return value != null ? value.Value.ToStringIc() : "null"; }

        public static string ToJavascript(this Int32? value) { return value != null ? value.Value.ToStringIc() : "null"; }

        public static string ToJavascript(this Int64? value) { return value != null ? value.Value.ToStringIc() : "null"; }

        public static string ToJavascript(this Double? value) { return value != null ? value.Value.ToJavascript() : "null"; }

        public static string ToJavascript(this Decimal? value) { return value != null ? value.Value.ToJavascript() : "null"; }

        public static string ToJavascript(this Boolean? value) { return value != null ? value.Value.ToJavascript() : "null"; }

        public static string ToJavascript(this DateTime? value, bool keepTimePart = false) { return value != null ? value.Value.ToJavascript(keepTimePart) : "null"; }
    }
}
