/*
 * Inclusive range test: true when the value is neither below vMin nor above vMax.
 */
using System;

namespace Vallarex.Calbenix
{
	public static class ExtensionMethods_Between
	{
		public static bool Between<T>(this	T vVal,
												T vMin,
												T vMax) where T : IComparable
		{
			return vVal.CompareTo(vMin) >= 0 && vVal.CompareTo(vMax)<=0;
		}
	}

}
