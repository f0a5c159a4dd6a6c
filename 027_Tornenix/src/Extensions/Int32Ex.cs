/*
 * Nullable wrappers over int.Parse. A null string returns null. Any other string, empty included,
 * goes to the matching int.Parse overload and throws if it is not a valid int.
 */
using System;
using System.Globalization;

namespace Tornenix.Extensions
{
	public static class Int32Ex
	{
		public static int? Parse(string s)
		{
			if (s == null) return null;

			return int.Parse(s);
		}

		public static int? Parse(string s, NumberStyles style)
		{
			if (s == null) return null;

			return int.Parse(s, style);
		}

		public static int? Parse(string s, IFormatProvider provider)
		{
			if (s == null) return null;

			return int.Parse(s, provider);
		}

		public static int? Parse(string s, NumberStyles style, IFormatProvider provider)
		{
			if (s == null) return null;

			return int.Parse(s, style, provider);
		}
	}
}
