/*
 * Converts booleans to integers of several widths, mapping true to 1 and false to 0.
 */
namespace Vallarex.Calbenix
{
	public static class ExtensionMethods_Boolean
	{
		public static byte ToByte(this bool value)
		{
			// Both branches are cast because a conditional of plain literals has type int, which
			// does not convert implicitly to byte.
			return value ? (byte)1 : (byte)0;
		}

		public static short ToInt16(this bool value)
		{
			return value ? (short)1 : (short)0;
		}

		public static int ToInt32(this bool value)
		{
			return value ? 1 : 0;
		}

		public static long ToInt64(this bool value)
		{
			return value ? 1L : 0L;
		}

		/// <summary>
		/// The nullable overloads pass a missing value through as null rather than mapping it to 0.
		/// </summary>
		public static short? ToInt16(this bool? value)
		{
			if (!value.HasValue)
				return null;
			return value.Value ? (short)1 : (short)0;
		}

		public static int? ToInt32(this bool? value)
		{
			if (!value.HasValue)
				return null;
			return value.Value ? 1 : 0;

		}

		public static long? ToInt64(this bool? value)
		{
			if (!value.HasValue)
				return null;
			return value.Value ? 1L : 0L;
		}
	}

}
