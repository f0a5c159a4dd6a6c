/*
 * Adds indented output to any TextWriter: every WriteI and WriteLineI overload writes a string of
 * tab characters, one per indent level, then hands its other arguments unchanged to the TextWriter
 * Write or WriteLine overload of the same shape. The tabs and the value are two separate writes,
 * so if the second one throws, the tabs are already in the output. A level of zero writes an empty
 * string and gives plain output, while a negative level makes the string constructor throw before
 * anything is written.
 */
using System.IO;

namespace Vallarex.Calbenix {
    /// <summary>
    /// One indent level is exactly one '\t' character, so level 3 prefixes "\t\t\t"; how wide that
    /// looks depends on how the reader renders tabs.
    /// </summary>
    public static class ExtensionMethods_Textwriter {

        // Overloaded methods
        public static void WriteLineI(this TextWriter tw, int indentLevel) { tw.WriteLine(new string('\t', indentLevel)); }

        // ---------------------------- WriteLine --------------------------------------
        public static void WriteLineI(this TextWriter tw, int indentLevel, char          value                     ) { tw.Write(new string('\t', indentLevel)); tw.WriteLine(value            ); }
        /// <summary>
        /// Typed overloads like this one bind the call to TextWriter's matching overload, which
        /// does the formatting: 1.5m at level 2 writes two tabs, the number as the writer formats
        /// it, then the writer's NewLine.
        /// </summary>
        public static void WriteLineI(this TextWriter tw, int indentLevel, decimal       value                     ) { tw.Write(new string('\t', indentLevel)); tw.WriteLine(value            ); }
        /// <summary>
        /// A char[] is written as its characters; passed through the object overload it would print
        /// the array's type name instead.
        /// </summary>
        public static void WriteLineI(this TextWriter tw, int indentLevel, char[]        buffer                    ) { tw.Write(new string('\t', indentLevel)); tw.WriteLine(buffer           ); }
        public static void WriteLineI(this TextWriter tw, int indentLevel, bool          value                     ) { tw.Write(new string('\t', indentLevel)); tw.WriteLine(value            ); }
        public static void WriteLineI(this TextWriter tw, int indentLevel, double        value                     ) { tw.Write(new string('\t', indentLevel)); tw.WriteLine(value            ); }
        public static void WriteLineI(this TextWriter tw, int indentLevel, int           value                     ) { tw.Write(new string('\t', indentLevel)); tw.WriteLine(value            ); }
        public static void WriteLineI(this TextWriter tw, int indentLevel, long          value                     ) { tw.Write(new string('\t', indentLevel)); tw.WriteLine(value            ); }
        /// <summary>
        /// Fallback for any type without a more specific overload here;
        /// TextWriter.WriteLine(object) writes nothing for a null value but still ends the line
        /// after the tabs.
        /// </summary>
        public static void WriteLineI(this TextWriter tw, int indentLevel, object        value                     ) { tw.Write(new string('\t', indentLevel)); tw.WriteLine(value            ); }
        public static void WriteLineI(this TextWriter tw, int indentLevel, float         value                     ) { tw.Write(new string('\t', indentLevel)); tw.WriteLine(value            ); }
        /// <summary>
        /// The string is written literally, so braces are not read as format items; only its first
        /// line gets the tabs, as "a\nb" at level 1 yields "\ta", a line break, then an unindented
        /// "b".
        /// </summary>
        public static void WriteLineI(this TextWriter tw, int indentLevel, string        value                     ) { tw.Write(new string('\t', indentLevel)); tw.WriteLine(value            ); }
        public static void WriteLineI(this TextWriter tw, int indentLevel, uint          value                     ) { tw.Write(new string('\t', indentLevel)); tw.WriteLine(value            ); }
        public static void WriteLineI(this TextWriter tw, int indentLevel, ulong         value                     ) { tw.Write(new string('\t', indentLevel)); tw.WriteLine(value            ); }
        /// <summary>
        /// The tabs go out before TextWriter checks index and count, so an out-of-range slice
        /// throws with the indent already written; the indent is not counted in index or count.
        /// </summary>
        public static void WriteLineI(this TextWriter tw, int indentLevel, char[]        buffer  , int index, int count) { tw.Write(new string('\t', indentLevel)); tw.WriteLine(buffer, index, count); }
        /// <summary>
        /// Composite formatting applies to format alone, never to the tabs: "n={0}" with arg0 5 at
        /// level 1 writes "\tn=5" and a line break.
        /// </summary>
        public static void WriteLineI(this TextWriter tw, int indentLevel, string        format  , object arg0        ) { tw.Write(new string('\t', indentLevel)); tw.WriteLine(format, arg0       ); }
        public static void WriteLineI(this TextWriter tw, int indentLevel, string        format  , object arg0, object arg1         ) { tw.Write(new string('\t', indentLevel)); tw.WriteLine(format, arg0, arg1        ); }
        public static void WriteLineI(this TextWriter tw, int indentLevel, string        format  , object arg0, object arg1, object arg2) { tw.Write(new string('\t', indentLevel)); tw.WriteLine(format, arg0, arg1, arg2); }
        /// <summary>
        /// Takes calls with more than three arguments, or an explicit array, and passes the array
        /// on as the argument list.
        /// </summary>
        public static void WriteLineI(this TextWriter tw, int indentLevel, string        format  , params object[] arg                  ) { tw.Write(new string('\t', indentLevel)); tw.WriteLine(format, arg       ); }

        // ---------------------------- Write --------------------------------------
        public static void WriteI    (this TextWriter tw, int indentLevel, char          value                     ) { tw.Write(new string('\t', indentLevel)); tw.Write    (value            ); }
        /// <summary>
        /// The Write overloads mirror the WriteLine ones without a line terminator, so each call
        /// adds its own tabs even mid-line: WriteI(1, "a") then WriteI(1, "b") produce "\ta\tb".
        /// </summary>
        public static void WriteI    (this TextWriter tw, int indentLevel, decimal       value                     ) { tw.Write(new string('\t', indentLevel)); tw.Write    (value            ); }
        public static void WriteI    (this TextWriter tw, int indentLevel, char[]        buffer                    ) { tw.Write(new string('\t', indentLevel)); tw.Write    (buffer           ); }
        public static void WriteI    (this TextWriter tw, int indentLevel, bool          value                     ) { tw.Write(new string('\t', indentLevel)); tw.Write    (value            ); }
        public static void WriteI    (this TextWriter tw, int indentLevel, double        value                     ) { tw.Write(new string('\t', indentLevel)); tw.Write    (value            ); }
        public static void WriteI    (this TextWriter tw, int indentLevel, int           value                     ) { tw.Write(new string('\t', indentLevel)); tw.Write    (value            ); }
        public static void WriteI    (this TextWriter tw, int indentLevel, long          value                     ) { tw.Write(new string('\t', indentLevel)); tw.Write    (value            ); }
        public static void WriteI    (this TextWriter tw, int indentLevel, object        value                     ) { tw.Write(new string('\t', indentLevel)); tw.Write    (value            ); }
        public static void WriteI    (this TextWriter tw, int indentLevel, float         value                     ) { tw.Write(new string('\t', indentLevel)); tw.Write    (value            ); }
        public static void WriteI    (this TextWriter tw, int indentLevel, string        value                     ) { tw.Write(new string('\t', indentLevel)); tw.Write    (value            ); }
        public static void WriteI    (this TextWriter tw, int indentLevel, uint          value                     ) { tw.Write(new string('\t', indentLevel)); tw.Write    (value            ); }
        public static void WriteI    (this TextWriter tw, int indentLevel, ulong         value                     ) { tw.Write(new string('\t', indentLevel)); tw.Write    (value            ); }
        /// <summary>
        /// Same order as the WriteLineI slice overload: tabs first, then the bounds check inside
        /// TextWriter.Write.
        /// </summary>
        public static void WriteI    (this TextWriter tw, int indentLevel, char[]        buffer  , int index, int count) { tw.Write(new string('\t', indentLevel)); tw.Write    (buffer, index, count); }
        public static void WriteI    (this TextWriter tw, int indentLevel, string        format  , object arg0        ) { tw.Write(new string('\t', indentLevel)); tw.Write    (format, arg0       ); }
        public static void WriteI    (this TextWriter tw, int indentLevel, string        format  , object arg0, object arg1         ) { tw.Write(new string('\t', indentLevel)); tw.Write    (format, arg0, arg1        ); }
        public static void WriteI    (this TextWriter tw, int indentLevel, string        format  , object arg0, object arg1, object arg2) { tw.Write(new string('\t', indentLevel)); tw.Write    (format, arg0, arg1, arg2); }
        /// <summary>
        /// The tabs are written once per call, however many arguments the format uses.
        /// </summary>
        public static void WriteI    (this TextWriter tw, int indentLevel, string        format  , params object[] arg                  ) { tw.Write(new string('\t', indentLevel)); tw.Write    (format, arg       ); }
    }
}
