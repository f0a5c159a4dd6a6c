using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

namespace Vallarex.Calbenix {
	/// <summary>
	/// Each overload calls the built-in AddWithValue, which guesses the parameter's type from the
	/// runtime type of value. It then changes properties on the parameter it returns. That
	/// parameter is the one already stored in the collection, so the changes affect the command.
	/// </summary>
	public static class ExtensionMethods_SqlParameterCollection {

		/// <summary>
		/// Adds the parameter with its value to the SqlParameterCollection where the Direction/ParameterDirction of the parameter is specified. This is an extension method of the SqlParameterCollection.
		/// </summary>
		/// <param name="parms">The SqlParameterCollection that is associated with a SqlCommand</param>
		/// <param name="parameterName">The name of the parameter</param>
		/// <param name="value">The value of the parameter</param>
		/// <param name="pd">The direction of the parameter.</param>
		/// <returns>The SqlParameter that need to be verified upon inserting the value into the database.</returns>
		/// <remarks>
		/// This method was created in order to allow for the inputting of the Direction/ParameterDirection so that an output parameter can be created.  As a default the AddWithValue() method set the direction to ParameterDirection.Input.
		/// </remarks>
		public static SqlParameter AddWithValue(this SqlParameterCollection parms, string parameterName, object value, ParameterDirection pd) {
			// AddWithValue adds the parameter as Input. Setting Direction afterwards lets the same
			// parameter be read back as Output or InputOutput once the command has run.
			SqlParameter sp = parms.AddWithValue(parameterName, value);
			sp.Direction = pd;
			return sp;
		}

		/// <summary>
		/// Adds the parameter with its value to the SqlParameterCollection where the SqlDbType is specified. This method overloads the default AddWithValue() method in order automatically set the type of the parameter. This is an extension method of the SqlParameterCollection.
		/// </summary>
		/// <param name="parms">The SqlParameterCollection that is associated with a SqlCommand</param>
		/// <param name="parameterName">The name of the parameter</param>
		/// <param name="value">The value of the parameter</param>
		/// <param name="dbt">The database type of the parameter.</param>
		/// <returns>The SqlParameter that need to be verified upon inserting the value into the database.</returns>
		/// <remarks>
		/// One of the main issues with using the default AddWithValue() is that it allows for the inputting of a value of a type, without having to specify the database type of the parameter.
		/// </remarks>
		public static SqlParameter AddWithValue(this SqlParameterCollection parms, string parameterName, object value, SqlDbType dbt) {
			// This assignment replaces the type guessed from value. For example, a string value
			// would otherwise be sent as NVarChar even when the column is VarChar or Char.
			SqlParameter sp = parms.AddWithValue(parameterName, value);
			sp.SqlDbType = dbt;
			return sp;
		}

		/// <summary>
		/// Adds the parameter with its value to the SqlParameterCollection where the SqlDbType and the Direction/ParameterDirection is specified. This is an extension method of the SqlParameterCollection.
		/// </summary>
		/// <param name="parms">The SqlParameterCollection that is associated with a SqlCommand</param>
		/// <param name="parameterName">The name of the parameter</param>
		/// <param name="value">The value of the parameter</param>
		/// <param name="dbt">The database type of the parameter.</param>
		/// <param name="pd">The direction of the parameter.</param>
		/// <returns>The SqlParameter that need to be verified upon inserting the value into the database.</returns>
		/// <remarks>
		/// This is the longhand version of the AddWithValue extension methods, where instead of accepting a default ParameterDirection of Input or a default SqlDbType, you can specifiy both parameters.
		/// </remarks>
		public static SqlParameter AddWithValue(this SqlParameterCollection parms, string parameterName, object value, SqlDbType dbt, ParameterDirection pd) {
			// The type is set before the direction, and neither assignment depends on the other.
			// The built-in overloads that take no type or direction still keep the inferred type
			// and Input.
			SqlParameter sp = parms.AddWithValue(parameterName, value);
			sp.SqlDbType = dbt;
			sp.Direction = pd;
			return sp;
		}
	}
}
