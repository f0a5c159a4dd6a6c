/*
 * Collects, reshapes and edits the information carried by an exception and its chain of inner
 * exceptions. Hierarchy flattens the chain into a list ordered outermost first, and AllMessages
 * joins that list into one string. AllMessagesList walks the chain itself and adds only the
 * outermost stack trace. ChangeMessage writes a non-public field through a FieldInfo cached once
 * per type load. MinifiedStackTrace strips fixed framework frames and then shortens each remaining
 * frame to its file and line part.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace Tornenix.Extensions
{
    /// <summary>Provides extension methods for exceptions.</summary>
    public static class Exception_Extensions
    {
        /// <summary>Returns the most inner exception.</summary>
        public static Exception GetInnermost(this Exception exception)
        {
            // The loop has an empty body and stops at the first exception whose InnerException is
            // null; a null argument throws NullReferenceException, unlike MostInnerException.
            for(; exception.InnerException != null; exception = exception.InnerException);
            return exception;
        }

        /// <param name="addStackTrace">If null, it defaults to false.</param>
        public static string AllMessages(this Exception exception, bool? addStackTrace) => 
            AllMessages(exception, "\n\r", addStackTrace);

        /// <summary>Builds a continuous string built from all the messages in the hierarchy of the recieved exception.</summary>
        /// <param name="addStackTrace">If null, it defaults to false.</param>
        public static string AllMessages(this Exception exception, string separator = "\n\r", bool? addStackTrace = default)
        {
            // A null exception yields placeholder text instead of throwing.
            if (exception == null)
                return "(empty exception :-( )";
            if (addStackTrace == null)
                addStackTrace = false;
            var sb = new StringBuilder();
            exception.Hierarchy().ForEach(ex =>
            {
                // Every entry written after something is already in the builder gets a header
                // first, so an outer "A" and an inner "B" with the default separator give
                // "A\n\rInner exception\n\rB".
                if (sb.Length > 0)
                    sb.Append(separator).Append("Inner exception").Append(separator);

                sb.Append(ex.Message);
                // The trace follows each entry's own message; a null StackTrace adds nothing,
                // because StringBuilder ignores null strings.
                if (addStackTrace.Value)
                    sb.Append(separator).Append(ex.StackTrace);
            });

            return sb.ToString();
        }

        /// <summary>Builds a list from all the messages in the hierarchy of the recieved exception.</summary>
        /// <param name="addStackTrace">If null, it defaults to false.</param>
        public static List<string> AllMessagesList(this Exception exception, bool? addStackTrace = default)
        {
            if (exception == null)
                return new() { "(empty exception :-( )" };
            if (addStackTrace == null)
                addStackTrace = false;

            // Messages are listed outermost first.
            var result = new List<string>() { exception.Message };
            for (var ex = exception.InnerException; ex != null; ex = ex.InnerException)
                result.Add(ex.Message);
            
            // Only the outermost exception's stack trace is added, as the last item, and only when
            // it is not null.
            if (addStackTrace.Value && exception.StackTrace != null)
                result.Add(exception.StackTrace);

            return result;
        }

        /// <summary>Returns the most inner exception in the hierarchy.</summary>
        public static Exception MostInnerException(this Exception exception)
        {
            // Null input returns null, and an exception with no inner one returns itself.
            while (exception != null && exception.InnerException != null)
                exception = exception.InnerException;
            return exception;
        }

        /// <summary>Returns a List that represents the current exception hierarchy.</summary>
        public static List<Exception> Hierarchy(this Exception exception)
        {
            var retval = new List<Exception>();
            if (exception == null)
                return retval;
            
            for (var current = exception;
                current != null;
                current = current.InnerException)
                retval.Add(current);
            
            return retval;
        }

        /// <summary>
        /// Looked up once, when the type is first used, by name on Exception's non-public instance
        /// fields.
        /// </summary>
        static readonly FieldInfo fi_message = typeof(Exception).GetFieldWeiN("_message", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>Allows to change the message of the exception.</summary>
        public static void ChangeMessage(this Exception exception, string message) =>
            fi_message.SetValue(exception, message);

        static readonly Regex regex1 = new Regex(@"^\s+at\s(.+) (?<toKeep>in (.+)\\(.+):line\s(\d+))$", RegexOptions.Compiled);

        /// <summary>Parses and cleans the StackTrace of the exception.</summary>
        public static string MinifiedStackTrace(this Exception ex)
        {
            // Each removal matches only text ending in "\r\n", so traces that use bare "\n" keep
            // these lines.
            var originalStacktrace = ex.StackTrace?.Replace("--- End of stack trace from previous location where exception was thrown ---\r\n", "");
            originalStacktrace = originalStacktrace?.Replace("   at System.Runtime.ExceptionServices.ExceptionDispatchInfo.Throw()\r\n", "");
            originalStacktrace = originalStacktrace?.Replace("   at System.Runtime.CompilerServices.TaskAwaiter.ValidateEnd(Task task)\r\n", "");
            originalStacktrace = originalStacktrace?.Replace("   at System.Runtime.CompilerServices.TaskAwaiter.GetResult()\r\n", "");
            originalStacktrace = originalStacktrace?.Replace("   at System.Runtime.CompilerServices.TaskAwaiter`1.GetResult()\r\n", "");
            originalStacktrace = originalStacktrace?.Replace("   at System.Runtime.CompilerServices.TaskAwaiter.ThrowForNonSuccess(Task task)\r\n", "");
            originalStacktrace = originalStacktrace?.Replace("   at System.Runtime.CompilerServices.TaskAwaiter.HandleNonSuccessAndDebuggerNotification(Task task)\r\n", "");

            // An exception that was never thrown has no stack trace, so null is returned.
            if (originalStacktrace == null)
                return null;

            var builder = new StringBuilder(originalStacktrace.Length);
            // Splitting on both '\r' and '\n' with empty entries removed drops blank lines, and
            // AppendLine rewrites every line with Environment.NewLine.
            var originalLines = originalStacktrace.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            foreach (var line in originalLines)
            {
                var match = regex1.Match(line);
                // Frames with no file information do not match and are kept whole.
                builder.AppendLine(match.Success ? match.Groups["toKeep"].Value : line);
            }

            return builder.ToString();
        }

    }
}
