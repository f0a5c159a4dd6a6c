/*
 * Percent-encodes a string's UTF-8 bytes as %XX when the byte is below 32, above 127 or '%', and
 * decodes such text back with Uri.UnescapeDataString.
 */
using System;
using System.Text;
namespace Tornenix;
public class HttpHeaderEncoder {
	public static string EncodeValue(string value)
	{
		StringBuilder retVal = new StringBuilder();
		byte[] data = Encoding.UTF8.GetBytes(value);
		foreach (byte b in data)
		{
			if (b < 32 || b > 127 || b == 37)
			{
				retVal.Append(string.Format("%{0:X02}", b));
			}
			else
			{
				retVal.Append((char)b);
			}
		}

		return retVal.ToString();
	}

	public static string DecodeValue(string encoded) {
		return Uri.UnescapeDataString(encoded);
	}
}
