/*
 * Returns the builder's text from startIndex to its end: "abcdef" with 2 gives "cdef".
 */
using System.Text;

namespace Vallarex.Calbenix {
    public static class ExtensionMethods_StringBuilder{
        public static string ToString(this StringBuilder sb, int startIndex) {
            return sb.ToString(startIndex, sb.Length - startIndex);
        }
    }
}
