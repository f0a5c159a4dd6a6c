/*
 * Builds random codes of uppercase letters from a cryptographic generator, and escapes strings
 * with backslash sequences, turning null into the text null.
 */
using System;
using System.Text;
using System.Web;
using System.Data.SqlClient;
using System.Security.Cryptography;
using Tornenix.DBM;
using Tornenix.Configuration;
using Tornenix.Extensions;
using Tornenix.Web;

namespace Tornenix
{
    /// <summary>
    /// Utility di vario tipo
    /// </summary>
    public class Utilities
    {
        public static String RandomNumericCode(Int16 size)
        {
            if (size <= 0 || size > 50) throw new ArgumentOutOfRangeException("size", "Il parametro size deve essere compreso tra 1 e 50");

            StringBuilder builder = new StringBuilder(size);
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                byte[] buffer = new byte[1];
                for (var i = 0; i < size; i++)
                {
                    // Bytes 234 to 255 are drawn again because 234 is 9×26, so each letter keeps
                    // exactly nine byte values and none is favoured.
                    do
                        random.GetBytes(buffer);
                    while (buffer[0] >= 234);
                    // Despite the method name the result is letters: byte 100 gives 100 % 26 = 22,
                    // plus 65, which is 'W'.
                    builder.Append(Convert.ToChar(buffer[0] % 26 + 65));
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Backslashes are doubled first so the ones added by later replacements are not doubled
        /// again.
        /// </summary>
        public static string Escape4CS(string s)
        {
            if (s == null)
                return "null";
            else
                return s.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n").Replace("\r", "\\r").Replace("\t", "\\t");
        }
    }
}
