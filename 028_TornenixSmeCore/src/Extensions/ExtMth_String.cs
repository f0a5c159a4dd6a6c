/*
 * String extensions, most of them thin hand-offs to Tornenix.Extensions or Vallarex.Calbenix under
 * the same or a similar name. Only NullSafeTrimEnd and Contains do their own work. Because these
 * are extension methods, the instance members of string with the same signature win. So, for
 * example, only the three-argument Contains reaches the method here.
 */
using System;
using System.Data.SqlClient;
using Tornenix.Extensions;

namespace Tornenix.Sme.Core.Extensions {
	/// <summary>
	/// String helpers; where Tornenix.Extensions already holds the same helper, the call is handed on
	/// to it.
	/// </summary>
	public static class ExtMth_String {
		public static string Merge(this string format, params object[] args) {
			return String_Extensions.Merge(format, args);
		}

		/// <summary>
		/// Trailing blanks (or the given characters) removed; null stays null.
		/// </summary>
		public static string NullSafeTrimEnd(this string value, params char[] trimChars) {
			// With no characters given, String.TrimEnd removes trailing white space. For example,
			// "ab  " gives "ab".
			return value?.TrimEnd(trimChars);
		}

		/// <summary>
		/// These three hand on to StringIsNnnnExtensions.
		/// </summary>
		public static bool IsNullOrEmpty(this string value) {
			return StringIsNnnnExtensions.IsNullOrEmpty(value);
		}

		public static bool IsNullOrWhiteSpace(this string value) {
			return StringIsNnnnExtensions.IsNullOrWhiteSpace(value);
		}

		/// <summary>
		/// Throws on null; blanks are not empty.
		/// </summary>
		public static bool IsEmpty(this string value) {
			return StringIsNnnnExtensions.IsEmpty(value);
		}

		public static string Replicate(this string value, int count) {
			return String_Extensions.Replicate(value, count);
		}

		public static string Left(this string value, int length) {
			return String_Extensions.Left(value, length);
		}

		public static string Right(this string value, int length) {
			return String_Extensions.Right(value, length);
		}

		public static string[] SplitAndTrim(this string value, char separator) {
			return String_Extensions.SplitAndTrim(value, separator);
		}

		/// <summary>
		/// The ordinal comparison ignores culture. For example, "Order".Contains("ORD", true) finds
		/// index 0 and returns true, while with false it finds -1 and returns false. An empty part
		/// is found at 0, so it always matches. A null value throws.
		/// </summary>
		public static bool Contains(this string value, string part, bool ignoreCase) {
			return value.IndexOf(part, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal) >= 0;
		}

		/// <summary>
		/// HTML-encoded text; null stays null.
		/// </summary>
		public static string ToHtml(this string value) {
			return ToHtml_Extensions.ToHtml(value);
		}

		public static SqlParameter ToSqlParameter(this string value, string parameterName) {
			return ToSqlParameter_Extensions.ToSqlParameter(value, parameterName);
		}

		/// <summary>
		/// EqualsIcIc, EndsWithIcIc, StartsWith and RemoveRight are handed on to String_Extensions.
		/// </summary>
		public static bool EqualsIcIc(this string value, string other) {
			return String_Extensions.EqualsIcIc(value, other);
		}

		public static bool EndsWithIcIc(this string value, string end) {
			return String_Extensions.EndsWithIcIc(value, end);
		}

		public static bool StartsWith(this string value, string start, bool ignoreCase) {
			return String_Extensions.StartsWith(value, start, ignoreCase);
		}

		public static string RemoveRight(this string value, int count) {
			return String_Extensions.RemoveRight(value, count);
		}

		public static string Stuff(this string value, int start, int length, string replacement) {
			// Stuff and the Rex methods are handed on to Vallarex.Calbenix.ExtensionMethodsString.
			return Vallarex.Calbenix.ExtensionMethodsString.Stuff(value, start, length, replacement);
		}

		public static bool RexIsMatch(this string value, string pattern) {
			return Vallarex.Calbenix.ExtensionMethodsString.RexIsMatch(value, pattern);
		}

		public static string RexReplace(this string value, string pattern, string replacement) {
			return Vallarex.Calbenix.ExtensionMethodsString.RexReplace(value, pattern, replacement);
		}

		public static string RexReplace(this string value, string pattern, string replacement, System.Text.RegularExpressions.RegexOptions options) {
			return Vallarex.Calbenix.ExtensionMethodsString.RexReplace(value, pattern, replacement, options);
		}

		/// <summary>
		/// The T-SQL literal of the text ('it''s'; Null for null).
		/// </summary>
		public static string ToTSql(this string value) {
			return ToSqlLiteral_Extensions.ToSqlLiteral(value);
		}

		/// <summary>
		/// "name=value&amp;", the value URL-encoded.
		/// </summary>
		public static string ToUrlParameter(this object value, string parameterName) {
			// Takes any object, not only a string, and hands it on to the Dranotra helper.
			return Vallarex.Calbenix.Dranotra.ExtensionMethodsToUrlParameter.ToUrlParameter(value, parameterName);
		}
	}
}
