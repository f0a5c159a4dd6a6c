/*
 * Nullable wrappers over byte.Parse. A null string returns null; any other string goes to the
 * matching byte.Parse overload. Empty, malformed or out-of-range text such as "300" still throws.
 */
using System;
using System.Globalization;

namespace Tornenix.Extensions
{
	public static class ByteEx
	{
		public static byte? Parse(string s)
		{
			if (s == null) return null;

			return byte.Parse(s);
		}

		public static byte? Parse(string s, NumberStyles style)
		{
			if (s == null) return null;

			return byte.Parse(s, style);
		}

		public static byte? Parse(string s, IFormatProvider provider)
		{
			if (s == null) return null;

			return byte.Parse(s, provider);
		}

		public static byte? Parse(string s, NumberStyles style, IFormatProvider provider)
		{
			if (s == null) return null;

			return byte.Parse(s, style, provider);
		}
	}
}
