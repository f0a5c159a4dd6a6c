using System.Data;
using Microsoft.Data.SqlClient;
using Vallarex.Dranotra.IXTEREN.Shared.Extensions;

namespace Tornenix.Extensions
{
	/// <summary>
	/// Microsoft.Data.SqlClient twins of the SqlParameter and SqlParameterCollection extensions that
	/// Vallarex.Dranotra.IXTEREN.Shared.Extensions holds for System.Data.SqlClient.
	/// </summary>
	public static class SqlParameter_Extensions_Microsoft_Data_SqlClient
	{
		/// <summary>
		/// Narrows a Unicode text parameter to its single-byte type when its value is an ASCII string
		/// under 250 characters, so that it can use a varchar index.
		/// </summary>
		public static SqlParameter FixNCharProblem(this SqlParameter sqlParameter)
		{
			if (sqlParameter.Value is string simpleText && simpleText.Length < 250 && simpleText.IsASCII())
			{
				if (sqlParameter.SqlDbType == SqlDbType.NChar)
					sqlParameter.SqlDbType = SqlDbType.Char;
				else if (sqlParameter.SqlDbType == SqlDbType.NVarChar)
					sqlParameter.SqlDbType = SqlDbType.VarChar;
				else if (sqlParameter.SqlDbType == SqlDbType.NText)
					sqlParameter.SqlDbType = SqlDbType.Text;
			}
			return sqlParameter;
		}
	}

	public static class SqlParameterCollection_Extensions_Microsoft_Data_SqlClient
	{
		/// <summary>
		/// Adds the int parameter that receives a stored procedure's return value.
		/// </summary>
		public static SqlParameter AddRetParam(this SqlParameterCollection parms, string parameterName = "@RETURN_VALUE")
		{
			var ret = parms.Add(parameterName, SqlDbType.Int);
			ret.Direction = ParameterDirection.ReturnValue;
			return ret;
		}
	}
}
