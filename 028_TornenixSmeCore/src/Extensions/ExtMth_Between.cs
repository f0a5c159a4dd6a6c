/*
 * Tests whether a comparable value lies in an inclusive range.
 */
using System;

namespace Tornenix.Sme.Core.Extensions {
	public static class ExtMth_Between {
		public static bool Between<T>(this T vVal, T vMin, T vMax) where T : IComparable {
			// Both bounds count, so 5.Between(1, 5) is true; with min above max nothing passes.
			return vVal.CompareTo(vMin) >= 0 && vVal.CompareTo(vMax) <= 0;
		}
	}
}
