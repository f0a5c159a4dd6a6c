/*
 * Converts ts version bytes to and from upper-case hex text. Null bytes read as an empty string,
 * and empty text writes back as null.
 */
using System;
using System.Text;

namespace PelsaVex.Articoli.Models
{
    public class Utils
    {
        public static string VersionGetter(byte[] ts)
        {
            if (ts == null)
                return string.Empty;

            return BytesToString(ts);
        }

        public static byte[] VersionSetter(string value)
        {
            return string.IsNullOrEmpty(value) ? null : StringToBytes(value);
        }

        public static byte[] StringToBytes(string data)
        {
            // Two characters make one byte, and an odd last character is dropped, so "ABC" gives
            // {0xAB}. A pair that is not hex makes Convert.ToByte throw.
            var len = data.Length / 2;
            var bytes = new byte[len];
            for (var i = 0; i < len; i++)
                bytes[i] = Convert.ToByte(data.Substring(i * 2, 2), 16);

            return bytes;
        }

        public static string BytesToString(byte[] data)
        {
            var sb = new StringBuilder();
            for (var i = 0; i <= data.GetUpperBound(0); i++)
                sb.Append(data[i].ToString("X2"));

            return sb.ToString();
        }
    }
}
