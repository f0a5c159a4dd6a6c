/*
 * Extends string and char with helpers for repetition, counting, slicing, regex, emptiness tests,
 * title casing, escaping, splitting, comparison and file output. Each method is a stateless static
 * call that wraps, or combines a few of, the string, StringBuilder, Regex, CultureInfo, Encoding
 * and File APIs, so they can be chained in any order. Some build on each other: Default and the
 * Occurs(string) argument check use the IsNullOrEmpty extension, IsNullOrEmpty with trim options
 * defers to IsEmpty, and the integer SplitTo runs the string SplitTo first.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Vallarex.Calbenix
{
    public static class ExtensionMethodsString
    {
        #region Concatenation
        /// <summary>
        /// Builds count copies of ch, e.g. '-'.Replicate(3) gives "---"; zero gives an empty
        /// string, and a negative count makes the StringBuilder constructor throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string Replicate(this char ch, int count) 
        { 
            StringBuilder result = new StringBuilder(count);
            for (int i = 0; i < count; i++) result.Append(ch);
            return result.ToString();
        }
        #endregion

        #region Occurence
        /// <summary>
        /// Counts ch by deleting every occurrence and measuring how much shorter the string got:
        /// "banana" with 'a' becomes "bnn", so 6 - 3 = 3. A null string counts as 0.
        /// </summary>
        public static int Occurs(this string str1, char ch)
        {
            if (str1 == null) return 0;
            string str2 = str1.Replace(new string(ch, 1), "");
            return (str1.Length - str2.Length);
        }

        /// <summary>
        /// Counts non-overlapping matches the same way, dividing the removed length by the pattern
        /// length: "aaa" with "aa" leaves "a", so (3 - 1) / 2 = 1. Rejecting an empty pattern also
        /// keeps the division away from zero.
        /// </summary>
        public static int Occurs(this string str1, string str)
        {
            if (str1 == null) return 0;
            if (str.IsNullOrEmpty()) throw new Exception("Invalid argument in Occurs function: the searched string can\'t be null or empty!");
            string str2 = str1.Replace(str, "");
            return (str1.Length - str2.Length) / str.Length;
        }
        #endregion

        /// <summary>
        /// Drops the last length characters: "hello".TrimEnd(2) gives "hel"; a negative length, or
        /// one longer than the string, makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        public static string TrimEnd(this string str, int length)
        {
            return str.Substring(0, str.Length - length);
        }

        public static string Left(this string str, int length)
        {
            return str.Substring(0, length);
        }

        /// <summary>
        /// Starts at Length - length: "hello".Right(3) starts at index 2 and gives "llo". Like
        /// Left, it throws rather than clamping when length exceeds the string.
        /// </summary>
        public static string Right(this string str, int length)
        {
            return str.Substring(str.Length - length, length);
        }

        /// <summary>
        /// Removes length characters at start and inserts replacement there: "abcdef".Stuff(1, 2,
        /// "XY") keeps "a", adds "XY", then "def", giving "aXYdef". A null replacement turns the
        /// call into a plain deletion.
        /// </summary>
        public static string Stuff(this string str, int start, int length, string replacement)
        {
            if (replacement == null) replacement = string.Empty;
            return (str.Substring(0, start) + replacement + str.Substring(start + length));
        }

        /// <summary>
        /// The receiver is the composite format string, so "{0}-{1}".Merge(1, 2) gives "1-2"; a
        /// placeholder index beyond args throws FormatException.
        /// </summary>
        public static string Merge(this string str, params object[] args)
        {
            return string.Format(str, args);
        }

        #region Reges
        public static string RexReplace(this string str, string pattern, string replacement)
        {
            return Regex.Replace(str, pattern, replacement);
        }

        public static string RexReplace(this string str, string pattern, string replacement, RegexOptions options)
        {
            return Regex.Replace(str, pattern, replacement, options);
        }

        public static bool RexIsMatch(this string str, string pattern)
        {
            return Regex.IsMatch(str, pattern);
        }

        public static bool RexIsMatch(this string str, string pattern, bool ignoreCase)
        {
            // The ignoreCase form also adds CultureInvariant, so case folding does not depend on
            // the current culture.
            return Regex.IsMatch(str, pattern, ignoreCase ? (RegexOptions.CultureInvariant | RegexOptions.IgnoreCase) : RegexOptions.None);
        }

        public static bool RexIsMatch(this string str, string pattern, RegexOptions options)
        {
            return Regex.IsMatch(str, pattern, options);
        }

        public static Match RexMatch(this string str, string pattern)
        {
            return Regex.Match(str, pattern);
        }

        public static Match RexMatch(this string str, string pattern, RegexOptions options)
        {
            return Regex.Match(str, pattern, options);
        }

        public static MatchCollection RexMatches(this string str, string pattern)
        {
            return Regex.Matches(str, pattern);
        }

        public static MatchCollection RexMatches(this string str, string pattern, RegexOptions options)
        {
            return Regex.Matches(str, pattern, options);
        }

        public static string[] RexSplit(this string str, string pattern)
        {
            return Regex.Split(str, pattern);
        }

        public static string[] RexSplit(this string str, string pattern, RegexOptions options)
        {
            return Regex.Split(str, pattern, options);
        }
        #endregion

        public static bool IsEmpty(this string value)
        {
            return value.Length == 0;
        }

        public static bool IsEmpty(this string value, bool trim)
        {
            // value must be non-null; the IsNullOrEmpty overloads accept null. With trim,
            // whitespace-only text such as "  " counts as empty.
            return (trim ? value.Trim().Length == 0 : value.Length == 0);
        }

        public static bool IsEmpty(this string value, params char[] trimChars)
        {
            // An empty trimChars array falls back to the plain length test, because Trim with no
            // characters would strip whitespace instead.
            return (trimChars.Length > 0 ? value.Trim(trimChars).Length == 0 : value.Length == 0);
        }

        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static bool IsNullOrEmpty(this string value, bool trim)
        {
            // Null short-circuits to true before IsEmpty can dereference it.
            return (value == null) ? true : IsEmpty(value, trim);
        }

        public static bool IsNullOrEmpty(this string value, params char[] trimChars)
        {
            return (value == null) || IsEmpty(value, trimChars);
        }

        public static bool IsNullOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        public static string Replace(this string str, char oldChar, char newChar, int startIndex, int count)
        {
            StringBuilder sb = new StringBuilder(str);
            // StringBuilder.Replace only searches startIndex through startIndex + count - 1:
            // "aaaa".Replace('a', 'b', 1, 2) gives "abba". A range past the end throws
            // ArgumentOutOfRangeException.
            return sb.Replace(oldChar, newChar, startIndex, count).ToString();
        }

        public static string Replace(this string str, string oldValue, string newValue, int startIndex, int count)
        {
            StringBuilder sb = new StringBuilder(str);
            return sb.Replace(oldValue, newValue, startIndex, count).ToString();
        }

        public static string Replicate(this string str, int count)
        {
            StringBuilder sb = new StringBuilder();
            // Insert with a count repeats str that many times in the empty builder, so
            // "ab".Replicate(3) gives "ababab".
            return (sb.Insert(0, str, count).ToString());
        }

        public static byte[] GetBytes(this string str)
        {
            // Encoding.Default is the system ANSI code page on .NET Framework and UTF-8 on .NET
            // Core, so the bytes depend on the runtime; ToMemoryStream uses ASCII instead.
            return Encoding.Default.GetBytes(str);
        }

        public static int WordCount(this string str)
        {
            // Only space, period and question mark separate words, and empty pieces are dropped:
            // "Hi. How are you?" gives 4, while commas, tabs and line breaks stay inside words.
            return (str.Split(new char[] { ' ', '.', '?' }, StringSplitOptions.RemoveEmptyEntries).Length);
        }

        public static int WordCount(this string str, char[] separators)
        {
            return (str.Split(separators, StringSplitOptions.RemoveEmptyEntries).Length);
        }

        public static string Default(this string str)
        {
            return !str.IsNullOrEmpty() ? str : string.Empty;
        }

        public static string Default(this string str, string defaultValue)
        {
            // Unlike the one-argument form, an empty string is also replaced, so "".Default("x")
            // gives "x".
            return !str.IsNullOrEmpty() ? str : defaultValue;
        }

        public static int IndexOfAny(this string str, params char[] anyOf)
        {
            // The inner call passes a char[] and so binds to the string instance method, not back
            // to this extension, which callers reach by listing single chars such as
            // s.IndexOfAny('a', 'b').
            return str.IndexOfAny(anyOf);
        }

        public static string ChangeCase(this string source)
        {
            // TextInfo.ToTitleCase capitalizes each word's first letter and lowercases the rest
            // but leaves all-capital words alone: "hello WORLD" gives "Hello WORLD". A new
            // CultureInfo is built per call.
            return new CultureInfo("en-US").TextInfo.ToTitleCase(source);
        }
        public static string ChangeCase(this string source, string culture)
        {
            return new CultureInfo(culture).TextInfo.ToTitleCase(source);
        }
        /// <summary>
        /// The int overloads take a culture identifier (LCID) rather than a culture name.
        /// </summary>
        public static string ChangeCase(this string source, int culture)
        {
            return new CultureInfo(culture).TextInfo.ToTitleCase(source);
        }

        public static string ToTitleCase(this string source)
        {
            return new CultureInfo("en-US").TextInfo.ToTitleCase(source);
        }
        public static string ToTitleCase(this string source, string culture)
        {
            return new CultureInfo(culture).TextInfo.ToTitleCase(source);
        }
        public static string ToTitleCase(this string source, int culture)
        {
            return new CultureInfo(culture).TextInfo.ToTitleCase(source);
        }

        public static MemoryStream ToMemoryStream(this string str)
        {
            MemoryStream stream = new MemoryStream();
            // Encoding.ASCII writes one byte per character and turns each non-ASCII character into
            // '?'.
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(str);
            stream.Write(bytes, 0, bytes.Length);
            // Rewinding lets the caller read from the first byte; otherwise the stream would
            // appear to be at its end.
            stream.Position = 0;
            return stream;
        }

        public static bool ParseAsBoolean(this string value)
        {
            if (value == null) throw new ArgumentNullException();

            // first try language independent boolean parsing (i.e. "true" or "false")
            bool outValue;
            if (bool.TryParse(value, out outValue))
            {
                return outValue;
            }

            // if language independent boolean parsing failed tries to misinterpret
            // the string
            value = value.ToLower();
            // After lowercasing, only the first character decides: "Yes", "1" and "s..." give
            // true, "No", "0" and words such as "never" give false. Anything else reaches
            // bool.Parse and throws FormatException.
            if (value.StartsWith("0")) return false;
            if (value.StartsWith("n")) return false;
            if (value.StartsWith("1")) return true;
            if (value.StartsWith("y")) return true;
            if (value.StartsWith("s")) return true;
            return bool.Parse(value); // finally try to parse a boolean value using the current culture

        }

        public static string ToJavaString(this string text)
        {
            return ToJavaString(text, false, false);
        }
        public static string ToJavaString(this string text, bool addQuotes)
        {
            return ToJavaString(text, addQuotes, false);
        }
        public static string ToJavaString(this string text, bool addQuotes, bool hexMode)
        {
            // Null or empty input comes back unchanged, even when addQuotes is set.
            if (string.IsNullOrEmpty(text))
                return text;

            if (hexMode) // UTF8-friendly hex encoding
            {
                // Each UTF-8 byte becomes a \xHH escape: BitConverter.ToString yields "48-69" for
                // "Hi", and swapping the dashes gives "\x48\x69", so multi-byte characters expand
                // to several escapes.
                byte[] bytes = new UTF8Encoding().GetBytes(text);
                text = BitConverter.ToString(bytes);
                text = "\\x" + text.Replace("-", "\\x");
            }
            else
            {
                // Backslashes are doubled first; done later, this would double the backslashes the
                // other replacements insert. Only these five characters are escaped.
                text = text.Replace("\\", "\\\\")
                   .Replace("'", "\\'")
                   .Replace("\"", "\\\"")
                   .Replace("\n", "\\n")
                   .Replace("\r", "\\r");
            }
            if (addQuotes)
                text = '"' + text + '"';

            return text;
        }


        public static string SplitTo(this string str, char sep, out string str1, out string str2)
        {
            // Splits at the first occurrence only: "12:30:45" with ':' gives "12" and "30:45". The
            // unchanged receiver is returned for chaining.
            int	end = str.IndexOf(sep);
            if (end < 0)
                throw new Exception("SplitTo(): sep char not present");
            str1 = Left(str, end);
            str2 = str.Substring(end + 1);
            return str;
        }

        public static string SplitTo(this string str, char sep, out int i1, out int i2)
        {
            string str1, str2;
            SplitTo(str, sep, out str1, out str2);
            // Int32.Parse throws FormatException when either side is not a plain integer, such as
            // the "30:45" tail above; "3x4" with 'x' gives 3 and 4.
            i1 = Int32.Parse(str1);
            i2 = Int32.Parse(str2);
            return str;
        }

        public static bool StartsWith(this string str, string value, bool ignoreCase)
        {
            return str.StartsWith(value, ignoreCase, CultureInfo.CurrentCulture);
        }

        public static int CompareTo(this string str, string value, bool ignoreCase)
        {
            // string.Compare with a bool compares by the current culture; null sorts before any
            // string and two nulls compare equal, which the EqualsTo overloads inherit.
            return string.Compare(str, value, ignoreCase);
        }
        public static int CompareTo(this string str, string value, StringComparison comparisonType)
        {
            return string.Compare(str, value, comparisonType);
        }
        public static int CompareTo(this string str, string value, bool ignoreCase, CultureInfo culture)
        {
            return string.Compare(str, value, ignoreCase, culture);
        }

        public static bool EqualsTo(this string str, string value, bool ignoreCase)
        {
            return string.Compare(str, value, ignoreCase) == 0;
        }
        public static bool EqualsTo(this string str, string value, StringComparison comparisonType)
        {
            return string.Compare(str, value, comparisonType) == 0;
        }
        public static bool EqualsTo(this string str, string value, bool ignoreCase, CultureInfo culture)
        {
            return string.Compare(str, value, ignoreCase, culture) == 0;
        }

        public static string AppendToFile(this string str, string fileName)
        {
            // A null string skips the write and leaves the file untouched; AppendAllText creates
            // the file when it is missing, while WriteToFile replaces any existing content.
            if (str != null)
                File.AppendAllText(fileName, str);
            return str;
        }

        public static string WriteToFile(this string str, string fileName)
        {
            if (str != null)
                File.WriteAllText(fileName, str);
            return str;
        }

        public static bool Contains(this string str, string value, bool ignoreCase)
        {
            // The case-insensitive path uses the current culture while the case-sensitive path is
            // ordinal; an empty value is found at index 0 and yields true.
            var op = ignoreCase ? StringComparison.CurrentCultureIgnoreCase : StringComparison.Ordinal;
            return str.IndexOf(value, op) != -1;
        }

        public static bool Contains(this string str, string value, StringComparison comparisonType)
        {
            return str.IndexOf(value, comparisonType) != -1;
        }

    }
}
