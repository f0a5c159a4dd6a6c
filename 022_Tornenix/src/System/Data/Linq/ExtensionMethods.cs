namespace System.Data.Linq
{
	/// <summary>
	/// String functions for query expressions.
	/// </summary>
	public static class ExtensionMethods
	{
		/// <summary>
		/// 1-based position of value in expression, ignoring case (as SQL CHARINDEX with a case
		/// insensitive collation); 0 when it is not there or either is null.
		/// </summary>
		public static int CharIndex(string expression, string value)
			=> expression == null || value == null ? 0 : expression.IndexOf(value, StringComparison.OrdinalIgnoreCase) + 1;
	}
}
