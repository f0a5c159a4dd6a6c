/*
 * Thin extension wrappers over String and Char; Replicate builds a string of count copies, so
 * 'x'.Replicate(3) gives "xxx".
 */
using System;

namespace Tornenix.Extensions
{
    public static class Char_Extensions
    {
        public static String Replicate(this Char c, int count)
        {
            return new String(c, count);
        }

        public static Char ToLower(this Char c)
        {
            return Char.ToLower(c);
        }

        public static Boolean IsUpper(this Char c)
        {
            return Char.IsUpper(c);
        }
    }

}
