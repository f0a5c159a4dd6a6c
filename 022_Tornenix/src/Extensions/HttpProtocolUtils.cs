using System;
using System.Globalization;

namespace Tornenix.Extensions
{
	public static class HttpProtocolUtils
	{
		/// <summary>
		/// Reads an HTTP date ("Sun, 06 Nov 1994 08:49:37 GMT") as UTC; text that is not a date
		/// gives DateTime.MinValue.
		/// </summary>
		public static DateTime String2Date(string httpDate)
			=> DateTime.TryParseExact(httpDate?.Trim(), "r", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out var date)
				? date
				: DateTime.MinValue;
	}
}
