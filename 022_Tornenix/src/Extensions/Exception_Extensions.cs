namespace Tornenix.Extensions {
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Reflection;
    using System.Text;

    /// <summary>Exception extension methods.</summary>
    [DebuggerStepThrough]
    public static class Exception_Extensions {

        /// <summary>An Exception extension method that gets the innermost exception, and 
        ///     itself the exception if it has no inner.</summary>
        ///
        /// <param name="exception">The exception.</param>
        ///
        /// <returns>The innermost exception.</returns>
        public static Exception GetInnermost(this Exception exception) {
            while (exception.InnerException != null)
                exception = exception.InnerException;
            return exception;
        }

        /// <summary>   Gets all messages detail info.</summary>
        ///
        /// <param name="exception">    The exception.</param>
        /// <param name="addStackTrace"> (Optional) Include call Stack Trace at the end. </param>
        ///
        /// <returns>   All messages.</returns>
        public static string AllMessages(this Exception exception, bool? addStackTrace) {
            // Passing a null addStackTrace to this overload makes it behave the same as false.
            return exception.AllMessages("\n\r", addStackTrace);
        }

        /// <summary>   Gets all messages detail info.</summary>
        ///
        /// <param name="exception">    The exception.</param>
        /// <param name="separator">    (Optional) the separator as a string.</param>
        /// <param name="addStackTrace"> (Optional) Include call Stack Trace at the end. </param>
        ///
        /// <returns>   All messages.</returns>
        public static string AllMessages(this Exception exception, string separator = "\n\r", bool? addStackTrace = null) {
            if (exception == null) return "(empty exception :-( )";
            if (!addStackTrace.HasValue) addStackTrace = false;
            var sb = new StringBuilder();
            // Messages run from the outermost to the innermost exception, with an "Inner
            // exception" header between them. The separator defaults to "\n\r", in that order.
            exception.Hierarchy().ForEach(ex => {
                if (sb.Length > 0)
                    sb.Append(separator)
                        .Append("Inner exception")
                        .Append(separator);
                sb.Append(ex.Message);
                if (addStackTrace.Value)
                    sb.Append(separator).Append(ex.StackTrace);
            });
            return sb.ToString();
        }

        /// <summary>   (An Exception extension method) all messages list.</summary>
        ///
        /// <param name="exception">    The exception to act on.</param>
        ///
        /// <returns>   A list of.</returns>
        public static List<string> AllMessagesList(this Exception exception, bool? addStackTrace = null) {
            if (exception == null) return new List<string>() { "(empty exception :-( )" };
            if (!addStackTrace.HasValue) addStackTrace = false;
            var result = new List<string>() { exception.Message };
            for (var ex = exception.InnerException; ex != null; ex = ex.InnerException)
                result.Add(ex.Message);

            // Only the outermost exception's stack trace is added, as the last element, unlike
            // AllMessages, which adds one trace per level.
            if (addStackTrace.Value)
                result.Add(exception.StackTrace);

            return result;
        }

        public static Exception MostInnerException(this Exception exception) {
            // Unlike GetInnermost, a null input returns null instead of throwing.
            if (exception == null) return null;
            while (exception.InnerException != null)
                exception = exception.InnerException;
            return exception;
        }

        /// <summary>   (An Exception extension method) gets hierarchy.</summary>
        ///
        /// <param name="exception">    The exception to act on.</param>
        ///
        /// <returns>   The hierarchy.</returns>
        public static List<Exception> Hierarchy(this Exception exception) {
            var result = new List<Exception>();
            if (exception == null) return result;
            for (var ex = exception; ex != null; ex = ex.InnerException)
                result.Add(ex);

            return result;
        }

        /// <summary>
        /// This reads the runtime's private backing field for Message. If the field is absent,
        /// fi_message is null and ChangeMessage throws.
        /// </summary>
        static readonly FieldInfo fi_message = typeof(Exception)
            .GetField("_message", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>
        /// Changes the message.
        /// </summary>
        ///
        /// <param name="exception">The exception.</param>
        /// <param name="message">The message.</param>
        public static void ChangeMessage(this Exception exception, string message) {
            fi_message.SetValue(exception, message);
        }
    }
}
