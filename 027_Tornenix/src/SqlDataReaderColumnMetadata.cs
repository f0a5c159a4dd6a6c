/*
 * Typed read-only view of one row of a data reader's schema table, matching the columns that
 * SqlDataReader.GetSchemaTable produces. Each property reads its column from the wrapped DataRow
 * on every access. Nothing is cached, so later changes to the row show through. Field<T> throws if
 * a column is missing. A DBNull cell gives null for the nullable reference properties but throws
 * InvalidCastException for the bool, int and short ones.
 */
using System;
using System.Data;

#nullable enable

namespace Tornenix
{
    public class SqlDataReaderColumnMetadata
    {
        /// <summary>
        /// The row is the only state, kept by reference and never checked. A null row therefore
        /// surfaces as an exception on the first property read.
        /// </summary>
        private readonly DataRow row;

        public bool AllowDBNull => row.Field<bool>("AllowDBNull");
        public string? BaseCatalogName => row.Field<string?>("BaseCatalogName");
        public string? BaseColumnName => row.Field<string?>("BaseColumnName");
        public string? BaseSchemaName => row.Field<string?>("BaseSchemaName");
        public string? BaseServerName => row.Field<string?>("BaseServerName");
        public string? BaseTableName => row.Field<string?>("BaseTableName");
        public string? ColumnName => row.Field<string?>("ColumnName");
        public int ColumnOrdinal => row.Field<int>("ColumnOrdinal");
        public int ColumnSize => row.Field<int>("ColumnSize");
        /// <summary>
        /// Type-valued cells come back as System.Type objects, or as null when the cell is DBNull.
        /// </summary>
        public Type? DataType => row.Field<Type?>("DataType");
        public string? DataTypeName => row.Field<string?>("DataTypeName");
        public bool IsAliased => row.Field<bool>("IsAliased");
        public bool IsAutoIncrement => row.Field<bool>("IsAutoIncrement");
        public bool IsColumnSet => row.Field<bool>("IsColumnSet");
        public bool IsExpression => row.Field<bool>("IsExpression");
        public bool IsHidden => row.Field<bool>("IsHidden");
        public bool IsIdentity => row.Field<bool>("IsIdentity");
        public bool IsKey => row.Field<bool>("IsKey");
        public bool IsLong => row.Field<bool>("IsLong");
        public bool IsReadOnly => row.Field<bool>("IsReadOnly");
        public bool IsRowVersion => row.Field<bool>("IsRowVersion");
        public bool IsUnique => row.Field<bool>("IsUnique");
        public int NonVersionedProviderType => row.Field<int>("NonVersionedProviderType");
        /// <summary>
        /// Read as short. If a cell holds another numeric type, such as byte, Field&lt;short&gt;
        /// throws InvalidCastException instead of converting.
        /// </summary>
        public short NumericPrecision => row.Field<short>("NumericPrecision");
        public short NumericScale => row.Field<short>("NumericScale");
        public Type? ProviderSpecificDataType => row.Field<Type?>("ProviderSpecificDataType");
        public int ProviderType => row.Field<int>("ProviderType");
        public string? UdtAssemblyQualifiedName => row.Field<string?>("UdtAssemblyQualifiedName");
        public string? XmlSchemaCollectionDatabase => row.Field<string?>("XmlSchemaCollectionDatabase");
        public string? XmlSchemaCollectionName => row.Field<string?>("XmlSchemaCollectionName");
        public string? XmlSchemaCollectionOwningSchema => row.Field<string?>("XmlSchemaCollectionOwningSchema");


        /// <summary>
        /// Stores the given row without validating any column; problems appear only when a property
        /// is read.
        /// </summary>
        public SqlDataReaderColumnMetadata(DataRow row)
        {
            this.row = row;
        }
    }
}
