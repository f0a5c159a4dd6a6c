/*
 * Boolean helpers: lowercase text, JavaScript literals, 0/1 numeric conversions and null-aware
 * truth tests.
 */
using System;

namespace Tornenix.Sme.Core.Extensions {
	public static class ExtMth_Boolean {
		public static String ToString(this bool value, bool useLowerCase = false) {
			// Only reached when an argument is passed, since a plain ToString() binds to the
			// instance method; bool gives "True"/"False", lowercased to "true"/"false".
			return useLowerCase ? value.ToString().ToLower() : value.ToString();
		}

		/// <summary>
		/// The JavaScript literal: true or false.
		/// </summary>
		public static string ToJavascript(this bool value) {
			return Tornenix.Extensions.ToJavascript_Extensions.ToJavascript(value);
		}

		/// <summary>
		/// true maps to 1, false to 0; the nullable overloads below keep null as null.
		/// </summary>
		public static byte ToByte(this bool value) {
			return (byte)(value ? 1 : 0);
		}

		public static short ToInt16(this bool value) {
			return (short)(value ? 1 : 0);
		}

		public static int ToInt32(this bool value) {
			return (int)(value ? 1 : 0);
		}

		public static long ToInt64(this bool value) {
			return (long)(value ? 1 : 0);
		}

		public static short? ToInt16(this bool? value) {
			if (value == null) return null;
			return (short?)(value.Value ? 1 : 0);
		}

		public static int? ToInt32(this bool? value) {
			if (value == null) return null;
			return (int?)(value.Value ? 1 : 0);
		}

		public static long? ToInt64(this bool? value) {
			if (value == null) return null;
			return (long?)(value.Value ? 1 : 0);
		}

		/// <summary>
		/// Null counts as neither true nor false: IsTrue and IsFalse both return false for it.
		/// </summary>
		public static bool IsTrue(this bool? value) {
			if (value == null)
				return false;

			return (bool)value;
		}

		public static bool IsTrue(this bool value) {
			return value;
		}

		public static bool IsFalse(this bool? value) {
			if (value == null)
				return false;

			return !(bool)value;
		}

		public static bool IsFalse(this bool value) {
			return !value;
		}

		/// <summary>
		/// Because IsFalse(null) is false, this returns true for null as well as for true.
		/// </summary>
		public static bool IsNotFalse(this bool? value) {
			return !value.IsFalse();
		}

		public static bool IsNotFalse(this bool value) {
			return !value.IsFalse();
		}
	}
}
