/*
 * Writes values to any TextWriter with a run of tab characters in front, one tab per indent level,
 * so nested output is laid out by passing a depth. Every overload first writes the tabs in their
 * own Write call. It then passes the value unchanged to the matching TextWriter.Write or WriteLine
 * overload, so formatting, culture and null handling stay those of the underlying writer. The
 * WriteLineI overloads end the line, the WriteI overloads leave it open, and IsNullWriter reports
 * whether the writer is the shared TextWriter.Null instance.
 */
using System.IO;

namespace Tornenix.Extensions
{
    public static class Textwriter_Extensions
    {
        /// <summary>
        /// Compares by reference, so it is true only for the TextWriter.Null singleton; any other
        /// writer that also discards its output returns false.
        /// </summary>
        public static bool IsNullWriter(this TextWriter textWriter)
        {
            return textWriter == TextWriter.Null;
        }

        /// <summary>
        /// Writes a line made of the tabs alone, so at indent level 2 the output is two tabs and a
        /// newline, not an empty line; at level 0 it is a plain blank line.
        /// </summary>
        public static void WriteLineI(this TextWriter tw, int indentLevel)
        {
            tw.WriteLine(new string('\t', indentLevel));
        }

        /// <summary>
        /// The tabs come first, so indentLevel 1 with 'x' gives a tab, 'x', then the newline. A
        /// negative indentLevel makes the string constructor throw ArgumentOutOfRangeException
        /// before anything is written, and a null writer fails with NullReferenceException at the
        /// first Write.
        /// </summary>
        public static void WriteLineI(this TextWriter tw, int indentLevel, char value)
        {
            tw.Write(new string('\t', indentLevel));
            tw.WriteLine(value);
        }

        public static void WriteLineI(this TextWriter tw, int indentLevel, decimal value)
        {
            tw.Write(new string('\t', indentLevel));
            tw.WriteLine(value);
        }

        public static void WriteLineI(this TextWriter tw, int indentLevel, char[] buffer)
        {
            tw.Write(new string('\t', indentLevel));
            tw.WriteLine(buffer);
        }

        public static void WriteLineI(this TextWriter tw, int indentLevel, bool value)
        {
            tw.Write(new string('\t', indentLevel));
            tw.WriteLine(value);
        }

        public static void WriteLineI(this TextWriter tw, int indentLevel, double value)
        {
            tw.Write(new string('\t', indentLevel));
            tw.WriteLine(value);
        }

        public static void WriteLineI(this TextWriter tw, int indentLevel, int value)
        {
            tw.Write(new string('\t', indentLevel));
            tw.WriteLine(value);
        }

        public static void WriteLineI(this TextWriter tw, int indentLevel, long value)
        {
            tw.Write(new string('\t', indentLevel));
            tw.WriteLine(value);
        }

        public static void WriteLineI(this TextWriter tw, int indentLevel, object value)
        {
            tw.Write(new string('\t', indentLevel));
            tw.WriteLine(value);
        }

        public static void WriteLineI(this TextWriter tw, int indentLevel, float value)
        {
            tw.Write(new string('\t', indentLevel));
            tw.WriteLine(value);
        }

        /// <summary>
        /// Only the start is indented: if value contains line breaks, every line after the first
        /// begins at column zero.
        /// </summary>
        public static void WriteLineI(this TextWriter tw, int indentLevel, string value)
        {
            tw.Write(new string('\t', indentLevel));
            tw.WriteLine(value);
        }

        public static void WriteLineI(this TextWriter tw, int indentLevel, uint value)
        {
            tw.Write(new string('\t', indentLevel));
            tw.WriteLine(value);
        }

        public static void WriteLineI(this TextWriter tw, int indentLevel, ulong value)
        {
            tw.Write(new string('\t', indentLevel));
            tw.WriteLine(value);
        }

        /// <summary>
        /// index and count select a slice of buffer only; the tabs are written in full whatever the
        /// slice is.
        /// </summary>
        public static void WriteLineI(this TextWriter tw, int indentLevel, char[] buffer, int index, int count)
        {
            tw.Write(new string('\t', indentLevel));
            tw.WriteLine(buffer, index, count);
        }

        /// <summary>
        /// The tabs are written before formatting, so they never take part in the format string. If
        /// format is malformed and WriteLine throws, the tabs have already gone out.
        /// </summary>
        public static void WriteLineI(this TextWriter tw, int indentLevel, string format, object arg0)
        {
            tw.Write(new string('\t', indentLevel));
            tw.WriteLine(format, arg0);
        }

        public static void WriteLineI(this TextWriter tw, int indentLevel, string format, object arg0, object arg1)
        {
            tw.Write(new string('\t', indentLevel));
            tw.WriteLine(format, arg0, arg1);
        }

        public static void WriteLineI(this TextWriter tw, int indentLevel, string format, object arg0, object arg1, object arg2)
        {
            tw.Write(new string('\t', indentLevel));
            tw.WriteLine(format, arg0, arg1, arg2);
        }

        /// <summary>
        /// With more than three arguments the values arrive as an array, and the indent still
        /// precedes the formatted text.
        /// </summary>
        public static void WriteLineI(this TextWriter tw, int indentLevel, string format, params object[] arg)
        {
            tw.Write(new string('\t', indentLevel));
            tw.WriteLine(format, arg);
        }

        /// <summary>
        /// No newline follows, so the next write continues on the same line; another WriteI there
        /// inserts a further run of tabs mid-line.
        /// </summary>
        public static void WriteI(this TextWriter tw, int indentLevel, char value)
        {
            tw.Write(new string('\t', indentLevel));
            tw.Write(value);
        }

        public static void WriteI(this TextWriter tw, int indentLevel, decimal value)
        {
            tw.Write(new string('\t', indentLevel));
            tw.Write(value);
        }

        public static void WriteI(this TextWriter tw, int indentLevel, char[] buffer)
        {
            tw.Write(new string('\t', indentLevel));
            tw.Write(buffer);
        }

        public static void WriteI(this TextWriter tw, int indentLevel, bool value)
        {
            tw.Write(new string('\t', indentLevel));
            tw.Write(value);
        }

        public static void WriteI(this TextWriter tw, int indentLevel, double value)
        {
            tw.Write(new string('\t', indentLevel));
            tw.Write(value);
        }

        public static void WriteI(this TextWriter tw, int indentLevel, int value)
        {
            tw.Write(new string('\t', indentLevel));
            tw.Write(value);
        }

        public static void WriteI(this TextWriter tw, int indentLevel, long value)
        {
            tw.Write(new string('\t', indentLevel));
            tw.Write(value);
        }

        /// <summary>
        /// A null value is passed straight to TextWriter.Write(object), so the writer's own null
        /// handling applies after the tabs.
        /// </summary>
        public static void WriteI(this TextWriter tw, int indentLevel, object value)
        {
            tw.Write(new string('\t', indentLevel));
            tw.Write(value);
        }

        public static void WriteI(this TextWriter tw, int indentLevel, float value)
        {
            tw.Write(new string('\t', indentLevel));
            tw.Write(value);
        }

        public static void WriteI(this TextWriter tw, int indentLevel, string value)
        {
            tw.Write(new string('\t', indentLevel));
            tw.Write(value);
        }

        public static void WriteI(this TextWriter tw, int indentLevel, uint value)
        {
            tw.Write(new string('\t', indentLevel));
            tw.Write(value);
        }

        public static void WriteI(this TextWriter tw, int indentLevel, ulong value)
        {
            tw.Write(new string('\t', indentLevel));
            tw.Write(value);
        }

        public static void WriteI(this TextWriter tw, int indentLevel, char[] buffer, int index, int count)
        {
            tw.Write(new string('\t', indentLevel));
            tw.Write(buffer, index, count);
        }

        public static void WriteI(this TextWriter tw, int indentLevel, string format, object arg0)
        {
            tw.Write(new string('\t', indentLevel));
            tw.Write(format, arg0);
        }

        public static void WriteI(this TextWriter tw, int indentLevel, string format, object arg0, object arg1)
        {
            tw.Write(new string('\t', indentLevel));
            tw.Write(format, arg0, arg1);
        }

        public static void WriteI(this TextWriter tw, int indentLevel, string format, object arg0, object arg1, object arg2)
        {
            tw.Write(new string('\t', indentLevel));
            tw.Write(format, arg0, arg1, arg2);
        }

        /// <summary>
        /// Each call allocates a new tab string of indentLevel characters; at level 0 it is empty
        /// and only the formatted text appears.
        /// </summary>
        public static void WriteI(this TextWriter tw, int indentLevel, string format, params object[] arg)
        {
            tw.Write(new string('\t', indentLevel));
            tw.Write(format, arg);
        }
    }
}
