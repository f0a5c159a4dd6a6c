/*
 * Nullable wrappers over short.Parse. Only null maps to null. Everything else goes to short.Parse,
 * so text beyond the short range, such as "40000", still throws OverflowException.
 */
using System;
using System.Globalization;

namespace Tornenix.Extensions
{
	public static class Int16Ex
	{
		public static short? Parse(string s)
		{
			if (s == null) return null;

			return short.Parse(s);
		}

		public static short? Parse(string s, NumberStyles style)
		{
			if (s == null) return null;
			return short.Parse(s, style);
		}

		public static short? Parse(string s, IFormatProvider provider)
		{
			if (s == null) return null;

			return short.Parse(s, provider);
		}

		public static short? Parse(string s, NumberStyles style, IFormatProvider provider)
		{
			if (s == null) return null;

			return short.Parse(s, style, provider);
		}
	}
}
