/*
 * Builds one string from an exception's message and each inner exception's message, outermost
 * first, joined by a separator, with the stack trace optionally appended.
 */
using System;

namespace DravaNia
{
    public static class Exception_Extensions
    {
        public static string AllMessages(this Exception ex, bool addStackTrace) { return AllMessages(ex, "\n\r", addStackTrace); }

        public static string AllMessages(this Exception ex, string sparator = "\n\r", bool addStackTrace=false)
        {
            if (ex == null) { return "(empty exception :-( )"; }
            var msg = ex.Message;
            var inner = ex.InnerException;

            while (inner != null)
            {
                msg += sparator + inner.Message;
                inner = inner.InnerException;
            }

            // Only the outermost exception's stack trace is added, after all the messages.
            if (addStackTrace) {  msg += sparator + ex.StackTrace; }

            return msg;
        }
    }
}
