using System;
using System.Text;

namespace Vallarex.Dranotra.IXTEREN.Shared.Extensions
{
    public static class String_Extensions
    {

        public static bool IsASCII(this string value)
        {
            // In UTF-8 every char below 128 takes one byte and all others take more, so equal
            // counts mean pure ASCII; for example "abc" gives 3 and 3, "àbc" gives 4 and 3. A null
            // value throws.
            return (Encoding.UTF8.GetByteCount(value) == value.Length);
        }

        /// <summary>
        ///   Ignore-case-invariant confronta se una stringa è esattamente uguale a un'altra ;-)
        /// </summary>
        public static Boolean EqualsIcIc(this String str, String value)
        {
            // Only str is checked; a null value compares as not equal and returns false.
            if (str != null)
            {
                return str.Equals(value, StringComparison.InvariantCultureIgnoreCase);
            }
            else
            {
                throw new ArgumentNullException("str");
            }
        }

        /// <summary>
        /// Ignore-case-invariant conclude se una stringa inizia con un certo char
        /// </summary>
        public static Boolean StartsWithIcIc(this String str, char value)
        {
            if (str != null)
            {
                 // Comparing as a one-character string allows a culture-aware case-insensitive
                 // match, which char comparison alone would not do.
                 return str.StartsWith(new string(value, 1), StringComparison.InvariantCultureIgnoreCase);
            }
            else
            {
                throw new ArgumentNullException("str");
            }
        }

        /// <summary>
        /// Ignore-case-invariant conclude se una stringa inizia con un'altra stringa
        /// </summary>
        public static Boolean StartsWithIcIc(this String str, String value)
        {
            if (str != null)
            {
                if (value != null)
                {
                    return str.StartsWith(value, StringComparison.InvariantCultureIgnoreCase);
                }
                else
                {
                    throw new ArgumentNullException("value");
                }
            }
            else
            {
                throw new ArgumentNullException("str");
            }
        }

        /// <summary>
        /// Ignore-case-invariant conclude se una stringa finisce con un certo char
        /// </summary>
        public static Boolean EndsWithIcIc(this String str, char value)
        {
            if (str != null)
            {
                return str.EndsWith(new string(value, 1), StringComparison.InvariantCultureIgnoreCase);
            }
            else
            {
                throw new ArgumentNullException("str");
            }
        }

        /// <summary>
        /// Ignore-case-invariant conclude se una stringa finisce con un'altra stringa
        /// </summary>
        public static Boolean EndsWithIcIc(this String str, String value)
        {
            if (str != null)
            {
                if (value != null)
                {
                    return str.EndsWith(value, StringComparison.InvariantCultureIgnoreCase);
                }
                else
                {
                    throw new ArgumentNullException("value");
                }
            }
            else
            {
                throw new ArgumentNullException("str");
            }
        }

        /// <summary>
        ///   Conta quante occorrenza di un certo char ci sono in una stringa
        /// </summary>
        public static Int32 Occurs(this string str1, Char ch)
        {
            if (str1 == null)
            {
                return 0;
            }

            // Removing every ch and subtracting lengths counts the hits: "a,b,c" with ',' gives 5
            // - 3 = 2.
            string str2 = str1.Replace(new string(ch, 1), "");
            return (str1.Length - str2.Length);
        }

        /// <summary>
        ///   Conta quante occorrenza di una certa stringa ci sono in una stringa
        /// </summary>
        public static Int32 Occurs(this string str1, string str)
        {
            if (str1 == null)
            {
                return 0;
            }

            // An empty pattern would cause a division by zero below and Replace throws on it, so
            // it is rejected first.
            if (str.IsNullOrEmpty())
            {
                throw new ArgumentException("Invalid argument in Occurs function: the searched string can't be null or empty!");
            }

            string str2 = str1.Replace(str, "");
            // Removed characters divided by pattern length give the count; Replace works left to
            // right without overlap, so "aaaa" with "aa" gives (4 - 0) / 2 = 2.
            return (str1.Length - str2.Length) / str.Length;
        }

        /// <summary>
        ///   A formatter for strings
        ///      example:  "String format {0} with {1}".Merge("this", 100)   returns the string "String format this with 100"
        /// </summary>
        public static string Merge(this string str, params object[] args)
        {
            if (str != null)
            {
                // args follows string.Format rules, so a placeholder with no matching argument
                // throws FormatException.
                return string.Format(str, args);
            }
            else
            {
                throw new ArgumentNullException("str");
            }
        }

        /// <summary>
        ///   Converte una stringa nulla se è empty, altrimenti ritorna la stessa stringa
        /// </summary>
        public static String NullIfEmpty(this String value)
        {
            if (String.IsNullOrEmpty(value))
            {
                return null;
            }
            else
            {
                return value;
            }
        }

        /// <summary>
        ///   Converte una stringa nulla se è empty oppure è composta da soli spazi, altrimenti ritorna la stessa stringa
        /// </summary>
        public static String NullIfWhiteSpace(this String value)
        {
            if (String.IsNullOrWhiteSpace(value))
            {
                return null;
            }
            else
            {
                return value;
            }
        }

        /// <summary>
        ///   Ritorna se una stringa è vuota (cioè se non contiene nessun carattere)
        /// </summary>
        public static Boolean IsEmpty(this String value)
        {
            if (value != null)
            {
                return value.Length == 0;
            }
            else
            {
                throw new ArgumentNullException("value");
            }
        }

        /// <summary>
        ///   Ritorna se una stringa è vuota (cioè se non contiene nessun carattere)
        /// </summary>
        public static Boolean IsEmpty(this String value, Boolean trim)
        {
            if (value != null)
            {
                if (!trim) { return value.Length == 0; }
                return value.Trim().Length == 0;
            }
            else
            {
                throw new ArgumentNullException("value");
            }
        }

        /// <summary>
        ///   Ritorna se una stringa è vuota (cioè se non contiene nessun carattere)
        /// </summary>
        public static Boolean IsEmpty(this String value, params Char[] trimChars)
        {
            if (value != null)
            {
                // With no trim characters given, only a zero length counts as empty; Trim() with
                // an empty array would strip whitespace instead.
                if (trimChars.Length == 0) { return value.Length == 0; }
                return value.Trim(trimChars).Length == 0;
            }
            else
            {
                throw new ArgumentNullException("value");
            }
        }

        /// <summary>
        ///   Ritorna se una stringa è vuota o null
        /// </summary>
        public static Boolean IsNullOrEmpty(this String value)
        {
            return String.IsNullOrEmpty(value);
        }

        /// <summary>
        ///   Ritorna se una stringa è vuota o null
        /// </summary>
        public static Boolean IsNullOrEmpty(this String value, Boolean trim)
        {
            // Null is checked before IsEmpty, which would otherwise throw on null.
            return (value == null) || value.IsEmpty(trim);
        }

        /// <summary>
        ///   Ritorna se una stringa è vuota o null
        /// </summary>
        public static Boolean IsNullOrEmpty(this String value, params Char[] trimChars)
        {
            return (value == null) || value.IsEmpty(trimChars);
        }

        /// <summary>
        ///   Ritorna se una stringa è vuota, null o fatta da soli caratteri spazio (' ', '\t', '\r', '\n')
        /// </summary>
        public static Boolean IsNullOrWhiteSpace(this String value)
        {
            return String.IsNullOrWhiteSpace(value);
        }

        // Left
        //--------------------------------------------------------------------

        /// <summary>
        ///   Ritorna i primi 'length' caratteri di una stringa partendo da sinistra
        /// </summary>
        public static string Left(this string str, int length)
        {
            if (str != null)
            {
                // A length equal to or longer than the string returns the whole string; a negative
                // length makes Substring throw.
                if (str.Length > length)
                {
                    return str.Substring(0, length);
                }
                else
                {
                    return str;
                }
            }
            else
            {
                return null;
            }
        }

        // Right
        //--------------------------------------------------------------------

        /// <summary>
        ///   Ritorna i primi 'length' caratteri di una stringa partendo da destra
        /// </summary>
        public static string Right(this string str, int length)
        {
            // The start is clamped at 0 and the count at the string length: "abcdef".Right(2)
            // takes from 4 for 2 and gives "ef", and Right(10) gives the whole string. A negative
            // length throws.
            return str?.Substring(Math.Max(0, str.Length - length), Math.Min(length, str.Length));
        }
    }
}
