using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Tornenix.Extensions
{
	/// <summary>
	/// String helpers; the "IcIc" members compare ignoring case, culture-invariant.
	/// </summary>
	public static class String_Extensions
	{
		/// <summary>
		/// string.Format with str as the format: "{0}-{1}".Merge(1, 2) gives "1-2".
		/// </summary>
		public static string Merge(this string str, params object[] args) => string.Format(str, args);

		public static bool EqualsIcIc(this string str, string value) => string.Equals(str, value, StringComparison.OrdinalIgnoreCase);

		public static bool StartsWithIcIc(this string str, string value) => str != null && str.StartsWith(value, StringComparison.OrdinalIgnoreCase);

		public static bool EndsWithIcIc(this string str, string value) => str != null && str.EndsWith(value, StringComparison.OrdinalIgnoreCase);

		/// <summary>
		/// The text without accents and other combining marks: "perché" gives "perche".
		/// </summary>
		public static string RemoveDiacritics(this string str)
			=> str == null ? null : new string(str.Normalize(NormalizationForm.FormD)
				.Where(c => System.Globalization.CharUnicodeInfo.GetUnicodeCategory(c) != System.Globalization.UnicodeCategory.NonSpacingMark).ToArray())
				.Normalize(NormalizationForm.FormC);

		public static bool ContainsIcIc(this string str, string value) => str != null && str.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;

		public static string ReplaceIcIc(this string str, string oldValue, string newValue)
			=> str == null ? null : Regex.Replace(str, Regex.Escape(oldValue), (newValue ?? string.Empty).Replace("$", "$$"), RegexOptions.IgnoreCase);

		public static bool StartsWith(this string str, string value, bool ignoreCase)
			=> str.StartsWith(value, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);

		public static bool StartsWith(this string str, char value) => !string.IsNullOrEmpty(str) && str[0] == value;

		public static bool EndsWith(this string str, char value) => !string.IsNullOrEmpty(str) && str[str.Length - 1] == value;

		/// <summary>
		/// Null for an empty string, else the string itself.
		/// </summary>
		public static string NullIfEmpty(this string str) => str == string.Empty ? null : str;

		/// <summary>
		/// The first length characters, or the whole string when it is shorter; null stays null.
		/// </summary>
		public static string Left(this string str, int length)
			=> str == null || str.Length <= length ? str : str.Substring(0, length);

		/// <summary>
		/// The last length characters, or the whole string when it is shorter; null stays null.
		/// </summary>
		public static string Right(this string str, int length)
			=> str == null || str.Length <= length ? str : str.Substring(str.Length - length);

		/// <summary>
		/// The string without its last count characters ("" when it is not longer).
		/// </summary>
		public static string RemoveRight(this string str, int count)
			=> str.Length <= count ? string.Empty : str.Substring(0, str.Length - count);

		public static string Reverse(this string str) => str == null ? null : new string(Enumerable.Reverse(str.ToCharArray()).ToArray());

		/// <summary>
		/// str repeated count times.
		/// </summary>
		public static string Replicate(this string str, int count) => string.Concat(Enumerable.Repeat(str, count));

		/// <summary>
		/// The parts between separators, each trimmed: "a, b ,c" gives { "a", "b", "c" }.
		/// </summary>
		public static string[] SplitAndTrim(this string str, char separator) => str.Split(separator).Select(s => s.Trim()).ToArray();

		/// <summary>
		/// Splits at the first separator: "user:pwd" gives "user" and "pwd". Without a separator
		/// the whole string is the left part and the right part is null.
		/// </summary>
		public static void DivideAtPos(this string str, char separator, out string left, out string right)
		{
			var pos = str.IndexOf(separator);
			left = pos < 0 ? str : str.Substring(0, pos);
			right = pos < 0 ? null : str.Substring(pos + 1);
		}

		/// <summary>
		/// The enum member with this name, ignoring case and surrounding blanks; an unknown name throws.
		/// </summary>
		public static T ParseAsEnum<T>(this string str) where T : struct => (T)Enum.Parse(typeof(T), str.Trim(), true);

		/// <summary>
		/// The text as a short; an empty text (a missing attribute read as "") or one that is not a number gives 0.
		/// </summary>
		public static short ToShort(this string str) => short.TryParse(str, out var value) ? value : (short)0;

		/// <summary>
		/// The UTF-16 (little endian) bytes of the string.
		/// </summary>
		public static byte[] GetBytes(this string str) => Encoding.Unicode.GetBytes(str);

		/// <summary>
		/// Decodes base64 text into the UTF-8 string it holds.
		/// </summary>
		public static string FromBase64String(this string str) => Encoding.UTF8.GetString(Convert.FromBase64String(str));

		public static string RemoveTrailingDirectorySeparatorChar(this string path) => Tornenix.PathEx.RemoveTrailingDirectorySeparatorChar(path);
	}
}
