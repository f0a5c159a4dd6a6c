/*
 * Turns values into literal text for dynamic LINQ query strings. Strings are escaped and quoted,
 * numbers go through ToStringIc, booleans become lowercase true or false, dates become
 * DateTime(...) calls, Guids become Guid("...") calls, and enums become their quoted names. Each
 * nullable overload writes the bare word null when empty and otherwise formats the value the same
 * way as the matching non-nullable overload.
 */
using System;

namespace Tornenix.Extensions
{
    /// <summary>
    ///     <see cref="string"/> extensions per aiutare a scrivere query LINQ equivalenti.
    /// <br/>
    /// <br/>
    /// <p>La funzione prepara le query adeguate all'utilizzo in LINQ.</p>
    /// <p>Usano il Culture Invariant per consentire di passare le query tra espressioni con Culture differenti.</p>
    /// </summary>
    /// <remarks>Funziona per i tipi: string, double, decimal, Date, Guid, boolean, Enum, int<br/>Sono supportati anche i <code>Nullable&lt;type&gt;</code></remarks>
    public static class ToDLinq_Extensions
    {
        public static string ToDLinq(this string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                // Backslashes are doubled first so the backslashes added by the later replacements
                // are not doubled again. Quotes are doubled, not backslash-escaped: a"b\ becomes
                // a""b\\ here and is output as "a""b\\".
                value = value.Replace("\\", @"\\").Replace("\"", "\"\"").Replace("\n", @"\n").Replace("\r", @"\r");
            }
            // A null string returns null rather than the word null that the nullable overloads
            // emit. An empty string returns two quote characters.
            return value == null ? null : '\"' + value + '\"';
        }

        public static string ToDLinq(this byte value)
        {
            return value.ToStringIc();
        }

        public static string ToDLinq(this byte? value)
        {
            return value != null ? value.Value.ToStringIc() : "null";
        }

        public static string ToDLinq(this short value)
        {
            return value.ToStringIc();
        }

        public static string ToDLinq(this short? value)
        {
            return value != null ? value.Value.ToStringIc() : "null";
        }

        public static string ToDLinq(this int value)
        {
            return value.ToStringIc();
        }

        public static string ToDLinq(this int? value)
        {
            return value != null ? value.Value.ToStringIc() : "null";
        }

        public static string ToDLinq(this long value)
        {
            return value.ToStringIc();
        }

        public static string ToDLinq(this long? value)
        {
            return value != null ? value.Value.ToStringIc() : "null";
        }

        public static string ToDLinq(this double value)
        {
            return value.ToStringIc();
        }

        public static string ToDLinq(this double? value)
        {
            // Delegates to the double overload, which calls ToStringIc, so the result is the same
            // as a direct call.
            return value != null ? value.Value.ToDLinq() : "null";
        }

        public static string ToDLinq(this decimal value)
        {
            return value.ToStringIc();
        }

        public static string ToDLinq(this decimal? value)
        {
            return value != null ? value.Value.ToDLinq() : "null";
        }

        public static string ToDLinq(this bool value)
        {
            return value == false ? "false" : "true";
        }

        public static string ToDLinq(this bool? value)
        {
            return value != null ? value.Value.ToDLinq() : "null";
        }

        public static string ToDLinq(this DateTime value, bool keepTimePart = false)
        {
            // Components are not zero-padded. For example, 31 Jan 2016 14:05:09.250 gives
            // DateTime(2016,1,31,14,5,9,250), or DateTime(2016,1,31) when the time is dropped.
            return keepTimePart
                ? $"DateTime({value.Year},{value.Month},{value.Day},{value.Hour},{value.Minute},{value.Second},{value.Millisecond})"
                :$"DateTime({value.Year},{value.Month},{value.Day})";
        }

        public static string ToDLinq(this DateTime? value, bool keepTimePart = false)
        {
            return value != null ? value.Value.ToDLinq(keepTimePart) : "null";
        }

        public static string ToDLinq(this Guid value)
        {
            // Concatenation uses Guid.ToString(), which gives the hyphenated 36-character form.
            return "Guid(\"" + value + "\")";
        }

        public static string ToDLinq(this Guid? value)
        {
            return value != null ? "Guid(\"" + value.Value + "\")" : "null";
        }

        public static string ToDLinq(this Enum value)
        {
            // Enum.ToString gives the member name, so a flags combination ends up as a
            // comma-separated list inside one pair of quotes.
            return '\"' + value.ToString() + '\"';
        }
    }
}
