namespace Vallarex.Calbenix
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Each helper attaches the given parameters, opens the connection if needed, turns
    /// SqlException into an Exception with an Italian message, and removes the parameters again.
    /// </summary>
    public static class ExtensionMethods_SqlCommand
    {

        private static string formatSqlServerError(SqlException e)
        {
            // Gives a header such as "Messaggio 547, livello 16, stato 0, riga 1" followed by the
            // server text. Class is the severity level.
            return string.Format("Errore dal server SQL\nMessaggio {0}, livello {1}, stato {2}, riga {3}\n{4}",
                            e.Number, e.Class, e.State, e.LineNumber, e.Message);
        }

        /// <summary>
        /// EseguiNonQuery, con tutti i controlli e gestioni dello stato della connessione
        /// </summary>
        public static int ExecuteNonQuery(this SqlCommand cmd, params SqlParameter[] sqlParms)
        {
            foreach (var p in sqlParms)
            {
                // Parameters stay on the command only for this call. The finally block clears
                // them, so the same SqlParameter objects can be passed again, and values from a
                // previous call never leak into the next one.
                cmd.Parameters.Add(p);
            }
            // wasClosed records whether this call opened the connection, so the finally block
            // closes only a connection it opened.
            bool wasClosed = cmd.Connection.OpenIfClosed();
            try
            {
                return cmd.ExecuteNonQuery();
            }
            catch (SqlException e)
            {
                // Only the formatted text survives. The SqlException is not attached as an inner
                // exception, so callers cannot catch SqlException or read its Number.
                throw new Exception(formatSqlServerError(e));
            }
            finally
            {
                // pulisce il command dai parametri
                cmd.Parameters.Clear();
                // A connection the caller had open beforehand is left open.
                if (wasClosed) cmd.Connection.Close();
            }
        }


        /// <summary>
        /// Restituisce la prima colonna del command, senza gestire i subset
        /// </summary>
        /// <typeparam name="T">Attenzione a piccole eccezioni che portano a risultati diversi</typeparam>
        public static T ExecuteScalar<T>(this SqlCommand cmd, params SqlParameter[] sqlParms)
        {
            // This is an unboxing cast. A NULL value (DBNull.Value) throws InvalidCastException,
            // and an empty result (null) throws for value types. The boxed type must match T
            // exactly: an int column read as long throws.
            return (T)cmd.ExecuteScalar(sqlParms);
        }

        /// <summary>
        /// Restituisce la prima colonna del command, senza gestire i subset
        /// </summary>
        public static object ExecuteScalar(this SqlCommand cmd, params SqlParameter[] sqlParms)
        {
            foreach (var p in sqlParms)
            {
                cmd.Parameters.Add(p);
            }
            bool wasClosed = cmd.Connection.OpenIfClosed();
            try
            {
                return cmd.ExecuteScalar();
            }
            catch (SqlException e)
            {
                throw new Exception(formatSqlServerError(e));
            }
            finally
            {
                // pulisce il command dai parametri
                cmd.Parameters.Clear();
                if (wasClosed) cmd.Connection.Close();
            }
        }


        /// <summary>
        /// Restituisce la prima colonna del command, senza gestire i subset
        /// Gestisce gli errori che potrebbero verificarsi nella restituzione di tipi nullable e non
        /// </summary>
        /// <typeparam name="T">Attenzione a piccole eccezioni che portano a risultati diversi</typeparam>
        public static T ExecuteSqlScalar<T>(this SqlCommand cmd, params SqlParameter[] sqlParms)
            where T : new()
        {
            object sqlResult = cmd.ExecuteSqlScalar(sqlParms);
            // Reached only when the command returned no row or no column.
            if (sqlResult == null)
            {
                // prima bisogna controllare se è stato passato un tipo primitivo (null aggiunto dai generic)
                if (default(T) != null) return default(T);
                else return new T();
            }
            // The cast must name the SqlTypes type: an int column needs T = SqlInt32, and asking
            // for T = int throws InvalidCastException.
            return (T)sqlResult;
        }
        public static object ExecuteSqlScalar(this SqlCommand cmd, params SqlParameter[] sqlParms)
        {
            object result = null;
            foreach (var p in sqlParms)
            {
                cmd.Parameters.Add(p);
            }
            bool wasClosed = cmd.Connection.OpenIfClosed();
            try
            {
                // A reader is used instead of ExecuteScalar so the value keeps its SqlTypes form.
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    // FieldCount guards commands that return a row with no columns. Only the first
                    // column of the first row is read, and any other rows are ignored.
                    if (reader.Read() && reader.FieldCount >= 1)
                    {
                        // GetSqlValue returns a System.Data.SqlTypes value, such as SqlInt32 or
                        // SqlString, not a plain CLR value. A database NULL comes back as that
                        // type's Null value, not as null, so result is null only when there is no
                        // row or no column.
                        result = reader.GetSqlValue(0);
                    }
                    else
                    {
                        result = null;
                    }
                }                
            }
            catch (SqlException e)
            {
                throw new Exception(formatSqlServerError(e));
            }
            finally
            {
                // pulisce il command dai parametri
                cmd.Parameters.Clear();
                if (wasClosed) cmd.Connection.Close();
            }
            return result;
        }

        /// <summary>
        /// Uses CommandBehavior.Default, plus CloseConnection when this call opens the connection.
        /// </summary>
        public static SqlDataReader ExecuteReader(this SqlCommand cmd, params SqlParameter[] sqlParms)
        {
            return cmd.ExecuteReader(CommandBehavior.Default, sqlParms);
        }

        public static SqlDataReader ExecuteReader(this SqlCommand cmd, CommandBehavior behavior, params SqlParameter[] sqlParms)
        {
            foreach (var p in sqlParms)
            {
                cmd.Parameters.Add(p);
            }
            bool wasClosed = cmd.Connection.OpenIfClosed();
            // The reader goes back to the caller still open, so this method cannot close the
            // connection itself. When OpenIfClosed reports true, CloseConnection makes disposing
            // the reader close the connection this call opened, and a connection the caller had
            // already opened stays open.
            if (wasClosed) behavior |= CommandBehavior.CloseConnection;
            try
            {
                return cmd.ExecuteReader(behavior);
            }
            catch (SqlException e)
            {
                // No reader owns a connection this call opened: close it here.
                if (wasClosed) cmd.Connection.Close();
                throw new Exception(formatSqlServerError(e));
            }
            catch
            {
                if (wasClosed) cmd.Connection.Close();
                throw;
            }
            finally
            {
                // pulisce il command dai parametri
                cmd.Parameters.Clear();
            }
        }

        public static DataTable ExecuteDatatable(this SqlCommand cmd, params SqlParameter[] sqlParms)
        {
            // "table" is the default DataTable name when the caller gives none.
            return cmd.ExecuteDatatable("table", sqlParms);
        }

        public static DataTable ExecuteDatatable(this SqlCommand cmd, string dtName, params SqlParameter[] sqlParms)
        {
            foreach (var p in sqlParms)
            {
                cmd.Parameters.Add(p);
            }
            bool wasClosed = cmd.Connection.OpenIfClosed();
            // The table is created before the try block so it can be returned after cleanup. On a
            // SqlException nothing is returned.
            DataTable table = new DataTable(dtName);
            try
            {
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    // Load pulls every row before the reader is disposed, and the finally block
                    // closes the connection only after that.
                    table.Load(reader);
                }
            }
            catch (SqlException e)
            {
                throw new Exception(formatSqlServerError(e));
            }
            finally
            {
                // pulisce il command dai parametri
                cmd.Parameters.Clear();
                if (wasClosed) cmd.Connection.Close();
            }
            return table;
        }
    }

    /// <summary>
    /// A container object for holding the metadata of a SQL Server Column.
    /// </summary>
    public class SqlColumnMetadata
    {
        /// <summary> Name of the column. If null then there is no name for the column.</summary>
        public string ColumnName;

        /// <summary> Ordinal of the column (zero-based).</summary>
        public int ColumnOrdinal;

        /// <summary> Maximum length of the column.</summary>
        public int ColumnSize;

        /// <summary> Total number of digits in the column.</summary>
        public short NumericPrecision;

        /// <summary> Number of digits to right of decimal point in the column.</summary>
        public short NumericScale;

        /// <summary> True if the column values in the rowset are known to be unique, false if not.</summary>
        public bool IsUnique;

        /// <summary> True if the column represents a key, false if not.</summary>
        public bool IsKey;

        /// <summary> Name of the server hosting the column.</summary>
        public string BaseServerName;

        /// <summary> Name of the database the column is part of.</summary>
        public string BaseCatalogName;

        /// <summary> Name of the column in the database, which is not necessarily the same as ColumnName.</summary>
        public string BaseColumnName;

        /// <summary> Name of the schema for the column.</summary>
        public string BaseSchemaName;

        /// <summary> Name of the table the column is part of.</summary>
        public string BaseTableName;

        /// <summary> .Net type of the column. According to ADO.NET documentation all SQL Server types can be mapped to .Net intrinsic types.</summary>
        public Type DataType;

        /// <summary> True if the column can contain nulls, false if not.</summary>
        public bool AllowDBNull;

        /// <summary> SQL Server type of the column.</summary>
        public int ProviderType;

        /// <summary> True if this column name is an alias, false if not.</summary>
        public bool IsAliased;

        /// <summary> True if this column is based on an expression, false if not.</summary>
        public bool IsExpression;

        /// <summary> True if this column is an identity column, false if not. </summary>
        public bool IsIdentity;

        /// <summary> True if this column is an autoincrementing column, false if not.</summary>
        public bool IsAutoIncrement;

        /// <summary> True if this column contains row version information, false if not.</summary>
        public bool IsRowVersion;

        /// <summary> True if this column is hidden, false if not.</summary>
        public bool IsHidden;

        /// <summary> True if this column is a large object value (object that has no DataStoreMinimumLength), false if not.</summary>
        public bool IsLong;

        /// <summary> True if this column is read only, false if not.</summary>
        public bool IsReadOnly;

        /// <summary> SqlDbType or OleDbType specific type of the column.</summary>
        public Type ProviderSpecificDataType;

        /// <summary> Name of the type of the column.</summary>
        public string DataTypeName;

        /// <summary> If the column contains strongly-typed XML, the database where the collection for the schema is located, null for all other types.</summary>
        public string XmlSchemaCollectionDatabase;

        /// <summary> If the column contains strongly-typed XML, the owning relational schema where the schema collection for the schema is located, null for all other types.</summary>
        public string XmlSchemaCollectionOwningSchema;

        /// <summary> If the column contains strongly-typed XML, the name of the schema collection for the xml, null for all other types.</summary>
        public string XmlSchemaCollectionName;

        /// <summary>
        /// If the column type is a CLR user-defined type, the assembly qualified name of the type.
        /// <remarks> By assembly qualified name we mean: &lt;schema&gt;.&lt;typename&gt;, &lt;assemblyname&gt;, &lt;version&gt;, Culture=neutral, PublicKeyToken=null.</remarks>
        /// <remarks> For example:</remarks>
        /// <remarks> MySchema.MyType, MyAssembly, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null.</remarks>
        /// <remarks> This assembly name information must be used when creating an instance of the type.</remarks>
        /// </summary>
        public string UdtAssemblyQualifiedName;

        /// <summary> Version neutral provider-specific type, such as SqlDbType or OleDbType, of the column.</summary>
        public int NonVersionedProviderType;

        /// <summary>
        /// Constructs SqlColumnMetadata, populating all the fields of the class with the data contained in DataRow.
        /// </summary>
        /// <param name="row">A row of data. Must be a row from the SchemaTable returned by GetSchemaTable of a SqlDataReader.</param>
        public SqlColumnMetadata(DataRow row)
        {
            // Fields are read by position, so indexes 0–29 must follow the column order of the
            // table returned by SqlDataReader.GetSchemaTable. Reordering these lines or passing
            // any other DataRow assigns values to the wrong fields.
            this.ColumnName = row.Get<string>(0);
            this.ColumnOrdinal = row.Get<int>(1);
            this.ColumnSize = row.Get<int>(2);
            this.NumericPrecision = row.Get<short>(3);
            this.NumericScale = row.Get<short>(4);
            this.IsUnique = row.Get<bool>(5);
            this.IsKey = row.Get<bool>(6);
            this.BaseServerName = row.Get<string>(7);
            this.BaseCatalogName = row.Get<string>(8);
            this.BaseColumnName = row.Get<string>(9);
            this.BaseSchemaName = row.Get<string>(10);
            this.BaseTableName = row.Get<string>(11);
            this.DataType = row.Get<Type>(12);
            this.AllowDBNull = row.Get<bool>(13);
            this.ProviderType = row.Get<int>(14);
            this.IsAliased = row.Get<bool>(15);
            this.IsExpression = row.Get<bool>(16);
            this.IsIdentity = row.Get<bool>(17);
            this.IsAutoIncrement = row.Get<bool>(18);
            this.IsRowVersion = row.Get<bool>(19);
            this.IsHidden = row.Get<bool>(20);
            this.IsLong = row.Get<bool>(21);
            this.IsReadOnly = row.Get<bool>(22);
            this.ProviderSpecificDataType = row.Get<Type>(23);
            this.DataTypeName = row.Get<string>(24);
            this.XmlSchemaCollectionDatabase = row.Get<string>(25);
            this.XmlSchemaCollectionOwningSchema = row.Get<string>(26);
            this.XmlSchemaCollectionName = row.Get<string>(27);
            this.UdtAssemblyQualifiedName = row.Get<string>(28);
            this.NonVersionedProviderType = row.Get<int>(29);
        }
    }

}
