/*
 * Percent-encodes a string into plain ASCII for an HTTP header value, and decodes it back.
 */
using System;
using System.Text;

namespace Tornenix
{
    public class HttpHeaderEncoder
    {
        public static string EncodeValue(string value)
        {
            StringBuilder encodedValue = new StringBuilder();
            foreach (var b in Encoding.UTF8.GetBytes(value))
            {
                // Control bytes, bytes above 127 and '%' (37) become %XX, so 'é' (UTF-8 C3 A9)
                // gives "%C3%A9".
                if (b < 32 || b > 127 || b == 37)
                    encodedValue.Append($"%{b:X02}");
                else
                    encodedValue.Append((char)b);
            }
            return encodedValue.ToString();
        }

        public static string DecodeValue(string encoded)
        {
            return Uri.UnescapeDataString(encoded);
        }

    }
}
