using System;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;

namespace PelsaLio.Extensions
{
    /// <summary>
    /// System.Object to System.Data.SqlClient.SqlParameter method
    /// </summary>
    internal static class ExtMthToSqlParameter
    {
        /// <summary>
        /// SqlClient infers the database type from the CLR type of the value.
        /// </summary>
        private static SqlParameter SqlParameterFactory(string parameterName, object value)
        {
            // A null value would send no value at all, so it is replaced by DBNull.Value and the
            // server receives SQL NULL.
            SqlParameter sqlParam = new SqlParameter(parameterName, value);

            // I nulli non sono accettati, ma corrspondono a DBNull
            if (value == null)
            {
                // DBNull.Value gives no type information, so the parameter's database type must be
                // inferred some other way or set by the caller.
                sqlParam.Value = DBNull.Value;
            }

            // The direction stays Input unless another overload changes it.
            return sqlParam;
        }

        /// <summary>
        /// Null handling is inherited from the two-argument factory.
        /// </summary>
        private static SqlParameter SqlParameterFactory(string parameterName, object value, ParameterDirection pd)
        {
            // Null values have already been turned into DBNull here.
            SqlParameter sqlParam = SqlParameterFactory(parameterName, value);
            // Output and InputOutput parameters are filled back after the command runs.
            sqlParam.Direction = pd;

            // Size, precision and scale are left unset.
            return sqlParam;
        }

        /// <summary>
        /// Sizes above 4000 are sent as -1, which means max length. Example: a size of 5000 becomes
        /// -1, and 4000 stays 4000.
        /// </summary>
        private static SqlParameter SqlParameterFactory(string parameterName, object value, ParameterDirection pd, int size)
        {
            // Creo il parametro della query
            var sqlParam = SqlParameterFactory(parameterName, value, pd);

            // A size of -1 passed in also stays -1, since it is not above 4000.
            sqlParam.Size = size <= 4000 ? size : -1;

            return sqlParam;
        }

        /// <summary>
        /// Precision and scale are set even for Output parameters, so the returned decimal is read
        /// with that shape.
        /// </summary>
        private static SqlParameter SqlParameterFactory(string parameterName, object value, ParameterDirection pd, Byte precision, Byte scale)
        {
            // Creo il parametro della query
            var sqlParam = SqlParameterFactory(parameterName, value, pd);

            // Precision is the total number of digits and scale is how many of them come after the
            // decimal point; for example, precision 5 and scale 2 allow 999.99.
            sqlParam.Precision = precision;
            // Scale must not exceed precision.
            sqlParam.Scale = scale;
            // The database type is still inferred from the decimal value.
            return sqlParam;
        }

        #region El. Generico

        /// <summary>
        /// Return a SqlParameter object according to the conversion specified.
        /// </summary>
        /// <param name="value">Object value.</param>
        /// <param name="parameterName">Name of the query's parameter.</param>
        /// <returns>A SqlClient.SqlParameter object.</returns>
        /// <remarks>
        /// Note, all types are cast to their respective DB type.
        /// </remarks>
        internal static SqlParameter ToSqlParameter(this Object value, string parameterName)
        {
            // Null values are sent as DBNull.
            return SqlParameterFactory(parameterName, value);
        }

        /// <summary>
        /// Return a SqlParameter object according to the conversion specified.
        /// </summary>
        /// <param name="value">Object value.</param>
        /// <param name="parameterName">Name of the query's parameter.</param>
        /// <param name="pd">ParameterDirection value.</param>
        /// <returns>A SqlClient.SqlParameter object.</returns>
        /// <remarks>
        /// Note, all types are cast to their respective DB type.
        /// </remarks>
        internal static SqlParameter ToSqlParameter(this Object value, string parameterName, ParameterDirection pd)
        {
            // Null values are sent as DBNull.
            return SqlParameterFactory(parameterName, value, pd);
        }

        /// <summary>
        /// Return a SqlParameter object according to the conversion specified.
        /// </summary>
        /// <param name="value">Object value.</param>
        /// <param name="parameterName">Name of the query's parameter.</param>
        /// <param name="pd">ParameterDirection value (OUTPUT or RETURNVALUE).</param>
        /// <param name="size">Total length of the string field or numeric field.</param>
        /// <returns>A SqlClient.SqlParameter object.</returns>
        /// <remarks>
        /// Note, all types are not cast to their respective DB type.
        /// If the string size is equal or less than 4000 chars it is used the NVARCHAR type, otherwise of NTEXT (=> .Size=-1).
        /// If it's used the NUMERIC field, the total length is including the decimals characters.
        /// </remarks>
        internal static SqlParameter ToSqlParameter(this Object value, string parameterName, ParameterDirection pd, int size)
        {
            // Sizes above 4000 become -1.
            return SqlParameterFactory(parameterName, value, pd, size);
        }
        #endregion

        #region String

        // ------- STRING
        /// <summary>
        /// Return a SqlParameter object according to the conversion specified.
        /// Note, there is no difference between strings and numeric data types.
        /// </summary>
        /// <param name="value">string value.</param>
        /// <param name="parameterName">Name of the query's parameter.</param>
        /// <returns>A SqlClient.SqlParameter object.</returns>
        internal static SqlParameter ToSqlParameter(this string value, string parameterName)
        {
            // Per opzione di default
            return value.ToSqlParameter(parameterName, ParameterDirection.Input);
        }

        /// <summary>
        /// Return a SqlParameter object according to the conversion specified.
        /// Note, there is no difference between strings and numeric data types.
        /// </summary>
        /// <param name="value">string value.</param>
        /// <param name="parameterName">Name of the query's parameter (eg. @MyParm).</param>
        /// <param name="pd">ParameterDirection value.</param>
        /// <returns>A SqlClient.SqlParameter object.</returns>
        /// <remarks>
        /// If there are OUTPUT or RETURN values, returns the TEXT type.
        /// </remarks>
        internal static SqlParameter ToSqlParameter(this string value, string parameterName, ParameterDirection pd)
        {
            // Imposta la lunghezza con il valore della stringa
            int length;

            // For input, the size is set to the value's length, so strings of different lengths
            // give different parameter declarations.
            if ((pd == ParameterDirection.Input))
            {
                // Null non è ammesso. Indica stringa a lunghezza nulla
                length = (value == null || value.Length == 0) ? 1 : value.Length;
            }
            else
            {
                // Definisco parametro di OUTPUT o RETURNVALUE di tipo NTEXT
                length = -1;
            }

            // A string longer than 4000 characters gets size -1, through the factory.
            return SqlParameterFactory(parameterName, value, pd, length);
        }
        #endregion

        #region Numeric

        // ------- NUMERIC

        /// <summary>
        /// Return a SqlParameter object according to the conversion specified.
        /// </summary>
        /// <param name="value">decimal value.</param>
        /// <param name="parameterName">Name of the query's parameter.</param>
        /// <param name="precision">Max Permitted precision to use for the parameter: &lt; 38 chars</param>
        /// <param name="scale">An integral type output only parameter indicating the number of digits allocated to the right of the decimal point of the output parameter.</param>
        /// <returns>A SqlClient.SqlParameter object.</returns>
        /// <remarks>
        /// The precision should be sufficient to hold the decimals character too.
        /// </remarks>
        internal static SqlParameter ToSqlParameter(this decimal value, string parameterName, Byte precision, Byte scale)
        {
            // Per opzione di default
            return value.ToSqlParameter(parameterName, ParameterDirection.Input, precision, scale);
        }

        /// <summary>
        /// Return a SqlParameter object according to the conversion specified.
        /// </summary>
        /// <param name="value">Decimal value.</param>
        /// <param name="parameterName">Name of the query's parameter.</param>
        /// <param name="pd">ParameterDirection value.</param>
        /// <param name="precision">Max Permitted precision to use for the parameter: &lt; 38 chars</param>
        /// <param name="scale">An integral type output only parameter indicating the number of digits allocated to the right of the decimal point of the output parameter.</param>
        /// <returns>A SqlClient.SqlParameter object.</returns>
        /// <remarks>
        /// The precision should be sufficient to hold the decimals character too.
        /// </remarks>
        internal static SqlParameter ToSqlParameter(this decimal value, string parameterName, ParameterDirection pd, Byte precision, Byte scale)
        {
            // Precision and scale apply to both input and output.
            return SqlParameterFactory(parameterName, value, pd, precision, scale);
        }
        #endregion

        #region Array Byte/Binary

        // ------- ARRAY BYTE E BINARY

        /// <summary>
        /// Return a SqlParameter object according to the conversion specified.
        /// </summary>
        /// <param name="value">Byte Array.</param>
        /// <param name="parameterName">Name of the query's parameter.</param>
        /// <returns>A SqlClient.SqlParameter object.</returns>
        /// <remarks>
        /// Only the binary and varbinary data types can be passed in this way. 
        /// An attempt to pass this collection as image(for example) will result in an InvalidCastException.
        /// </remarks>
        internal static SqlParameter ToSqlParameter(this byte[] value, string parameterName)
        {
            // Per opzione di default
            return value.ToSqlParameter(parameterName, ParameterDirection.Input);
        }

        /// <summary>
        /// Return a SqlParameter object according to the conversion specified.
        /// </summary>
        /// <param name="value">Byte Array.</param>
        /// <param name="parameterName">Name of the query's parameter.</param>
        /// <param name="pd">ParameterDirection value.</param>
        /// <returns>A SqlClient.SqlParameter object.</returns>
        /// <remarks>
        /// Only the binary and varbinary data types can be passed in this way. 
        /// An attempt to pass this collection as image(for example) will result in an InvalidCastException.
        /// </remarks>
        internal static SqlParameter ToSqlParameter(this byte[] value, string parameterName, ParameterDirection pd)
        {
            // Imposta lunghezza con il valore del parametro
            int length;

            // An empty or null array gets size 1, because a size of 0 is not used here.
            if (pd == ParameterDirection.Input)
            {
                // Null non è ammesso. Indica stringa a lunghezza nulla
                length = (value == null || value.Length == 0) ? 1 : value.Length;
            }
            else
            {
                // Definisco parametro di OUTPUT o RETURNVALUE (Considero IMAGE data type)
                length = -1;
            }

            // More than 4000 bytes gives size -1, through the factory.
            return SqlParameterFactory(parameterName, value, pd, length);
        }
        #endregion

        #region Extension LINQ Binary
        /// <summary>
        /// Return a SqlParameter object according to the conversion specified.
        /// </summary>
        /// <param name="value">System.Data.Linq.Binary value.</param>
        /// <param name="parameterName">Name of the query's parameter.</param>
        /// <returns>A SqlClient.SqlParameter object.</returns>
        /// Consider a .NET image binary data as byte array (not recommended). 
        /// <remarks>
        /// In any case, System.Data.Linq.Binary has not an implicit cast to array of byte.
        /// </remarks>
        internal static SqlParameter ToSqlParameter(this System.Data.Linq.Binary value, string parameterName)
        {
            // Binary is copied into a byte array, so the byte array rules apply, including the
            // size.
            return (value == null ? null : value.ToArray()).ToSqlParameter(parameterName);
        }

        /// <summary>
        /// Return a SqlParameter object according to the conversion specified.
        /// </summary>
        /// <param name="value">System.Data.Linq.Binary value.</param>
        /// <param name="parameterName">Name of the query's parameter.</param>
        /// <param name="pd">ParameterDirection value.</param>
        /// <returns>A SqlClient.SqlParameter object.</returns>
        /// Consider a .NET image binary data as byte array (not recommended). 
        /// <remarks>
        /// In any case, System.Data.Linq.Binary has not an implicit cast to array of byte.
        /// </remarks>
        internal static SqlParameter ToSqlParameter(this System.Data.Linq.Binary value, string parameterName, ParameterDirection pd)
        {
            // A null Binary is passed on as a null byte array.
            return (value == null ? null : value.ToArray()).ToSqlParameter(parameterName, pd);
        }
        #endregion
    }
}
