using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Web;
using Tornenix.Extensions;

namespace Tornenix
{
    /// <summary>
    ///     Complete set of properties for a column from SqlDataReader.
    /// </summary>
    public class SqlDataReaderColumnMetadata
    {
        /// <summary>
        /// Holds one row of the table returned by GetSchemaTable; every property below reads a
        /// single named field of it on each call, so nothing is cached and a later change to the
        /// row shows through.
        /// </summary>
        private DataRow row;

        /// <summary>
        ///     Indicates whether you can have a null value in the column.
        ///     <para>
        ///         For queries over tables, True is returned if the column does not have a NOT NULL constraint (i.e.the column
        ///         allows nulls).
        ///     </para>
        ///     <para>
        ///         Returns True if the value may be null; otherwise, False. The default is True if there is no schema.
        ///     </para>
        /// </summary>
        public bool AllowDBNull
        {
            get
            {
                // Each getter relies on the Get extension to turn the stored field into the
                // requested type; how it treats a missing column or a DBNull is decided there, not
                // here.
                return row.Get<bool>("AllowDBNull");
            }
        }

        /// <summary>
        ///     Returns the name of the base catalog. The default is null.
        ///     <para>
        ///         Source table name for a provider-specific mechanism that external users can
        ///         use to track an instance of a metadata column to its source.
        ///     </para>
        /// </summary>
        public string BaseCatalogName
        {
            get
            {
                // String properties read fields the provider may leave as DBNull, so callers
                // should be ready for a null result.
                return row.Get<string>("BaseCatalogName");
            }
        }

        /// <summary>
        ///     Returns the name of the base column. If the base column name cannot be determined, the property returns null.
        ///     <para>
        ///         Source column name in the source table for a provider-specific mechanism that
        ///         external users can use to track an instance of a metadata column to its source.
        ///     </para>
        /// </summary>
        public string BaseColumnName
        {
            get
            {
                return row.Get<string>("BaseColumnName");
            }
        }

        /// <summary>
        ///     The base schema name for a column, or null if it cannot be determined.
        ///     <para>
        ///         Owner name of the source table for a provider-specific mechanism that external
        ///         users can use to track an instance of a metadata column to its source.
        ///     </para>
        ///     <remarks>
        ///         Even though this is documented to be a string, the actual value stored in this column depends on what type of
        ///         database is targetted.
        ///         For instance when targetting mssql database, this will be null.
        ///         When targetting mariadb/mysql, will be a string containing the database the table is in.
        ///     </remarks>
        /// </summary>
        public string BaseSchemaName
        {
            get
            {
                // Same string read as the other base names; the value the provider puts here can
                // differ by database, so compare it only against results from the same provider.
                return row.Get<string>("BaseSchemaName");
            }
        }

        /// <summary>
        ///     The name of the base server for the column, or null if it cannot be determined.
        ///     <para>
        ///         Server name for a provider-specific mechanism that external users can
        ///         use to track an instance of a metadata column to its source.
        ///     </para>
        /// </summary>
        public string BaseServerName
        {
            get
            {
                return row.Get<string>("BaseServerName");
            }
        }

        /// <summary>
        ///     The name of the base table for the column, or null if it cannot be determined.
        ///     <para>
        ///         Source table name for a provider-specific mechanism that external users can
        ///         use to track an instance of a metadata column to its source.
        ///     </para>
        /// </summary>
        public string BaseTableName
        {
            get
            {
                return row.Get<string>("BaseTableName");
            }
        }

        /// <summary>
        ///     The name of the column, or null if it cannot be determined.
        /// </summary>
        public string ColumnName
        {
            get
            {
                return row.Get<string>("ColumnName");
            }
        }

        /// <summary>
        ///     Gets the column ordinal, where zero represents the first column.
        /// </summary>
        public int ColumnOrdinal
        {
            get
            {
                // Zero-based, so it can be passed straight to the reader's ordinal getters for the
                // same result set.
                return row.Get<int>("ColumnOrdinal");
            }
        }

        /// <summary>
        ///     The maximum possible length of a value in the column.
        ///     <para>
        ///         Returns zero if the column size is not applicable or cannot be defined by the provider.
        ///     </para>
        ///     .
        ///     <para>
        ///         If the datasource does not have a column size available an exception will be thrown.
        ///     </para>
        ///     <para>
        ///         If this is a computed column, the column size will be the column size of the
        ///         computed value.  For instance, if a computed column returns a char(4) column
        ///         size would be 4.
        ///     </para>
        /// </summary>
        public int ColumnSize
        {
            get
            {
                // Read as int, so a provider that stores this field with another numeric type
                // depends on the Get conversion to succeed.
                return row.Get<int>("ColumnSize");
            }
        }

        /// <summary>
        ///     The System.Type of the value that will be returned as an object from the provider that creates this SqlDataReader.
        /// </summary>
        public Type DataType
        {
            get
            {
                // Holds a Type object rather than a name, so it can be compared directly against
                // typeof(...) when choosing a reader getter.
                return row.Get<Type>("DataType");
            }
        }

        /// <summary>
        ///     The provider-specific data type of the column.
        ///     For example, if data type is SqlDbType.VarChar, then DataTypeName will be "VarChar".
        /// </summary>
        public string DataTypeName
        {
            get
            {
                return row.Get<string>("DataTypeName");
            }
        }

        /// <summary>
        ///     Indicates whether the column is aliased.
        ///     <para>
        ///         Indicates whether the column name is different from the value of the BaseColumnName property.True if the
        ///         column name is aliased; otherwise False.
        ///     </para>
        /// </summary>
        public bool IsAliased
        {
            get
            {
                // Stored by the provider, not computed here by comparing ColumnName with
                // BaseColumnName.
                return row.Get<bool>("IsAliased");
            }
        }

        /// <summary>
        ///     Returns a System. Boolean that indicates whether this column is an autoincrement column.
        /// </summary>
        public bool IsAutoIncrement
        {
            get
            {
                return row.Get<bool>("IsAutoIncrement");
            }
        }

        /// <summary>
        ///     Indicates whether the column is a sparse column.
        /// </summary>
        public bool IsColumnSet
        {
            get
            {
                return row.Get<bool>("IsColumnSet");
            }
        }

        /// <summary>
        ///     Indicates whether the column is an expression.
        ///     <para>
        ///         Indicates whether the column value is the result of an expression or whether
        ///         the column contains the result of some other function.True if the column is the result of some calculation or
        ///         function.False if the column involves no calculation.
        ///     </para>
        /// </summary>
        public bool IsExpression
        {
            get
            {
                return row.Get<bool>("IsExpression");
            }
        }

        /// <summary>
        ///     Indicates whether the column is hidden.
        /// </summary>
        public bool IsHidden
        {
            get
            {
                return row.Get<bool>("IsHidden");
            }
        }

        /// <summary>
        ///     Indicates whether the column is an identity column.
        /// </summary>
        public bool IsIdentity
        {
            get
            {
                return row.Get<bool>("IsIdentity");
            }
        }

        /// <summary>
        ///     Returns a System.Boolean that indicates whether the values in the column are unique.
        ///     <para>
        ///         Indicates whether the column is part of the primary key or any unique constraint.True if type is a
        ///         primary key or unique. False if the column might contain duplicates.When you call the
        ///         System.Data.IDataReader.GetSchemaTable method on a SqlDataReader this column property identifies the set of
        ///         fields that are unique for each row.
        ///     </para>
        /// </summary>
        public bool IsKey
        {
            get
            {
                // Key and unique flags come from the provider as read; a column can be part of a
                // key without being unique on its own.
                return row.Get<bool>("IsKey");
            }
        }

        /// <summary>
        ///     Returns a System.Boolean that indicates whether the column contains persistent large object data, defined as
        ///     follows:
        ///     <para>
        ///         DT_TEXT FALSE except when the user sets this to TRUE explicitly in a column property override.
        ///     </para>
        ///     <para>DT_NTEXT FALSE except when the user sets this to TRUE explicitly in a column property override</para>
        ///     <para>
        ///         DT_IMAGE TRUE maximum length of this data type equals Integer.MaxValue.
        ///     </para>
        /// </summary>
        public bool IsLong
        {
            get
            {
                return row.Get<bool>("IsLong");
            }
        }

        /// <summary>
        ///     Indicates whether the column cannot be modified.
        ///     <para>
        ///         You cannot modify expression columns unless you retrieve the Source table from
        ///         the column.You can modify columns other than the expression columns.
        ///     </para>
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                return row.Get<bool>("IsReadOnly");
            }
        }

        /// <summary>
        ///     Indicates whether the column is updated on inserts or updates to the data source.
        /// </summary>
        public bool IsRowVersion
        {
            get
            {
                return row.Get<bool>("IsRowVersion");
            }
        }

        /// <summary>
        ///     Indicates whether no two rows in the table can have the same value in this column.
        ///     <para>
        ///     No two rows in the table can have the same value in the column; otherwise, False. The default is False.
        ///     </para>
        /// </summary>
        public bool IsUnique
        {
            get
            {
                return row.Get<bool>("IsUnique");
            }
        }

        /// <summary>
        ///     The provider type of the column, without regard to the type system version.
        ///     Note that here we make an assumption, that the value represents a valid SqlDbType
        /// </summary>
        public int NonVersionedProviderType
        {
            get
            {
                // Returned as a plain int; casting it to SqlDbType assumes the provider stored a
                // defined member of that enum.
                return row.Get<int>("NonVersionedProviderType");
            }
        }

        /// <summary>
        ///     If the column contains Single or Double data, this is the maximum precision of the column.
        /// </summary>
        public Int16 NumericPrecision
        {
            get
            {
                // Int16 matches the width the schema table uses for precision and scale; asking
                // Get for int here would need a conversion.
                return row.Get<Int16>("NumericPrecision");
            }
        }

        /// <summary>
        ///     If NumericPrecision is 255, the NumericScale is undefined.
        /// </summary>
        public Int16 NumericScale
        {
            get
            {
                // Only meaningful together with NumericPrecision; when precision is 255 this value
                // should be ignored.
                return row.Get<Int16>("NumericScale");
            }
        }

        /// <summary>
        ///     The provider-specific type of the column.
        /// </summary>
        public Type ProviderSpecificDataType
        {
            get
            {
                return row.Get<Type>("ProviderSpecificDataType");
            }
        }

        /// <summary>
        ///     The provider type of the column.
        ///     Note that here we make an assumption, that the value represents a valid SqlDbType
        /// </summary>
        public int ProviderType
        {
            get
            {
                // Same int-to-SqlDbType assumption as NonVersionedProviderType; the two can differ
                // for types that changed between type system versions.
                return row.Get<int>("ProviderType");
            }
        }

        /// <summary>
        ///     The assembly qualified name of the column, or null if it cannot be determined.
        /// </summary>
        public string UdtAssemblyQualifiedName
        {
            get
            {
                return row.Get<string>("UdtAssemblyQualifiedName");
            }
        }

        /// <summary>
        ///     Returns a database name for the target Microsoft.SqlServer.Server.UdtTypeName object of a SqlDataReader.
        ///     <para>
        ///         Name of the containing XML schema collection database that holds schema information for an instance of a
        ///         metadata column that returns XML.
        ///     </para>
        /// </summary>
        public string XmlSchemaCollectionDatabase
        {
            get
            {
                return row.Get<string>("XmlSchemaCollectionDatabase");
            }
        }

        /// <summary>
        ///     Name of the XML schema collection object that holds schema information for an instance
        ///     of a metadata column that returns XML.
        /// </summary>
        public string XmlSchemaCollectionName
        {
            get
            {
                return row.Get<string>("XmlSchemaCollectionName");
            }
        }

        /// <summary>
        ///     Name of the owning schema that holds schema information for an instance of a metadata column that returns XML.
        /// </summary>
        public string XmlSchemaCollectionOwningSchema
        {
            get
            {
                return row.Get<string>("XmlSchemaCollectionOwningSchema");
            }
        }

        /// <summary>
        /// The row is kept by reference, not copied, and is not checked for null; a null row fails
        /// only on the first property read.
        /// </summary>
        public SqlDataReaderColumnMetadata(DataRow row)
        {
            this.row = row;
        }
    }
}
