/*
 * Converts between hex strings and byte arrays. Parsing accepts either letter case and an optional
 * lowercase "0x" prefix. On bad input it throws FormatException, or it returns the array given as
 * valueInsteadOfException. Formatting writes two characters per byte in the chosen case.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Tornenix.Extensions
{
	public static class HexStringHelper
	{

		[return: NotNullIfNotNull("hexString")]
		public static byte[] ToByteArray(string hexString)
		{
			return toByteArray(hexString, null);
		}

		[return: NotNullIfNotNull("hexString")]
		public static byte[] ToByteArray(string hexString, byte[] valueInsteadOfException)
		{
			// A non-null fallback is required, because null is what makes toByteArray throw
			// instead.
			if(valueInsteadOfException == null)
			{
				throw new ArgumentNullException(nameof(valueInsteadOfException));
			}

			return toByteArray(hexString, valueInsteadOfException);
		}

		[return: NotNullIfNotNull("hexString")]
		private static byte[] toByteArray(string hexString, byte[] valueInsteadOfException)
		{
			static byte hxc2b(char hexChar)
			{
				if (hexChar >= '0' && hexChar <= '9')
				{
					return  (byte)(hexChar - '0');
				}

				if (hexChar >= 'A' && hexChar <= 'F')
				{
					return (byte)(hexChar - 'A' + 10);
				}

				if (hexChar >= 'a' && hexChar <= 'f')
				{
					return (byte)(hexChar - 'a' + 10);
				}

				throw new FormatException($"Bad formed hex String: invalid char '{hexChar}'.");
			}

			if (hexString == null)
			{
				return null;
			}
			// Length is checked before the prefix is stripped, so the prefix counts: "0x1" is
			// rejected as odd, and "0x" alone yields an empty array.
			if (hexString.Length % 2 != 0)
			{
				return valueInsteadOfException ?? throw new FormatException("Bad formed hex string: length is not even.");
			}
			// Only a lowercase "0x" is stripped, so in "0X1F" the 'X' is rejected as an invalid
			// char.
			if (hexString.Length >= 2 && hexString.StartsWith("0x"))
			{
				hexString = hexString[2..];
			}
			if (hexString.Length == 0)
			{
				return Array.Empty<byte>();
			}
			var valueAsByteArray = new byte[hexString.Length / 2];
			try
			{
				for (int i = 0; i < valueAsByteArray.Length; i++)
				{
					// For "1F", the high digit gives 1*16 = 16 and the low digit gives 15, so the
					// byte is 31.
					var charValue1 = hxc2b(hexString[i * 2]) * 16;
					var charValue2 = hxc2b(hexString[(i * 2) + 1]);
					valueAsByteArray[i] = (byte)(charValue1 + charValue2);
				}
			}
			catch (FormatException ex)
			{
				return valueInsteadOfException ?? throw new FormatException("Invalid chars in hex string.", ex);
			}
			return valueAsByteArray;
		}

		[return: NotNullIfNotNull("bytes")]
		public static string ToHexString(byte[] bytes, bool upperCase = false, bool addTrailing0x = false)
		{ 
			if (bytes == null)
			{
				return null;
			}
			if (bytes.Length == 0)
			{
				return addTrailing0x ? "0x" : "";
			} 

			//lower case a
			//97 - 65 = 32
			int asciiOffset = upperCase ? 0 : 32;
			// Values 10 to 15 count up from 'A' (65), plus 32 for lowercase, so 11 gives 'B' or
			// 'b'. Values below 10 count up from '0' (48).
			char getHexValue(int red)
			{
				if (red >= 10)
				{
					return (char)(((red - 10) + 65) + asciiOffset);
				}
				return (char)(red + 48);
			}

			var len = bytes.Length;
			var hexSize = len * 2 + (addTrailing0x ? 2 : 0);
			var sb = new char[hexSize];
			int idx = 0;
			if (addTrailing0x)
			{
				sb[idx++] = '0';
				sb[idx++] = 'x';
			}

			for (int i = 0; i < len; i++)
			{
				var b = bytes[i];
				// Byte 171 (0xAB) splits into 171/16 = 10 and 171%16 = 11, giving "ab" or "AB".
				// With addTrailing0x, the output begins with "0x".
				sb[idx++] = getHexValue(b / 16);
				sb[idx++] = getHexValue(b % 16);
			}
			return new string(sb, 0, hexSize);
		}
	}
}
