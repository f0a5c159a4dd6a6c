/*
 * Nullable wrappers over long.Parse. A null string returns null. Any other string, empty included,
 * goes to the matching long.Parse overload and throws if it is not a valid long.
 */
using System;
using System.Globalization;

namespace Tornenix.Extensions
{
	public static class Int64Ex
	{
		public static long? Parse(string s)
		{
			if (s == null) return null;

			return long.Parse(s);
		}

		public static long? Parse(string s, NumberStyles style)
		{
			if (s == null) return null;

			return long.Parse(s, style);
		}

		public static long? Parse(string s, IFormatProvider provider)
		{
			if (s == null) return null;

			return long.Parse(s, provider);
		}

		public static long? Parse(string s, NumberStyles style, IFormatProvider provider)
		{
			if (s == null) return null;

			return long.Parse(s, style, provider);
		}
	}
}
