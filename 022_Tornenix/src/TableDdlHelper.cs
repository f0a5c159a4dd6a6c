/*
 * Generates SQL Server DDL text from a DataTable. It emits either a drop-if-exists statement, a
 * Create Table statement or a Declare @var Table statement. Both create forms go through one
 * builder. That builder maps each column's CLR type to a SqlDbType and adds a size suffix and the
 * nullability and identity clauses. When the DataTable has no primary key, or is a schema table,
 * the key clause is left out. Column and table names are bracket-quoted, with ']' doubled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Linq;
using Tornenix.Extensions;

namespace Tornenix {
	public class TableDdlHelper
	{	
		/// <summary>
		/// Names starting with '#' are looked up as "TempDB..name" so temp tables are found; the
		/// quote is doubled inside the string literal and ']' inside the brackets, e.g. "#a'b"
		/// gives Object_Id('TempDB..#a''b') ... Drop Table [#a'b].
		/// </summary>
		public static string DeleteTableStatement (string tableName)
		{
			return String.Format(
				@"If Object_Id('{0}{1}') Is Not Null Drop Table [{2}]" + "\n"
			,	tableName.StartsWith("#")? "TempDB..": String.Empty
			,	tableName.Replace("'", "''")
			,	tableName.Replace("]", "]]"));
		}

		public static string CreateTableStatement (DataTable dataTable, string tableName)
		{
			return createTableOrTableVarStatement(dataTable, tableName, isTableVar: false);
		}

		public static string TableVarStatement (DataTable dataTable, string tableName)
		{
			return createTableOrTableVarStatement(dataTable, tableName, isTableVar: true);
		}

		private static string createTableOrTableVarStatement (DataTable dataTable, string tableName, bool isTableVar)
		{
			// A null name falls back to the DataTable's name for both tables and table
			// variables.
			if (tableName==null)
				// mi serve tableName indipendentemente da isTableVar
				tableName = dataTable.TableName;

			var dbTypeConverter = TypeDescriptor.GetConverter(typeof(DbType));

			// Enums map through their underlying type, XElement maps to Xml, and any other type's
			// Name is converted to the DbType member of the same name (Int32, String, Guid);
			// SqlParameter then turns that DbType into a SqlDbType, e.g. String becomes NVarChar
			// and Int32 becomes Int.
			Func<Type, SqlDbType> typeToSqlDbType = t=>{
				if (t.IsEnum)
					t = Enum.GetUnderlyingType(t);

				var dbType= t==typeof(XElement)? DbType.Xml: 
							(DbType) dbTypeConverter.ConvertFrom(t.Name);

				return new SqlParameter { DbType = dbType }	.SqlDbType;
			}	;	

			// Builds one column line such as "[Name] NVarChar(50) NULL", or "[Id] Int
			// IDENTITY(1,1) NOT NULL" when auto-increment is set.
			Func<Type, string, int, bool, bool, long, long, string> 
				standardDtFlds = (t,cn,cs,an,ai,aiseed, aistep)=>
				{  var sqlDbType = typeToSqlDbType (t);
				   var s= "[" + cn.Replace("]", "]]") + "] "+sqlDbType.ToString() + sizeDefinition (sqlDbType, cs);

					if (ai)
						s+= string.Format (" IDENTITY({0},{1})", aiseed, aistep);

					s+= an? " NULL": " NOT NULL";
					return s;
				}	;	

			// A schema table describes one column per row, so the same values come from its
			// ColumnSize, AllowDBNull and AutoIncrement fields instead of DataColumn properties.
			Func<DataRow, string> schemaTableFlds = row=> standardDtFlds ((Type)row["DataType"], (string)row["ColumnName"], (int)row["ColumnSize"],
						(bool)row["AllowDBNull"], (bool)row["IsAutoIncrement"], (long)row["AutoIncrementSeed"], (long)row["AutoIncrementStep"]);
			
			Func<DataColumn, string> tableFlds = column=> standardDtFlds (column.DataType, column.ColumnName, column.MaxLength, column.AllowDBNull, 
																				column.AutoIncrement, column.AutoIncrementSeed, column.AutoIncrementStep);

			// Aggregate has no seed, so a table with no columns, or a schema table with no rows,
			// makes it throw InvalidOperationException.
			var fieldsSequence= (dataTable.IsSchemaTable()? 
				dataTable.Rows.Cast<DataRow>().Select (schemaTableFlds).Aggregate( (a,b)=> a + ",\n\t" + b):						
				dataTable.Columns.Cast<DataColumn>().Select (tableFlds).Aggregate( (a,b) => a + ",\n\t" + b));

			// Table variables get an unnamed PRIMARY KEY clause; real tables get a CONSTRAINT
			// PK_tableName clause.
			string primaryKeys= dataTable.IsSchemaTable()? String.Empty: 
								dataTable.PrimaryKey.Length==0? String.Empty: ",\n\t" + (isTableVar? String.Empty: "CONSTRAINT PK_" + tableName + " ") + "PRIMARY KEY (" +
					string.Join(",", dataTable.PrimaryKey.Select(c=>"[" + c.ColumnName.Replace("]", "]]") + "]")) + ")";

			// A table-variable name goes in as given (it is expected to carry its own '@'), while
			// a table name is bracketed with ']' doubled.
			return string.Format (
				(isTableVar? "Declare {0} Table": "Create Table [{0}]") +  " (\n\t{1}{2}\n);"
			,	isTableVar? tableName: tableName.Replace("]", "]]")
			,	fieldsSequence
			,	primaryKeys);
		}

		private static string sizeDefinition (DataColumn column, SqlDbType sqlDbType)
		{
			return sizeDefinition (sqlDbType, column.MaxLength);
		}

		private static string sizeDefinition (DataRow row, SqlDbType sqlDbType)
		{
			return sizeDefinition (sqlDbType, (int)row ["ColumnSize"]);
		}

		/// <summary>
		/// Length types get "(n)", or "(max)" when n is -1 (the DataColumn default) or above the
		/// type's limit: 8000 for byte and single-byte char types, 4000 for NChar/NVarChar. A
		/// schema-table ColumnSize of 2147483647 therefore becomes "(max)".
		/// </summary>
		private static string sizeDefinition (SqlDbType sqlDbType, int maxLength)
		{
			switch (sqlDbType)
			{
				case SqlDbType.Binary:
				case SqlDbType.Char:
				case SqlDbType.VarBinary:
				case SqlDbType.VarChar:
					return "(" +  (maxLength == -1 || maxLength > 8000 ? "max" : maxLength.ToString()) + ")";
	
				case SqlDbType.NChar:
				case SqlDbType.NVarChar:
					return "(" +  (maxLength == -1 || maxLength > 4000 ? "max" : maxLength.ToString()) + ")";

				case SqlDbType.NText:
				case SqlDbType.Text:
					return string.Empty;

				case SqlDbType.BigInt:
				case SqlDbType.Bit:
				case SqlDbType.Int:
				case SqlDbType.SmallInt:
				case SqlDbType.TinyInt:
					return string.Empty;

				case SqlDbType.Float:
				case SqlDbType.Real:
					return string.Empty;

				// Decimal always gets precision 18 and scale 8, whatever the source column holds.
				case SqlDbType.Decimal:
					return "(18,8)";

				case SqlDbType.Money:
				case SqlDbType.SmallMoney:
					return string.Empty;
	
				case SqlDbType.DateTime:
				case SqlDbType.Udt:
				case SqlDbType.Date:
				case SqlDbType.Time:
				case SqlDbType.DateTime2:
				case SqlDbType.DateTimeOffset:
					return string.Empty;

				case SqlDbType.Image:
				case SqlDbType.UniqueIdentifier:
				case SqlDbType.SmallDateTime:
				case SqlDbType.Timestamp:
				case SqlDbType.Xml:
					return string.Empty;

				case SqlDbType.Variant:
				case SqlDbType.Structured:
					return string.Empty;

				default:
				  return "";
			}
		}
	}
}
