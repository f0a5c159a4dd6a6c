/*
 * Repeats a character into a string and finds the nth occurrence of a character in a string.
 */
using System;
using System.Text;

namespace Tornenix.Sme.Core.Extensions {
	public static class ExtMth_Char {
		public static string Replicate(this char ch, int count) {
			StringBuilder sb = new StringBuilder(count);
			for (int i = 0; i < count; i++) {
				sb.Append(ch);
			}
			return sb.ToString();
		}

		public static int IndexOfNth(this string input, int nth, char value, int startIndex = 0, int count = -1) {
			if (nth < 1)
				throw new NotSupportedException("Param 'nth' must be greater than 0!");

			if (count == -1)
				count = input.Length - startIndex;

			if (nth == 1)
				return input.IndexOf(value, startIndex, count);

			int index = input.IndexOf(value, startIndex, count);
			if (index == -1)
				return -1;

			// Recurses from just past the hit with a count shrunk to stay in the original window:
			// "a,b,c".IndexOfNth(2, ',') finds 1, then searches from 2 with count 3 and returns 3.
			return input.IndexOfNth(nth - 1, value, index + 1, count - (index - startIndex) - 1);
		}
	}
}
