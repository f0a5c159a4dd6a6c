/*
 * Renders a database command as readable text for logging. The output is the command text,
 * optionally trimmed and, for stored procedures, rewritten as an Execute statement. A prefix and
 * suffix are wrapped around it, and their $(...) placeholders are filled from the connection, the
 * parameters or the current HTTP request. Parameters appear either as aligned comment lines or as
 * T-SQL Declare statements with literal values. Format settings come from the caller or from a
 * lazily resolved service-locator instance, and exceptions raised while formatting are returned as
 * text instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Transactions;
using Tornenix.DependencyInjection;
using Tornenix.Extensions.DbCommandLoggers;
using JetBrains.Annotations;
using Microsoft.SqlServer.Server;
using SqlTypes = System.Data.SqlTypes;

namespace Tornenix.Extensions
{
	public static class IDbCommand_Extensions
	{
		/// <summary>
		/// A lazy instance from <see cref="ServiceLocator"/>; needed for a backup when caller doesn't provide a <see cref="FormatInfo"/> directly.
		/// </summary>
		private static readonly Lazy<FormatInfo> lazyFormatInfo = new Lazy<FormatInfo>(() => ServiceLocator.GetService<FormatInfo>());
		/// <summary>
		/// Lazy caches the first lookup result, null included, so the service locator is asked at
		/// most once per process.
		/// </summary>
		private static FormatInfo formatInfoFromDI => lazyFormatInfo.Value;

		/// <summary>
		/// Returns true if the command has a transaction or there is an ambient <see cref="Transaction.Current" />.
		/// </summary>
		public static bool HasTransaction(this IDbCommand cmd)
		{
			// Transaction.Current also covers an ambient TransactionScope, so a command with no
			// explicit transaction can still report true.
			return cmd.Transaction != null || Transaction.Current != null;
		}

		/// <summary>
		/// This is an <see cref="IDbCommand" /> extension that returns the effective text, not <see cref="IDbCommand.CommandText" />, and includes the parameters. Sort of a lightweight command logger.
		/// </summary>
		public static string ToString(this IDbCommand dbCommand, [CanBeNull] FormatInfo frmt = null) {
			if (frmt == null) {
				// This lookup sits outside the try block, so a failure in the service locator
				// reaches the caller instead of being turned into text.
				frmt = formatInfoFromDI ?? FormatInfo.PlainSqlCommand;
			}
			try {
				if ( dbCommand == null ) {
					throw new ArgumentNullException(nameof( dbCommand ));
				}
				if ( frmt == null ) {
					throw new ArgumentNullException(nameof( frmt ));
				}
				// When nothing would be added, the raw CommandText is returned as is, without the
				// stored-procedure Execute rewrite.
				if ( frmt.Prefix == null && frmt.Suffix == null && frmt.CharsToTrim == null && frmt.ParamsMode == FormatInfo.ParametersMode.None ) {
					return dbCommand.CommandText;
				}
				// These caches are shared by prefix and suffix expansion, so each lookup runs once
				// per call unless it yields null, in which case it is repeated.
				var srvName = (string)null;
				var dbName = (string)null;
				var appIntent = (string)null;
				var parameters = (string)null;
				var requestUri = (string)null;

				// Text without "$(" comes back unchanged, and unknown placeholders stay in the
				// output. A null lookup result makes string.Replace remove the placeholder.
				string exprr(string oriText) {
					if(oriText == string.Empty) {
						return oriText;
					}

					if ( !oriText.Contains("$(") ) {
						return oriText;
					}

					var text = oriText;
					if ( text.Contains("$(Server)") ) {
						if ( srvName == null ) {
							srvName = getServerName(dbCommand.Connection);
						}
						text = text.Replace("$(Server)", srvName);
					}

					if ( text.Contains("$(Database)") ) {
						if ( dbName == null ) {
							dbName = getDatabaseName(dbCommand.Connection);
						}
						text = text.Replace("$(Database)", dbName);
					}

					if ( text.Contains("$(ApplicationIntent)") ) {
						if ( appIntent == null ) {
							appIntent = getAppIntent(dbCommand.Connection);
						}
						text = text.Replace("$(ApplicationIntent)", appIntent);
					}

					if ( text.Contains("$(Parameters)") ) {
						if ( parameters == null ) {
							parameters = getParameters(dbCommand, frmt.ParamsMode);
						}
						text = text.Replace("$(Parameters)", parameters);
					}

					if ( text.Contains("$(RequestUri)") ) {
						if ( requestUri == null ) {
							requestUri = getRequestUri();
						}
						text = text.Replace("$(RequestUri)", requestUri);
					}

					return text;
				}

				// For a stored procedure "dbo.GetX" with an input @id followed by a return
				// parameter @RETURN, the loop yields " dbo.GetX @id,", then "@RETURN = dbo.GetX
				// @id,". The result is "Execute @RETURN = dbo.GetX @id;", listing parameter names
				// only, without their values.
				string expr(char[] charsToTrim)
				{
					var x =  (charsToTrim == null || charsToTrim.Length == 0) ? dbCommand.CommandText : dbCommand.CommandText.Trim(charsToTrim) ;
					if( dbCommand.CommandType != CommandType.StoredProcedure ) {
						return x;
					}

					foreach( IDbDataParameter p in dbCommand.Parameters ) {
						if( p.Direction != ParameterDirection.ReturnValue ) {
							x += " " + p.ParameterName + ",";
						} else {
							x = p.ParameterName + " = " + x;
						}
					}

					// Only the comma after the last input parameter is removed. With no such
					// parameter there is no comma to trim.
					if( x.EndsWith(",") ) {
						x = x.Substring(0, x.Length - 1);  // Trim off the last comma.
					}

					return "Execute " + x + ";" ;
				}

				var commandExpr = expr(frmt.CharsToTrim);
				var prefixExpr = frmt.Prefix == null ? null : exprr(frmt.Prefix);
				var suffixExpr = frmt.Suffix == null ? null : exprr(frmt.Suffix);

				// A null prefix or suffix concatenates as an empty string.
				return prefixExpr + commandExpr + suffixExpr;
			} catch (Exception exc) {
				// The error text takes the place of the log string, so callers never see an
				// exception from inside the try block.
				return exc.GetType().FullName + " " + exc.Message + " " + exc.StackTrace;
			}
		}

		/// <summary>
		/// This is an <see cref="IDataParameterCollection" /> extension that returns all parameters in a consistent format.
		/// </summary>
		private static string toString(this IDataParameterCollection parameters, FormatInfo.ParametersMode mode = FormatInfo.ParametersMode.None)
		{
			// Returning early here also guarantees that the Max calls below never run on an empty
			// list.
			if ( mode == FormatInfo.ParametersMode.None || parameters == null || parameters.Count == 0 ) {
				return string.Empty;
			}

			var collection = parameters.Cast<DbParameter>()
				.Select(dp => {
					// Names missing the leading "@" get one, so "id" and "@id" both display as
					// "@id".
					var prm = new ExtPiInfo {
						PName = dp.ParameterName[0] == '@' ? dp.ParameterName : "@" + dp.ParameterName
					};
					var dataTypeSizeExpr = sqlTypeDataTypeExpr(dp);
					// For a SqlParameter, a table-valued parameter shows its TypeName and raw
					// Value, such as a list of SqlDataRecord. Other SqlParameters show SqlDbType
					// plus size, as in "NVarChar(50)", and their SqlValue, which
					// parameterValueExpr unwraps. Other providers fall back to DbType and Value.
					if ( dp is SqlParameter sqlP) {
						prm.IsTable = sqlP.SqlDbType == SqlDbType.Structured;
						prm.PType = (sqlP.SqlDbType == SqlDbType.Structured ? sqlP.TypeName : sqlP.SqlDbType.ToString()) + dataTypeSizeExpr;
						prm.Value = sqlP.SqlDbType == SqlDbType.Structured ? sqlP.Value : sqlP.SqlValue;
					} else {
						prm.IsTable = false;
						prm.PType = $"{dp.DbType}{dataTypeSizeExpr}";
						prm.Value = dp.Value;
					}
					return prm;
				}).ToList();

			// The widest name and the widest type set the padding, so every declaration lines up
			// in columns.
			var maxLenPName = collection.Max(p => p.PName.Length);
			var maxLenPType = collection.Max(p => p.PType.Length);

			var allParamsText = collection.Select(e => {
				var valueForTsql = parameterValueExpr(e.Value);
				// In AsTSql mode a line reads like "Declare @id Int = 5;". Any other mode gives
				// "-- @id Int", with no value.
				var declaration = (mode == FormatInfo.ParametersMode.AsTSql ? "Declare" : "--") + " " + e.PName.PadRight(maxLenPName) + " " + e.PType.PadRight(maxLenPType);
				if( mode == FormatInfo.ParametersMode.AsTSql ) {
					var equalExpr = e.IsTable ? "; " : " = ";
					// A table parameter ends its declaration with "; ". When the value is not
					// NULL, it is followed on new lines by "Insert into @tvp" and the VALUES list.
					// A null table leaves only the declaration.
					var valueExpr = e.IsTable ? valueForTsql != "NULL" ? Environment.NewLine + "\tInsert into " + e.PName + Environment.NewLine + "\t\t" + valueForTsql +";" : "" : valueForTsql + ";" ;
					return declaration + equalExpr + valueExpr ;
				}
				return declaration;
			})
			.Aggregate((a,b) => a + Environment.NewLine + b);

			// The trailing newline makes any text that follows the parameter block start on its
			// own line.
			return allParamsText + Environment.NewLine;
		}

		// Etc
		internal static string getServerName(IDbConnection cnn) {
			// DataSource exists only on DbConnection, so for other connection types the server
			// placeholder expands to nothing.
			return (cnn as DbConnection)?.DataSource ;
		}

		internal static string getDatabaseName(IDbConnection cnn) {
			return cnn?.Database;
		}

		internal static string getAppIntent(IDbConnection cnn) {
			return cnn == null ? null : cnn.HasApplicationIntentReadOnly() ? "Ro" : "Rw";
		}

		internal static string getParameters(IDbCommand cmd, FormatInfo.ParametersMode pMode)
		{
			return cmd.Parameters.toString(pMode);
		}

		internal static string getRequestUri() {
			// The raw URL passes through Left(100). Outside an HTTP request the result is an empty
			// string.
			var u = System.Web.HttpContext.Current?.Request.RawUrl.Left(100);
			return u ?? string.Empty;
		}

		/// <summary>
		/// Holds one parameter's display name, type text, value and whether it is table-valued, for
		/// toString to format.
		/// </summary>
		private class ExtPiInfo
		{
			internal string PName;
			internal string PType;
			internal object Value;
			internal bool   IsTable ;
		}

		/// <summary>
		/// A SqlParam property expression, appended to the original DataType name.<br />
		/// for example: 'Decimal' + '(2,4)'.
		/// </summary>
		/// <param name="dp">The sql parameter</param>
		/// <returns>A non-empty string or null, if the parmaeter is not string or has size property</returns>
		internal static string sqlTypeDataTypeExpr(DbParameter dp)
		{
			// Size takes priority over precision and scale. A Decimal with Size 0, Precision 18
			// and Scale 2 gives "(18,2)". If nothing positive applies, null is returned and the
			// type name stands alone.
			if ( sqlParameterHasSizeProperty(dp) ) {
				if ( dp.Size > 0 ) {
					return $"({dp.Size})";
				} else if ( dp.Precision > 0 && dp.Scale > 0 ) {
					return $"({dp.Precision},{dp.Scale})";
				} else if ( dp.Precision > 0 ) {
					return $"({dp.Precision})";
				} else if ( dp.Scale > 0 ) {
					return $"({dp.Scale})";
				}
			}
			return null;
		}

		/// <summary>
		/// Most of the times, a sql parameter has optional attributes that are integers. This method returns true if the type is string or decimal.
		/// </summary>
		internal static bool sqlParameterHasSizeProperty(DbParameter dp)
		{
			// sqlP has the static type SqlParameter, so this call binds to the SqlDbType overload
			// rather than calling itself again.
			if( dp is SqlParameter sqlP ) {
				return sqlParameterHasSizeProperty(sqlP);
			}
			// For other providers only DbType.String and DbType.VarNumeric carry a size qualifier.
			return Array.IndexOf(new [] { DbType.String, DbType.VarNumeric }, dp.DbType) >= 0;
		}

		/// <summary>
		/// Most of the times, a sql parameter has optional attributes that are integers. This method returns true if the type is char, nchar, varchar, nvarchar, decimal, datetime2.
		/// </summary>
		internal static bool sqlParameterHasSizeProperty(SqlParameter sqlP)
		{
			return Array.IndexOf(new [] { SqlDbType.Char, SqlDbType.NChar, SqlDbType.VarChar, SqlDbType.NVarChar, SqlDbType.Decimal, SqlDbType.DateTime2 }, sqlP.SqlDbType) >= 0;
		}

		internal static string parameterValueExpr(object value)
		{
			// Handle missing value
			if ( value == null || value is SqlTypes.INullable x && x.IsNull ) {
				return "NULL";
			}

			// Extract 'real' values from Framework types that are Nullable
			var tValue = value.GetType();
			// SqlTypes wrappers are unwrapped into plain CLR values here, so the primitive checks
			// below also handle them. Null wrappers were already returned as NULL above.
			if ( tValue == typeof(SqlTypes.SqlString) ) {
				value = ((SqlTypes.SqlString)value).Value;
				tValue = typeof(string);
			}
			if ( tValue == typeof(SqlTypes.SqlGuid) ) {
				value = ((SqlTypes.SqlGuid)value).Value;
				tValue = typeof(Guid);
			}
			if ( tValue == typeof(SqlTypes.SqlDecimal) ) {
				value = ((SqlTypes.SqlDecimal)value).Value;
				tValue = typeof(decimal);
			}
			if ( tValue == typeof(SqlTypes.SqlSingle) ) {
				value = ((SqlTypes.SqlSingle)value).Value;
				tValue = typeof(float);
			}
			if ( tValue == typeof(SqlTypes.SqlDouble) ) {
				value = ((SqlTypes.SqlDouble)value).Value;
				tValue = typeof(double);
			}
			if ( tValue == typeof(SqlTypes.SqlDateTime) ) {
				value = ((SqlTypes.SqlDateTime)value).Value;
				tValue = typeof(DateTime);
			}
			if ( tValue == typeof(SqlTypes.SqlBoolean) ) {
				value = ((SqlTypes.SqlBoolean)value).Value;
				tValue = typeof(bool);
			}
			if ( tValue == typeof(SqlTypes.SqlBinary) ) {
				value = ((SqlTypes.SqlBinary)value).Value;
				tValue = typeof(byte[]);
			}

			// Format a primitive (steps 1 - 4)
			if ( value is string strVal ) {
				var (expr, str) = getStringNumOfBytesExpr(strVal);
				// Embedded quotes are doubled, so O'Neil becomes 'O''Neil'. A string over 512
				// characters is cut, and the truncation comment is placed after the closing quote.
				return $"'{str.Replace("'", "''")}'" + expr;
			}
			if ( value is Guid gdVal ) {
				return $"'{gdVal}'";
			}
			if ( value is decimal decVal ) {
				return decVal.ToString(CultureInfo.InvariantCulture) ;
			}
			if ( value is float fltVal ) {
				return fltVal.ToString(CultureInfo.InvariantCulture) ;
			}
			if ( value is double dbiVal ) {
				return dbiVal.ToString(CultureInfo.InvariantCulture) ;
			}
			if ( value is DateTime dtmVal ) {
				// Dates are quoted in one invariant format with millisecond precision, independent
				// of the current culture.
				return $"'{dtmVal.ToString("yyyyMMdd HH:mm:ss.fff", CultureInfo.InvariantCulture)}'";
			}
			if ( value is bool bolVal ) {
				// Booleans are written as 1 or 0, the values T-SQL uses for bit.
				return bolVal ? "1" : "0";
			}
			// Format byte[] (step 5)
			if ( value is byte[] bytAry ) {
				var (expr, ary) = getByteArrayNumOfBytesExpr(bytAry);
				// Each byte becomes two uppercase hex digits, so { 0x0A, 0xFF } renders as 0x0AFF.
				return "0x" + ary.Aggregate("", (c, t) => c + t.ToString("X2")) + expr;
			}

			// Format a collection of SqlDataRecord (step 6)
			if ( value is IEnumerable<SqlDataRecord> sqDrs ) {
				if ( sqDrs.Any() ) {
					// At most 20 records are rendered, each as "(a,b)" on its own tab-indented
					// line. The sequence is enumerated again by Any, Take and Count.
					return "VALUES " + sqDrs.Take(20).Select(e => parameterValueExpr(e)).Aggregate( (a,b) => a + "," + Environment.NewLine  + "\t\t" + b ) +
						   (sqDrs.Count() > 20 ? " /* truncated! */" : "");
				} else {
					return "NULL";
				}
			}

			// Handle SqlDataRecord
			if ( value is SqlDataRecord sqlDtaRcd ) {
				// Each field is formatted by the same method, so record values follow the same
				// literal rules as scalar parameters.
				return  "("  + Enumerable.Range(0, sqlDtaRcd.FieldCount).Select(i => parameterValueExpr(sqlDtaRcd[i])).Aggregate( (a,b) => a + "," + b ) + ")" ;
			}

			// Fallback on plain 'strings' (step 7)
			return value.ToString() ?? "NULL" ;
		}

		internal static (string, IEnumerable<byte>) getByteArrayNumOfBytesExpr(byte[] a)
		{
			// An array of 600 bytes keeps its first 512 bytes and gets the truncation comment.
			if ( a.Length > maxVarLen ) {
				return (" /* truncated! */", a.Take(maxVarLen));
			}
			return ("", a);
		}

		internal static (string, string) getStringNumOfBytesExpr(string s)
		{
			if ( s.Length > maxVarLen ) {
				return (" /* truncated! */", s.Substring(0,maxVarLen));
			}
			return ("", s);
		}

		/// <summary>
		/// One cap applies to both strings, counted in characters, and byte arrays, counted in
		/// bytes.
		/// </summary>
		private const int maxVarLen = 512;
	}
}
