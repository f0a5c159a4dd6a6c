/*
 * Flattens an exception chain into one string: the outer message, then each inner message, joined
 * by a separator, optionally followed by the outermost stack trace.
 */
using System;

namespace SYSADEX.Extensions
{
	public static class ExtMthException
	{
		public static string AllMessages(this Exception ex, bool addStackTrace)
		{
			return AllMessages(ex, "\n\r", addStackTrace);
		}
		public static string AllMessages(this Exception ex, string separator = "\n\r", bool addStackTrace = false)
		{
			if (ex == null) { return "(empty exception :-( )"; }

			string all = ex.Message;

			Exception inner = ex.InnerException;
			while (inner != null)
			{
				all += separator + inner.Message;
				inner = inner.InnerException;
			}

			if (addStackTrace) { all += separator + ex.StackTrace; }

			return all;
		}
	}
}
