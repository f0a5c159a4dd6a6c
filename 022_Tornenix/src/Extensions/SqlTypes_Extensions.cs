using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace Tornenix.Extensions
{
	/// <summary>
	/// SQL literals and parameters for the SqlTypes values and Binary that the other extension
	/// classes do not take; a null value gives Null.
	/// </summary>
	public static class SqlTypes_Extensions
	{
		public static string ToSqlLiteral(this SqlString value) => value.IsNull ? "Null" : value.Value.ToSqlLiteral();
		public static string ToSqlLiteral(this SqlByte value) => value.IsNull ? "Null" : value.Value.ToSqlLiteral();
		public static string ToSqlLiteral(this SqlInt16 value) => value.IsNull ? "Null" : value.Value.ToSqlLiteral();
		public static string ToSqlLiteral(this SqlInt32 value) => value.IsNull ? "Null" : value.Value.ToSqlLiteral();
		public static string ToSqlLiteral(this SqlBoolean value) => value.IsNull ? "Null" : value.Value.ToSqlLiteral();
		public static string ToSqlLiteral(this SqlDecimal value) => value.IsNull ? "Null" : value.Value.ToSqlLiteral();

		public static SqlParameter ToSqlParameter(this Binary value, string parameterName)
			=> new SqlParameter(parameterName, SqlDbType.VarBinary, -1) { Value = (object)value?.ToArray() ?? System.DBNull.Value };

		/// <summary>
		/// A copy of the parameter, with the same name, type and value.
		/// </summary>
		public static SqlParameter Clone(this SqlParameter parameter) => (SqlParameter)((System.ICloneable)parameter).Clone();
	}
}
