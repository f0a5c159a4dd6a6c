/*
 * Unwraps System.Data.SqlTypes values into plain .NET values, each with a fallback for SQL NULL.
 * AsString also trims and converts between null and empty according to flags. The nullable bool
 * overloads apply the same fallback rule.
 */
using System;
using System.Data.SqlTypes;
using SqlStringAsStringMode = Vallarex.Dranotra.IXTEREN.Shared.Extensions.SqlStringAsStringMode;

namespace Tornenix.Sme.Core.Extensions {
	public static class ExtMth_SqlTypes {
		public static string AsString(this SqlString sqlValue) {
			// Default mode trims the end and turns empty into null: "  abc  " gives "  abc" and "
			// " gives null.
			return sqlValue.AsString(null, SqlStringAsStringMode.TrimEnd | SqlStringAsStringMode.NullIfEmpty);
		}

		public static string AsString(this SqlString sqlValue, string valueForNull, SqlStringAsStringMode mode) {
			string value = sqlValue.IsNull ? valueForNull : sqlValue.Value;
			// With None the value is returned untouched, so SQL NULL yields valueForNull as given.
			if (mode == SqlStringAsStringMode.None)
				return value;

			// A null skips trimming entirely. It becomes empty only under EmptyIfNull, and that
			// empty is returned before NullIfEmpty is checked.
			if (value == null) {
				if ((mode & SqlStringAsStringMode.EmptyIfNull) == SqlStringAsStringMode.None)
					return null;
				return string.Empty;
			}

			if ((mode & SqlStringAsStringMode.TrimStart) != SqlStringAsStringMode.None)
				value = value.TrimStart();
			if ((mode & SqlStringAsStringMode.TrimEnd) != SqlStringAsStringMode.None)
				value = value.TrimEnd();

			// Whitespace-only input is empty by now if a trim flag was set, so NullIfEmpty also
			// catches blanks.
			if (value == string.Empty) {
				if ((mode & SqlStringAsStringMode.NullIfEmpty) == SqlStringAsStringMode.None)
					return string.Empty;
				return null;
			}

			return value;
		}

		/// <summary>
		/// SQL NULL becomes 0 here; the overload below takes a caller-chosen fallback.
		/// </summary>
		public static short GetValue(this SqlInt16 sqlValue) {
			return sqlValue.IsNull ? (short)0 : sqlValue.Value;
		}

		public static short GetValue(this SqlInt16 sqlValue, short valueForNull) {
			return sqlValue.IsNull ? valueForNull : sqlValue.Value;
		}

		public static int GetValue(this SqlInt32 sqlValue) {
			return sqlValue.IsNull ? 0 : sqlValue.Value;
		}

		public static int GetValue(this SqlInt32 sqlValue, int valueForNull) {
			return sqlValue.IsNull ? valueForNull : sqlValue.Value;
		}

		public static long GetValue(this SqlInt64 sqlValue) {
			return sqlValue.IsNull ? (long)0 : sqlValue.Value;
		}

		public static long GetValue(this SqlInt64 sqlValue, long valueForNull) {
			return sqlValue.IsNull ? valueForNull : sqlValue.Value;
		}

		public static string GetValue(this SqlString sqlValue) {
			return sqlValue.IsNull ? null : sqlValue.Value;
		}

		public static string GetValue(this SqlString sqlValue, string valueForNull) {
			return sqlValue.IsNull ? valueForNull : sqlValue.Value;
		}

		public static string GetValue(this SqlString sqlValue, bool emptyForNull) {
			if (!sqlValue.IsNull)
				return sqlValue.Value;

			return emptyForNull ? string.Empty : null;
		}

		public static bool GetValue(this SqlBoolean sqlValue) {
			return sqlValue.IsNull ? false : sqlValue.Value;
		}

		public static bool GetValue(this SqlBoolean sqlValue, bool valueForNull) {
			return sqlValue.IsNull ? valueForNull : sqlValue.Value;
		}

		public static bool GetValue(this bool? sqlValue) {
			return sqlValue.HasValue ? sqlValue.Value : false;
		}

		public static bool GetValue(this bool? sqlValue, bool valueForNull) {
			return sqlValue.HasValue ? sqlValue.Value : valueForNull;
		}

		public static DateTime GetValue(this SqlDateTime sqlValue) {
			// SQL NULL becomes today's date at midnight.
			return sqlValue.GetValue(DateTime.Today);
		}

		public static DateTime GetValue(this SqlDateTime sqlValue, DateTime valueForNull) {
			return sqlValue.IsNull ? valueForNull : sqlValue.Value;
		}

		public static DateTime GetValue(this SqlDateTime sqlValue, bool useToday) {
			if (!sqlValue.IsNull)
				return sqlValue.Value;

			// With useToday false a NULL yields the current date and time rather than midnight.
			return useToday ? DateTime.Today : DateTime.Now;
		}

		public static decimal GetValue(this SqlDecimal sqlValue) {
			// SQL NULL becomes 0m.
			return sqlValue.GetValue(0m);
		}

		public static decimal GetValue(this SqlDecimal sqlValue, decimal valueForNull) {
			return sqlValue.IsNull ? valueForNull : sqlValue.Value;
		}

		public static byte[] GetValue(this SqlBinary sqlValue) {
			// The cast picks the byte[] overload; SQL NULL becomes null.
			return sqlValue.GetValue((byte[])null);
		}

		public static byte[] GetValue(this SqlBinary sqlValue, byte[] valueForNull) {
			return sqlValue.IsNull ? valueForNull : sqlValue.Value;
		}

		public static string GetValue(this SqlXml sqlValue) {
			// The cast picks the string overload; SQL NULL becomes null.
			return sqlValue.GetValue((string)null);
		}

		public static string GetValue(this SqlXml sqlValue, string valueForNull) {
			return sqlValue.IsNull ? valueForNull : sqlValue.Value;
		}
	}
}
