using System;
using Tornenix.Extensions;

namespace PelsaLio.Extensions
{
    /// <summary>
    /// Extension methods of System.String.
    /// </summary>
    internal static class ExtMthString
    {
        internal static bool IsNullOrEmpty(this string value) { return StringIsNnnnExtensions.IsNullOrEmpty(value); }

        internal static bool IsNullOrWhiteSpace(this string value) { return StringIsNnnnExtensions.IsNullOrWhiteSpace(value); }

        // A null string never starts with anything.
        internal static bool StartsWithIcIc(this string str, string value) { return str != null && str.StartsWith(value, StringComparison.InvariantCultureIgnoreCase); }

        // "String format {0}".Merge(arg): string.Format with the string as format.
        internal static string Merge(this string str, params object[] args) { return String_Extensions.Merge(str, args); }

        // "0".Replicate(3) gives "000"; a count of 0 gives "".
        internal static string Replicate(this string str, int count) { return String_Extensions.Replicate(str, count); }

        // The first 'length' characters, or the whole string when it is shorter.
        internal static string Left(this string str, int length) { return String_Extensions.Left(str, length); }
    }
}
