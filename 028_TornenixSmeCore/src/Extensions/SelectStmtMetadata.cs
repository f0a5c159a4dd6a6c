/*
 * Builds a list of result-set column metadata, keyed by column name, from a query, a command or an
 * open reader. Every constructor ends in init(SqlDataReader, bool), which reads the reader's
 * schema table and turns each row into a SqlColumnMetadata. The connection and command overloads
 * open the reader through an ExecuteReader extension and dispose it once the schema is copied, so
 * the collection does not depend on the reader afterwards.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SqlClient;

namespace Tornenix.Sme.Core.Extensions
{
    /// <summary>
    /// KeyedCollection keys must be unique, so two result columns with the same name, such as the
    /// same column name from two joined tables, make Add throw; skipHiddenCol does not prevent
    /// this.
    /// </summary>
    public class SelectStmtMetadata : KeyedCollection<String, SqlColumnMetadata>
    {

        #region Constructors
        /// <summary>
        /// behavior is passed through unchanged, so CommandBehavior.SchemaOnly, for example, yields
        /// the column metadata without fetching rows.
        /// </summary>
        public SelectStmtMetadata(SqlConnection cn, string queryText, bool skipHiddenCol, System.Data.CommandBehavior behavior, params SqlParameter[] sqlParms)
        {
            using (SqlDataReader dr = cn.ExecuteReader(behavior, queryText, sqlParms))
            {
                init(dr, skipHiddenCol);
            }
        }
        public SelectStmtMetadata(SqlConnection cn, string queryText, System.Data.CommandBehavior behavior, params SqlParameter[] sqlParms)
        {
            using (SqlDataReader dr = cn.ExecuteReader(behavior, queryText, sqlParms))
            {
                init(dr, false);
            }
        }
        public SelectStmtMetadata(SqlConnection cn, string queryText, params SqlParameter[] sqlParms)
        {
            using (SqlDataReader dr = cn.ExecuteReader(CommandBehavior.Default,queryText, sqlParms))
            {
                init(dr, false);
            }
        }


        /// <summary>
        /// These overloads go through the private init(SqlCommand, ...), which disposes the reader,
        /// while the command itself stays with the caller.
        /// </summary>
        public SelectStmtMetadata(SqlCommand cmd, bool skipHiddenCol, CommandBehavior behavior, params SqlParameter[] sqlParms)
        {
            init(cmd, skipHiddenCol, behavior, sqlParms);
        }
        public SelectStmtMetadata(SqlCommand cmd, CommandBehavior behavior, params SqlParameter[] sqlParms)
        {
            init(cmd, false, behavior, sqlParms);
        }
        public SelectStmtMetadata(SqlCommand cmd, params SqlParameter[] sqlParms)
        {
            init(cmd, false, CommandBehavior.Default, sqlParms);
        }

        /// <summary>
        /// The caller owns and disposes this reader; only its schema is read, so its rows remain
        /// available afterwards.
        /// </summary>
        public SelectStmtMetadata(SqlDataReader dr, bool skipHiddenCol)
        {
            init(dr, skipHiddenCol);
        }
        public SelectStmtMetadata(SqlDataReader dr)
        {
            init(dr, false);
        }
        #endregion
        #region init & cmnHelper
        private void init(SqlCommand cmd, bool skipHiddenCol, CommandBehavior behavior, params SqlParameter[] sqlParms)
        {
            using (SqlDataReader dr = cmd.ExecuteReader(behavior, sqlParms))
            {
                init(dr, skipHiddenCol);
            }
        }
        /// <summary>
        /// GetSchemaTable gives one row per result column. With skipHiddenCol true, rows flagged
        /// IsHidden are dropped; otherwise every row is added. Example: three columns with one
        /// hidden give a Count of 2 when skipping and 3 when not.
        /// </summary>
        private void init(SqlDataReader dr, bool skipHiddenCol)
        {
            System.Data.DataTable schemaDT = dr.GetSchemaTable();
            SqlColumnMetadata tmpMeta;
            foreach (System.Data.DataRow row in schemaDT.Rows)
            {
                tmpMeta = new SqlColumnMetadata(row);
                if (!skipHiddenCol || !tmpMeta.IsHidden)
                    this.Add(tmpMeta);
            }
        }
        #endregion
        /// <summary>
        /// The string indexer therefore finds columns by result name, while the int indexer follows
        /// the order in which rows were added.
        /// </summary>
        protected override string GetKeyForItem(SqlColumnMetadata col)
        {
            return col.ColumnName;
        }
    }
    /// <summary>
    /// Plain holder filled field by field from one schema-table row, with no link back to the
    /// DataTable.
    /// </summary>
    public class SqlColumnMetadata
    {
        public string ColumnName;
        public int ColumnOrdinal;
        public int ColumnSize;
        public short NumericPrecision;
        public short NumericScale;
        public bool IsUnique;
        public bool IsKey;
        public string BaseServerName;
        public string BaseCatalogName;
        public string BaseColumnName;
        public string BaseSchemaName;
        public string BaseTableName;
        public Type DataType;
        public bool AllowDBNull;
        public int ProviderType;
        public bool IsAliased;
        public bool IsExpression;
        public bool IsIdentity;
        public bool IsAutoIncrement;
        public bool IsRowVersion;
        public bool IsHidden;
        public bool IsLong;
        public bool IsReadOnly;
        public Type ProviderSpecificDataType;
        public string DataTypeName;
        public string XmlSchemaCollectionDatabase;
        public string XmlSchemaCollectionOwningSchema;
        public string XmlSchemaCollectionName;
        public string UdtAssemblyQualifiedName;
        public int NonVersionedProviderType;

        /// <summary>
        /// Values are read by position 0 through 29 rather than by name, so the row must list its
        /// columns in exactly the order named in the trailing comments. A shifted layout would load
        /// values into the wrong fields.
        /// </summary>
        public SqlColumnMetadata(System.Data.DataRow row)
        {
            ColumnName = row.Get<string>(0); // row["ColumnName"]
            ColumnOrdinal = row.Get<int>(1); // row["ColumnOrdinal"]
            ColumnSize = row.Get<int>(2); // row["ColumnSize"]
            NumericPrecision = row.Get<Int16>(3); // row["NumericPrecision"]
            NumericScale = row.Get<Int16>(4); // row["NumericScale"]
            IsUnique = row.Get<Boolean>(5); // row["IsUnique"]
            IsKey = row.Get<Boolean>(6); // row["IsKey"]
            BaseServerName = row.Get<string>(7); // row["BaseServerName"]
            BaseCatalogName = row.Get<string>(8); // row["BaseCatalogName"]
            BaseColumnName = row.Get<string>(9); // row["BaseColumnName"]
            BaseSchemaName = row.Get<string>(10); // row["BaseSchemaName"]
            BaseTableName = row.Get<string>(11); // row["BaseTableName"]
            DataType = row.Get<Type>(12); // row["DataType"]
            AllowDBNull = row.Get<Boolean>(13); // row["AllowDBNull"]
            ProviderType = row.Get<int>(14); // row["ProviderType"]
            IsAliased = row.Get<Boolean>(15); // row["IsAliased"]
            IsExpression = row.Get<Boolean>(16); // row["IsExpression"]
            IsIdentity = row.Get<Boolean>(17); // row["IsIdentity"]
            IsAutoIncrement = row.Get<Boolean>(18); // row["IsAutoIncrement"]
            IsRowVersion = row.Get<Boolean>(19); // row["IsRowVersion"]
            IsHidden = row.Get<Boolean>(20); // row["IsHidden"]
            IsLong = row.Get<Boolean>(21); // row["IsLong"]
            IsReadOnly = row.Get<Boolean>(22); // row["IsReadOnly"]
            ProviderSpecificDataType = row.Get<Type>(23); // row["ProviderSpecificDataType"]
            DataTypeName = row.Get<string>(24); // row["DataTypeName"]
            XmlSchemaCollectionDatabase = row.Get<string>(25); // row["XmlSchemaCollectionDatabase"]
            XmlSchemaCollectionOwningSchema = row.Get<string>(26); // row["XmlSchemaCollectionOwningSchema"]
            XmlSchemaCollectionName = row.Get<string>(27); // row["XmlSchemaCollectionName"]
            UdtAssemblyQualifiedName = row.Get<string>(28); // row["UdtAssemblyQualifiedName"]
            NonVersionedProviderType = row.Get<int>(29); // row["NonVersionedProviderType"]
        }
    }
}
