using System.Reflection;

namespace Tornenix.Extensions
{
	/// <summary>
	/// The number of rows a bulk copy has written so far.
	/// </summary>
	public static class SqlBulkCopy_Extensions
	{
		/// <summary>
		/// System.Data.SqlClient keeps the count in a private field only.
		/// </summary>
		private static readonly FieldInfo fiRowsCopied = typeof(System.Data.SqlClient.SqlBulkCopy).GetFieldWeiN("_rowsCopied", BindingFlags.Instance | BindingFlags.NonPublic);

		public static int GetRowsCopied(this System.Data.SqlClient.SqlBulkCopy bulkCopy) => (int)fiRowsCopied.GetValue(bulkCopy);

		public static int GetRowsCopied2(this Microsoft.Data.SqlClient.SqlBulkCopy bulkCopy) => bulkCopy.RowsCopied;
	}
}
