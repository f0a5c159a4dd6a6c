using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;

namespace Tornenix.Extensions
{
    public static class Match_Extensions
    {
        /// <summary>
        /// Gets group value in <paramref name="match"/> as string or returns null.
        /// If <paramref name="match"/> is failure returns <c>null</c>.
        /// If group value <see cref="string.IsNullOrWhiteSpace(string)"/> returns null.
        /// </summary>
        public static string? GroupValue(this Match match, string groupName)
        {
            return match.Success ? match.Groups[groupName].Value.NullIfEmpty() : null;
        }

        /// <summary>
        /// Gets group value in <paramref name="match"/> as string or returns null.
        /// If <paramref name="match"/> is failure returns <c>null</c>.
        /// If group value <see cref="string.IsNullOrWhiteSpace(string)"/> returns null.
        /// </summary>
        public static string? GroupValue(this Match match, int groupNum)
        {
            return match.Success ? match.Groups[groupNum].Value.NullIfEmpty() : null;
        }

        /// <summary>
        /// Gets group value in <paramref name="match"/> as string or returns <paramref name="defaultValue"/>.
        /// If <paramref name="match"/> is failure returns <paramref name="defaultValue"/>.
        /// If group value <see cref="string.IsNullOrWhiteSpace(string)"/> returns <paramref name="defaultValue"/>.
        /// </summary>
        [return: NotNullIfNotNullAttribute("defaultValue")]
        public static string? GroupValue(this Match match, string groupName, string? defaultValue = null)
        {
            if (!match.Success) return defaultValue;

            string val = match.Groups[groupName].Value;
            return val.IsNullOrWhiteSpace() ? defaultValue : val;
        }

        /// <summary>
        /// Gets group value in <paramref name="match"/> as byte or returns <paramref name="defaultValue"/>.
        /// If <paramref name="match"/> is failure returns <paramref name="defaultValue"/>.
        /// If group value <see cref="string.IsNullOrWhiteSpace(string)"/> returns <paramref name="defaultValue"/>.
        /// </summary>
        [return: NotNullIfNotNullAttribute("defaultValue")]
        public static byte? GroupValue(this Match match, string groupName, byte? defaultValue)
        {
            if (!match.Success) return defaultValue;

            string val = match.Groups[groupName].Value;
            return val.IsNullOrWhiteSpace() ? defaultValue : byte.Parse(val);
        }

        /// <summary>
        /// Gets group value in <paramref name="match"/> as short or returns <paramref name="defaultValue"/>.
        /// If <paramref name="match"/> is failure returns <paramref name="defaultValue"/>.
        /// If group value <see cref="string.IsNullOrWhiteSpace(string)"/> returns <paramref name="defaultValue"/>.
        /// </summary>
        [return: NotNullIfNotNullAttribute("defaultValue")]
        public static short? GroupValue(this Match match, string groupName, short? defaultValue)
        {
            if (!match.Success) return defaultValue;

            string val = match.Groups[groupName].Value;
            return val.IsNullOrWhiteSpace() ? defaultValue : short.Parse(val);
        }

        /// <summary>
        /// Gets group value in <paramref name="match"/> as int or returns <paramref name="defaultValue"/>.
        /// If <paramref name="match"/> is failure returns <paramref name="defaultValue"/>.
        /// If group value <see cref="string.IsNullOrWhiteSpace(string)"/> returns <paramref name="defaultValue"/>.
        /// </summary>
        [return: NotNullIfNotNullAttribute("defaultValue")]
        public static int? GroupValue(this Match match, string groupName, int? defaultValue)
        {
            if (!match.Success) return defaultValue;

            string val = match.Groups[groupName].Value;
            return val.IsNullOrWhiteSpace() ? defaultValue : int.Parse(val);
        }

        /// <summary>
        /// Gets group value in <paramref name="match"/> as long or returns <paramref name="defaultValue"/>.
        /// If <paramref name="match"/> is failure returns <paramref name="defaultValue"/>.
        /// If group value <see cref="string.IsNullOrWhiteSpace(string)"/> returns <paramref name="defaultValue"/>.
        /// </summary>
        [return: NotNullIfNotNullAttribute("defaultValue")]
        public static long? GroupValue(this Match match, string groupName, long? defaultValue)
        {
            if (!match.Success) return defaultValue;

            string val = match.Groups[groupName].Value;
            return val.IsNullOrWhiteSpace() ? defaultValue : long.Parse(val);
        }
    }
}
