/*
 * Builds T-SQL text from .NET data: drop statements, Create Table or Declare ... Table statements
 * from a DataTable, and a table-variable insert or a Values table constructor from a sequence of
 * objects. createTableOrTableVarStatement is the shared core. It reads either a schema table with
 * one row per described column or ordinary DataColumns, and maps each CLR type to a SqlDbType
 * through SqlParameter. The nested generic class reflects over T's public properties once per
 * element type and caches per-property literal formatters and a column-only DataTable in static
 * fields. It then reuses the core for the declaration and appends one literal tuple per object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;

namespace Tornenix.Extensions.TSqlCodeGeneration
{
    /// <summary>
    /// Generates T-SQL DDL and data statements for tables and table variables.
    /// </summary>
    public class TableDdlHelper
    {
        public static string DeleteTableStatement(string tableName)
        {
            return "Drop Table If Exists [" + escapeBrackets(tableName) + "]\n";
        }

        public static string CreateTableStatement(DataTable dataTable, string tableName)
        {
            return createTableOrTableVarStatement(dataTable, tableName, false);
        }

        public static string CreateTableVarStatement(DataTable dataTable, string tableName)
        {
            return createTableOrTableVarStatement(dataTable, tableName, true);
        }

        public static string CreateTableVarAndFillTSqlCode<T>(IEnumerable<T> objList, string tableName)
        {
            return new TableDdlFromIEnumerableOfT<T>(objList, tableName).GetVarTableTSqlCode();
        }

        public static string CreateTableValueCtorTSqlCode<T>(IEnumerable<T> objList, string tableName)
        {
            return new TableDdlFromIEnumerableOfT<T>(objList, tableName).GetTableValueCtorTSqlCode();
        }

        /// <summary>
        /// Doubles every ']' so the name stays a single bracketed identifier; for example "a]b"
        /// becomes "[a]]b]". Null passes through as null.
        /// </summary>
        private static string? escapeBrackets(string? name) => name?.Replace("]", "]]");

        private static string createTableOrTableVarStatement(DataTable dataTable, string tableName, bool asTableVar)
        {
            if (tableName == null)
                throw new ArgumentNullException(nameof(tableName));

            bool isSchema = isSchemaTable();

            // Column definitions are joined with ",\n\t". Aggregate without a seed throws
            // InvalidOperationException when there are no rows or columns.
            string columnDefinitions = isSchema
                ? dataTable.Rows.Cast<DataRow>()
                    .Select(toSqlColName4DataRow)
                    .Aggregate((a, b) => a + ",\n\t" + b)
                : dataTable.Columns.Cast<DataColumn>()
                    .Select(toSqlColName4DataColumn)
                    .Aggregate((a, b) => a + ",\n\t" + b);

            // Key columns follow the DataTable.PrimaryKey order. A table's constraint is named PK_
            // plus the table name; a table variable allows no constraint name.
            string primaryKey = isSchema
                ? string.Empty
                : dataTable.PrimaryKey.Length == 0
                    ? string.Empty
                    : ",\n\t" + (asTableVar ? string.Empty : "CONSTRAINT PK_" + tableName + " ") + "PRIMARY KEY ("
                      + dataTable.PrimaryKey.Select(c => "[" + escapeBrackets(c.ColumnName) + "]").Aggregate((a, b) => a + "," + b) + ")";

            // A table variable name is written as given, because callers pass the "@" prefix. A
            // real table name is bracketed and escaped.
            return (asTableVar ? "Declare " + tableName + " Table" : "Create Table [" + escapeBrackets(tableName) + "]")
                   + " (\n\t" + columnDefinitions + primaryKey + "\n);";

            // Recognises a schema table only when its column names match this exact list in this
            // exact order; any extra, missing or reordered column makes it a plain data table.
            bool isSchemaTable()
            {
                return dataTable.Columns.Cast<DataColumn>()
                           .Select(c => c.ColumnName)
                           .Aggregate((a, b) => a + "," + b)
                       == "ColumnName,ColumnOrdinal,ColumnSize,NumericPrecision,NumericScale,DataType,ProviderType,IsLong,AllowDBNull,IsReadOnly,IsRowVersion,IsUnique,IsKey,IsAutoIncrement,BaseCatalogName,BaseSchemaName,BaseTableName,BaseColumnName,AutoIncrementSeed,AutoIncrementStep,DefaultValue,Expression,ColumnMapping,BaseTableNamespace,BaseColumnNamespace";
            }

            // In a schema table each row describes one column, so the values come from its named
            // cells. The casts require these cells to be non-null and of exactly these types.
            string toSqlColName4DataRow(DataRow row)
            {
                return toSqlColName((Type)row["DataType"], (string)row["ColumnName"], (int)row["ColumnSize"],
                    (bool)row["AllowDBNull"], (bool)row["IsAutoIncrement"],
                    (long)row["AutoIncrementSeed"], (long)row["AutoIncrementStep"]);
            }

            string toSqlColName4DataColumn(DataColumn column)
            {
                return toSqlColName(column.DataType, column.ColumnName, column.MaxLength, column.AllowDBNull,
                    column.AutoIncrement, column.AutoIncrementSeed, column.AutoIncrementStep);
            }

            string toSqlColName(Type type, string columnName, int maxLength, bool allowDBNull, bool autoIncrement,
                long autoIncrementSeed, long autoIncrementStep)
            {
                SqlDbType sqlDbType = toSqlDbType(type);
                // For example, a string DataColumn with the default MaxLength of -1 and
                // AllowDBNull true yields "[Name] NVarChar(max) NULL". An Int32 column with
                // AutoIncrement, seed 1 and step 1, that disallows nulls yields "[Id] Int
                // IDENTITY(1,1) NOT NULL".
                string definition = "[" + escapeBrackets(columnName) + "] " + sqlDbType.ToString() + sizeDefinition(sqlDbType, maxLength);
                if (autoIncrement)
                    definition += string.Format(" IDENTITY({0},{1})", autoIncrementSeed, autoIncrementStep);
                definition += allowDBNull ? " NULL" : " NOT NULL";
                return definition;
            }

            SqlDbType toSqlDbType(Type type)
            {
                // Enums are mapped through their underlying integer type, matching the int
                // literals emitted for enum properties.
                if (type.IsEnum)
                    type = Enum.GetUnderlyingType(type);
                // Apart from XElement, the DbType is found by the CLR type's simple name, such as
                // Int32 to DbType.Int32. The SqlParameter then converts it to the matching
                // SqlDbType, such as String to NVarChar.
                DbType dbType = type == typeof(XElement) ? DbType.Xml : EnumEx.Parse<DbType>(type.Name);
                var parameter = new SqlParameter { DbType = dbType };
                return parameter.SqlDbType;
            }

            string sizeDefinition(SqlDbType sqlDbType, int maxLength)
            {
                switch (sqlDbType)
                {
                    case SqlDbType.Binary:
                    case SqlDbType.Char:
                    case SqlDbType.VarBinary:
                    case SqlDbType.VarChar:
                        // A length of -1 or above 8000 becomes "max". Otherwise the length is used
                        // as is, so a MaxLength of 50 gives "(50)".
                        return "(" + (maxLength == -1 || maxLength > 8000 ? "max" : maxLength.ToString()) + ")";
                    case SqlDbType.NChar:
                    case SqlDbType.NVarChar:
                        // Unicode types use 4000 as their limit before switching to "max".
                        return "(" + (maxLength == -1 || maxLength > 4000 ? "max" : maxLength.ToString()) + ")";
                    case SqlDbType.Decimal:
                        // Every decimal column gets precision 18 and scale 8, whatever the source
                        // column holds.
                        return "(18,8)";
                    default:
                        return string.Empty;
                }
            }
        }

        internal class TableDdlFromIEnumerableOfT<T>
        {
            /// <summary>
            /// The lock and the cached DataTable are static, so one DataTable is shared by all
            /// instances for the same T.
            /// </summary>
            private static readonly object dataTableLock = new object();
            private static DataTable? dataTable = null;

            /// <summary>
            /// Computed once per closed generic type. Column order follows GetProperties, and each
            /// entry carries a compiled getter-to-literal delegate so rows need no reflection.
            /// Nullable&lt;X&gt; is unwrapped to X for the column type, and its nullability is kept
            /// in AllowNull.
            /// </summary>
            private static readonly ColInfo[] colInfos = typeof(T).GetProperties()
                .Select(p => new ColInfo
                {
                    Name = p.Name,
                    Type = Type_Extensions.UnwrapNullableType(p.PropertyType),
                    AllowNull = Type_Extensions.IsNullable(p.PropertyType),
                    ToTSqlLiteral = propertyToTSql(p)
                })
                .ToArray();

            private readonly IEnumerable<T> dataList;
            private readonly string tableName;

            public TableDdlFromIEnumerableOfT(IEnumerable<T> objList, string tableName)
            {
                this.tableName = tableName ?? throw new ArgumentNullException(nameof(tableName));
                dataList = objList ?? throw new ArgumentNullException(nameof(objList));
                // typeof(object) has no public properties, so no column list could be produced.
                if (typeof(object) == typeof(T))
                    throw new ArgumentException("Object can't be used as generic argument for this class", "T");
                // Strips a leading "@" so both "@t" and "t" are accepted. The prefix is added back
                // where a variable name is needed.
                if (String_Extensions.StartsWith(tableName, '@'))
                    this.tableName = this.tableName.Substring(1, this.tableName.Length - 1);
            }

            public string GetVarTableTSqlCode()
            {
                // Double-checked creation: the outer test skips the lock once the table exists.
                // The inner test stops a second thread that waited on the lock from building it
                // again. The table is assigned only when fully built.
                if (dataTable == null)
                {
                    lock (dataTableLock)
                    {
                        if (dataTable == null)
                        {
                            var newDataTable = new DataTable { TableName = null };
                            foreach (var colInfo in colInfos)
                                newDataTable.Columns.Add(new DataColumn(colInfo.Name, colInfo.Type) { AllowDBNull = colInfo.AllowNull });
                            dataTable = newDataTable;
                        }
                    }
                }

                var sb = new StringBuilder(1024);
                sb.Append(createTableOrTableVarStatement(dataTable, "@" + tableName, true));
                sb.AppendLine();
                int insertStart = sb.Length;
                sb.Append("Insert Into @" + tableName + " Values");
                int rowsStart = sb.Length;
                foreach (T obj in dataList)
                    sb.Append("\n\t(" + IEnumerable_Extensions.Aggregate(colInfos.Select(ci => ci.ToTSqlLiteral(obj)), ',') + "),");
                // With no rows the insert statement is left out.
                if (sb.Length == rowsStart)
                    return sb.Remove(insertStart, sb.Length - insertStart).ToString();
                // Drops the comma after the last tuple before the closing semicolon.
                sb.Length -= 1;
                return sb.AppendLine(";").ToString();
            }

            public string GetTableValueCtorTSqlCode()
            {
                var sb = new StringBuilder("(Values ", 2000);
                foreach (T obj in dataList)
                    sb.Append("\n\t(" + IEnumerable_Extensions.Aggregate(colInfos.Select(ci => ci.ToTSqlLiteral(obj)), ',') + "),");
                sb.Length -= 1;
                sb.AppendLine();
                // The alias lists the property names in bracketed form, giving a derived table
                // like "(Values ...) As t([A],[B])".
                sb.Append(") As " + tableName + "(" + IEnumerable_Extensions.Aggregate(colInfos.Select(ci => "[" + ci.Name + "]"), ',') + ")");
                return sb.AppendLine().ToString();
            }

            private static Func<T, string> toTSqlDelegate<TReturn>(PropertyInfo propertyInfo)
            {
                // Binds the property getter as a strongly typed delegate.
                var getter = (Func<T, TReturn>)Delegate.CreateDelegate(typeof(Func<T, TReturn>), propertyInfo.GetGetMethod());
                if (typeof(TReturn).IsEnum)
                {
                    // Enum values are boxed, converted to int with Convert.ToInt32 and formatted
                    // with the int overload.
                    MethodInfo intMethod = Type_Extensions.GetMethodWeiN(typeof(ToSqlLiteral_Extensions), "ToSqlLiteral", new[] { typeof(int) });
                    var intToTSql = (Func<int, string>)Delegate.CreateDelegate(typeof(Func<int, string>), intMethod);
                    return obj => intToTSql(Convert.ToInt32((object?)getter(obj)));
                }

                // Other types use the ToSqlLiteral overload whose single parameter type equals the
                // property type.
                MethodInfo method = Type_Extensions.GetMethodWeiN(typeof(ToSqlLiteral_Extensions), "ToSqlLiteral", new[] { typeof(TReturn) });
                var toTSql = (Func<TReturn, string>)Delegate.CreateDelegate(typeof(Func<TReturn, string>), method);
                return obj => toTSql(getter(obj));
            }

            private static Func<T, string> propertyToTSql(PropertyInfo propertyInfo)
            {
                MethodInfo genericMethod = Type_Extensions.GetMethodWeiN(typeof(TableDdlFromIEnumerableOfT<T>), "toTSqlDelegate",
                    BindingFlags.Static | BindingFlags.NonPublic);
                // Closes toTSqlDelegate over the getter's return type at run time, because that
                // type is known only through reflection.
                MethodInfo method = genericMethod.MakeGenericMethod(propertyInfo.GetGetMethod().ReturnType);
                return (Func<T, string>)method.Invoke(null, new object[] { propertyInfo });
            }

            private class ColInfo
            {
                public Func<T, string> ToTSqlLiteral = null!;
                public string Name = null!;
                public Type Type = null!;
                public bool AllowNull;
            }
        }
    }
}
