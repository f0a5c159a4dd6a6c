/*
 * Nullable wrappers over decimal.Parse. A null string returns null; anything else goes to the
 * matching decimal.Parse overload, so empty or malformed text still throws. Overloads without a
 * provider use the current culture.
 */
using System;
using System.Globalization;

namespace Tornenix.Extensions
{
    public static class DecimalEx
	{
		public static decimal? Parse(string s)
		{
			if (s == null) return null;

			return decimal.Parse(s);
		}

		public static decimal? Parse(string s, NumberStyles style)
		{
			if (s == null) return null;

			return decimal.Parse(s, style);
		}

		public static decimal? Parse(string s, IFormatProvider provider)
		{
			if (s == null) return null;

			return decimal.Parse(s, provider);
		}

		public static decimal? Parse(string s, NumberStyles style, IFormatProvider provider)
		{
			if (s == null) return null;

			return decimal.Parse(s, style, provider);
		}
	}
}
