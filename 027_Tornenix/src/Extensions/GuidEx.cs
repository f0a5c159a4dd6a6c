/*
 * Parses a Guid, turning a null string into null instead of throwing.
 */
using System;

namespace Tornenix.Extensions
{
	public static class GuidEx
	{
		public static Guid? Parse(string s)
		{
			if (s == null) return null;

			return Guid.Parse(s);
		}
	}
}
