namespace Tornenix.Sme.Core.Extensions
{
    using System;
    using System.IO;
    using System.Text;

    /// <summary>
    /// A static class of extension methods only; each call works on the caller's builder, not on a
    /// copy of its text.
    /// </summary>
    public static class ExtMth_StringBuilder
    {
        public static String ToString(this StringBuilder sb, int startIndex)
        {
            // The length is taken as whatever lies past startIndex, so "abcdef" with startIndex 2
            // gives "cdef", and startIndex equal to Length gives an empty string. A negative
            // startIndex or one past Length makes StringBuilder.ToString throw
            // ArgumentOutOfRangeException. Saving Length before a run of appends and passing it
            // here returns just the text appended since then.
            return sb.ToString(startIndex, sb.Length - startIndex);
        }



        // TextWriter.WriteLine.
        public static void WriteLine(this StringBuilder sb)
        {
            // AppendLine with no argument adds Environment.NewLine, so this matches the trailing
            // break that the other WriteLine overloads add.
            sb.AppendLine();
        }

        public static void WriteLine(this StringBuilder sb, char value)
        {
            // Each overload appends the value with StringBuilder's own Append for that type and
            // then the line break, so text and break always arrive as a pair.
            sb.Append(value).Append(Environment.NewLine);
        }

        public static void WriteLine(this StringBuilder sb, decimal value)
        {
            sb.Append(value).Append(Environment.NewLine);
        }

        public static void WriteLine(this StringBuilder sb, char[] value)
        {
            // A null array appends nothing, so the call writes only the line break.
            sb.Append(value).Append(Environment.NewLine);
        }

        public static void WriteLine(this StringBuilder sb, bool value)
        {
            // Booleans come out as "True" or "False", as Boolean.ToString gives them.
            sb.Append(value).Append(Environment.NewLine);
        }

        public static void WriteLine(this StringBuilder sb, double value)
        {
            // Numbers are formatted with the current culture, so 1.5 can come out as "1,5" where
            // the comma is the decimal separator.
            sb.Append(value).Append(Environment.NewLine);
        }

        public static void WriteLine(this StringBuilder sb, int value)
        {
            sb.Append(value).Append(Environment.NewLine);
        }

        public static void WriteLine(this StringBuilder sb, long value)
        {
            sb.Append(value).Append(Environment.NewLine);
        }

        public static void WriteLine(this StringBuilder sb, object value)
        {
            // A non-null object goes in through its ToString; a null object adds nothing, and the
            // call writes only the line break.
            sb.Append(value).Append(Environment.NewLine);
        }

        public static void WriteLine(this StringBuilder sb, float value)
        {
            sb.Append(value).Append(Environment.NewLine);
        }

        public static void WriteLine(this StringBuilder sb, string value)
        {
            // A null string adds nothing, so the call writes a bare line break.
            sb.Append(value).Append(Environment.NewLine);
        }

        public static void WriteLine(this StringBuilder sb, uint value)
        {
            sb.Append(value).Append(Environment.NewLine);
        }

        public static void WriteLine(this StringBuilder sb, ulong value)
        {
            sb.Append(value).Append(Environment.NewLine);
        }

        public static void WriteLine(this StringBuilder sb, char[] buffer, int index, int count)
        {
            // Only count characters starting at index are copied: a five-char buffer with index 1
            // and count 3 appends chars 1 through 3. A range past the buffer throws, and the line
            // break is not written.
            sb.Append(buffer, index, count).Append(Environment.NewLine);
        }

        public static void WriteLine(this StringBuilder sb, string format, object arg0)
        {
            // AppendFormat throws FormatException for a malformed format or a placeholder with no
            // matching argument, such as "{0}-{1}" with one argument, and the line break is then
            // not appended.
            sb.AppendFormat(format, arg0).Append(Environment.NewLine);
        }

        public static void WriteLine(this StringBuilder sb, string format, object arg0, object arg1)
        {
            sb.AppendFormat(format, arg0, arg1).Append(Environment.NewLine);
        }

        public static void WriteLine(this StringBuilder sb, string format, object arg0, object arg1, object arg2)
        {
            sb.AppendFormat(format, arg0, arg1, arg2).Append(Environment.NewLine);
        }

        public static void WriteLine(this StringBuilder sb, string format, params object[] arg)
        {
            // For example, "{0}:{1}" with "a" and 2 appends "a:2" followed by the line break.
            sb.AppendFormat(format, arg).Append(Environment.NewLine);
        }



        // TextWriter.Write.
        public static void Write(this StringBuilder sb, char value)
        {
            // The Write overloads append the same text as their WriteLine counterparts, with no
            // line break, so later writes continue on the same line.
            sb.Append(value);
        }

        public static void Write(this StringBuilder sb, decimal value)
        {
            sb.Append(value);
        }

        public static void Write(this StringBuilder sb, char[] value)
        {
            sb.Append(value);
        }

        public static void Write(this StringBuilder sb, bool value)
        {
            sb.Append(value);
        }

        public static void Write(this StringBuilder sb, double value)
        {
            sb.Append(value);
        }

        public static void Write(this StringBuilder sb, int value)
        {
            sb.Append(value);
        }

        public static void Write(this StringBuilder sb, long value)
        {
            sb.Append(value);
        }

        public static void Write(this StringBuilder sb, object value)
        {
            sb.Append(value);
        }

        public static void Write(this StringBuilder sb, float value)
        {
            sb.Append(value);
        }

        public static void Write(this StringBuilder sb, string value)
        {
            sb.Append(value);
        }

        public static void Write(this StringBuilder sb, uint value)
        {
            sb.Append(value);
        }

        public static void Write(this StringBuilder sb, ulong value)
        {
            sb.Append(value);
        }

        public static void Write(this StringBuilder sb, char[] buffer, int index, int count)
        {
            // Copies count characters starting at index; a range outside the buffer throws and
            // appends nothing.
            sb.Append(buffer, index, count);
        }

        public static void Write(this StringBuilder sb, string format, object arg0)
        {
            sb.AppendFormat(format, arg0);
        }

        public static void Write(this StringBuilder sb, string format, object arg0, object arg1)
        {
            sb.AppendFormat(format, arg0, arg1);
        }

        public static void Write(this StringBuilder sb, string format, object arg0, object arg1, object arg2)
        {
            sb.AppendFormat(format, arg0, arg1, arg2);
        }

        public static void Write(this StringBuilder sb, string format, params object[] arg)
        {
            // Placeholders are filled from the array in order; a placeholder index at or past the
            // array length throws FormatException.
            sb.AppendFormat(format, arg);
        }










        // Indentation parameter.
        public static void WriteLineI(this StringBuilder sb, int indentLevel)
        {
            // A level of 2 gives a line of "\t\t" and then the break, where plain WriteLine gives
            // a bare break. A level of 0 gives an empty prefix, and a negative level makes the
            // string constructor throw before anything is appended.
            sb.AppendLine(new string('\t', indentLevel));
        }

        public static void WriteLineI(this StringBuilder sb, int indentLevel, char value)
        {
            // A new tab string is built on every call, then the value and line break follow in the
            // same way as the matching WriteLine overload.
            sb.Append(new string('\t', indentLevel));
            sb.Append(value).Append(Environment.NewLine);
        }

        public static void WriteLineI(this StringBuilder sb, int indentLevel, decimal value)
        {
            sb.Append(new string('\t', indentLevel));
            sb.Append(value).Append(Environment.NewLine);
        }

        public static void WriteLineI(this StringBuilder sb, int indentLevel, char[] value)
        {
            sb.Append(new string('\t', indentLevel));
            sb.Append(value).Append(Environment.NewLine);
        }

        public static void WriteLineI(this StringBuilder sb, int indentLevel, bool value)
        {
            sb.Append(new string('\t', indentLevel));
            // The tabs come before the "True" or "False" text, so the result reads as "\t\tTrue"
            // followed by the break when the level is 2.
            sb.Append(value).Append(Environment.NewLine);
        }

        public static void WriteLineI(this StringBuilder sb, int indentLevel, double value)
        {
            sb.Append(new string('\t', indentLevel));
            sb.Append(value).Append(Environment.NewLine);
        }

        public static void WriteLineI(this StringBuilder sb, int indentLevel, int value)
        {
            sb.Append(new string('\t', indentLevel));
            sb.Append(value).Append(Environment.NewLine);
        }

        public static void WriteLineI(this StringBuilder sb, int indentLevel, long value)
        {
            sb.Append(new string('\t', indentLevel));
            sb.Append(value).Append(Environment.NewLine);
        }

        public static void WriteLineI(this StringBuilder sb, int indentLevel, object value)
        {
            sb.Append(new string('\t', indentLevel));
            sb.Append(value).Append(Environment.NewLine);
        }

        public static void WriteLineI(this StringBuilder sb, int indentLevel, float value)
        {
            sb.Append(new string('\t', indentLevel));
            sb.Append(value).Append(Environment.NewLine);
        }

        public static void WriteLineI(this StringBuilder sb, int indentLevel, string value)
        {
            sb.Append(new string('\t', indentLevel));
            // A null string leaves only the tabs and the line break.
            sb.Append(value).Append(Environment.NewLine);
        }

        public static void WriteLineI(this StringBuilder sb, int indentLevel, uint value)
        {
            sb.Append(new string('\t', indentLevel));
            sb.Append(value).Append(Environment.NewLine);
        }

        public static void WriteLineI(this StringBuilder sb, int indentLevel, ulong value)
        {
            sb.Append(new string('\t', indentLevel));
            sb.Append(value).Append(Environment.NewLine);
        }

        public static void WriteLineI(this StringBuilder sb, int indentLevel, char[] buffer, int index, int count)
        {
            sb.Append(new string('\t', indentLevel));
            // The tabs are appended before the slice is checked, so an index or count outside the
            // buffer throws with the tabs already in the builder and no line break after them.
            sb.Append(buffer, index, count).Append(Environment.NewLine);
        }

        public static void WriteLineI(this StringBuilder sb, int indentLevel, string format, object arg0)
        {
            sb.Append(new string('\t', indentLevel));
            // A bad format throws after the tabs are written, leaving them at the end of the
            // builder without the formatted text or the line break.
            sb.AppendFormat(format, arg0).Append(Environment.NewLine);
        }

        public static void WriteLineI(this StringBuilder sb, int indentLevel, string format, object arg0, object arg1)
        {
            sb.Append(new string('\t', indentLevel));
            sb.AppendFormat(format, arg0, arg1).Append(Environment.NewLine);
        }

        public static void WriteLineI(this StringBuilder sb, int indentLevel, string format, object arg0, object arg1, object arg2)
        {
            sb.Append(new string('\t', indentLevel));
            sb.AppendFormat(format, arg0, arg1, arg2).Append(Environment.NewLine);
        }

        public static void WriteLineI(this StringBuilder sb, int indentLevel, string format, params object[] arg)
        {
            sb.Append(new string('\t', indentLevel));
            // Tabs, then the formatted text, then the break, so "{0}={1}" with level 1 gives
            // "\tk=v" and a break for arguments "k" and "v".
            sb.AppendFormat(format, arg).Append(Environment.NewLine);
        }



        // Indentation parameter.
        public static void WriteI(this StringBuilder sb, int indentLevel, char value)
        {
            // WriteI adds tabs on every call, even in the middle of a line: WriteI(1, "a")
            // followed by WriteI(1, "b") gives "\ta\tb". Use the plain Write for text that
            // continues a line.
            sb.Append(new string('\t', indentLevel));
            sb.Append(value);
        }

        public static void WriteI(this StringBuilder sb, int indentLevel, decimal value)
        {
            sb.Append(new string('\t', indentLevel));
            sb.Append(value);
        }

        public static void WriteI(this StringBuilder sb, int indentLevel, char[] value)
        {
            sb.Append(new string('\t', indentLevel));
            sb.Append(value);
        }

        public static void WriteI(this StringBuilder sb, int indentLevel, bool value)
        {
            sb.Append(new string('\t', indentLevel));
            sb.Append(value);
        }

        public static void WriteI(this StringBuilder sb, int indentLevel, double value)
        {
            sb.Append(new string('\t', indentLevel));
            sb.Append(value);
        }

        public static void WriteI(this StringBuilder sb, int indentLevel, int value)
        {
            sb.Append(new string('\t', indentLevel));
            sb.Append(value);
        }

        public static void WriteI(this StringBuilder sb, int indentLevel, long value)
        {
            sb.Append(new string('\t', indentLevel));
            sb.Append(value);
        }

        public static void WriteI(this StringBuilder sb, int indentLevel, object value)
        {
            sb.Append(new string('\t', indentLevel));
            // A null object leaves only the tabs.
            sb.Append(value);
        }

        public static void WriteI(this StringBuilder sb, int indentLevel, float value)
        {
            sb.Append(new string('\t', indentLevel));
            sb.Append(value);
        }

        public static void WriteI(this StringBuilder sb, int indentLevel, string value)
        {
            sb.Append(new string('\t', indentLevel));
            sb.Append(value);
        }

        public static void WriteI(this StringBuilder sb, int indentLevel, uint value)
        {
            sb.Append(new string('\t', indentLevel));
            sb.Append(value);
        }

        public static void WriteI(this StringBuilder sb, int indentLevel, ulong value)
        {
            sb.Append(new string('\t', indentLevel));
            sb.Append(value);
        }

        public static void WriteI(this StringBuilder sb, int indentLevel, char[] buffer, int index, int count)
        {
            sb.Append(new string('\t', indentLevel));
            // As in the line-ending form, the tabs are already appended if the slice range is
            // rejected.
            sb.Append(buffer, index, count);
        }

        public static void WriteI(this StringBuilder sb, int indentLevel, string format, object arg0)
        {
            sb.Append(new string('\t', indentLevel));
            // A format error is thrown after the tabs are appended.
            sb.AppendFormat(format, arg0);
        }

        public static void WriteI(this StringBuilder sb, int indentLevel, string format, object arg0, object arg1)
        {
            sb.Append(new string('\t', indentLevel));
            sb.AppendFormat(format, arg0, arg1);
        }

        public static void WriteI(this StringBuilder sb, int indentLevel, string format, object arg0, object arg1, object arg2)
        {
            sb.Append(new string('\t', indentLevel));
            sb.AppendFormat(format, arg0, arg1, arg2);
        }

        public static void WriteI(this StringBuilder sb, int indentLevel, string format, params object[] arg)
        {
            sb.Append(new string('\t', indentLevel));
            // The tabs are written once before the formatted text, never inside it, so line breaks
            // within the arguments are not followed by indentation.
            sb.AppendFormat(format, arg);
        }
    }
}
