/*
 * Extends SqlConnection with bulk-load helpers, transaction shortcuts, query helpers and
 * open/close helpers, and extends SqlConnectionStringBuilder with reset-and-fill overloads. The
 * BulkCopy and ExecuteQuery helpers share one pattern: OpenIfClosed reports whether it opened the
 * connection, the work runs, and the connection is closed again only in that case, so a connection
 * the caller already opened stays open. The BulkCopy overloads build a SqlBulkCopy, default the
 * column mappings to same-name pairs when none are given, and return the copied row count.
 * BulkCopyToTempTable first drops and recreates a # table from the reader's schema and then
 * delegates to the reader overload.
 */
using Tornenix.DBM;
using Tornenix.Mapping;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Data.SqlClient;
using System.Data.Linq;

namespace Tornenix.Extensions
{
    public static partial class SqlConnection_Extensions
    {
        #region BulkCopy

        /// <summary>
        /// Streams a reader into a table. The schema table is read only when needed: for the
        /// destination name when none is given, or for the column list when no mappings are given.
        /// Otherwise it stays null and the using block disposes nothing.
        /// </summary>
        public static int BulkCopy(this SqlConnection conn, IDataReader reader, string? destinationTableName = null, int bulkCopyTimeout = 30, SqlTransaction? transaction = null, List<SqlBulkCopyColumnMapping>? colMapping = null, SqlBulkCopyOptions options = (SqlBulkCopyOptions.CheckConstraints | SqlBulkCopyOptions.FireTriggers))
        {
            using (var schemaInfo = destinationTableName == null || colMapping == null ? reader.GetSchemaTable() : null)
            {
                if (colMapping == null)
                {
                    // Each reader column maps to a destination column of the same name, e.g.
                    // columns Id and Name give Id→Id and Name→Name, so the target must use those
                    // names.
                    colMapping = schemaInfo!.Rows.OfType<DataRow>().Select(r => (string)r["ColumnName"]).Select(c => new SqlBulkCopyColumnMapping(c, c)).ToList();
                }
                // Without an explicit name the destination is the schema table's TableName.
                // Batches are fixed at 1000 rows, and EnableStreaming lets the reader be consumed
                // row by row instead of buffered whole.
                using (var bulkCopy = new SqlBulkCopy(conn, options, transaction) { DestinationTableName = destinationTableName ?? schemaInfo!.TableName, BulkCopyTimeout = bulkCopyTimeout, BatchSize = 1000, EnableStreaming = true })
                {
                    foreach (var map in colMapping)
                    {
                        bulkCopy.ColumnMappings.Add(map);
                    }
                    // The connection is opened only after the mappings are built, so a mapping
                    // failure leaves it untouched. The finally block closes it only if this call
                    // opened it.
                    bool openIfClosed = conn.OpenIfClosed();
                    try
                    {
                        bulkCopy.WriteToServer(reader);
                        return bulkCopy.GetRowsCopied();
                    }
                    finally
                    {
                        if (openIfClosed)
                        {
                            conn.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies a DataTable. The default rowState includes every state except Deleted, so rows
        /// marked for deletion are skipped while added, unchanged, modified and detached rows are
        /// sent.
        /// </summary>
        public static int BulkCopy(this SqlConnection conn, DataTable dataTable, string? destinationTableName = null, int bulkCopyTimeout = 30, SqlTransaction? transaction = null, List<SqlBulkCopyColumnMapping>? colMapping = null, DataRowState rowState = (DataRowState.Added | DataRowState.Unchanged | DataRowState.Modified | DataRowState.Detached), int batchSize = 1000, SqlBulkCopyOptions options = (SqlBulkCopyOptions.CheckConstraints | SqlBulkCopyOptions.FireTriggers))
        {
            // Without an explicit name the destination is Namespace.TableName, e.g. Namespace dbo
            // and TableName Orders give dbo.Orders.
            using (var bulkCopy = new SqlBulkCopy(conn, options, transaction) { DestinationTableName = destinationTableName ?? (dataTable.Namespace + "." + dataTable.TableName), BulkCopyTimeout = bulkCopyTimeout, BatchSize = batchSize, EnableStreaming = true })
            {
                if (colMapping == null)
                {
                    colMapping = dataTable.Columns.Cast<DataColumn>().Select(c => c.ColumnName).Select(c => new SqlBulkCopyColumnMapping(c, c)).ToList();
                }
                foreach (var map in colMapping)
                {
                    bulkCopy.ColumnMappings.Add(map);
                }
                bool openIfClosed = conn.OpenIfClosed();
                try
                {
                    bulkCopy.WriteToServer(dataTable, rowState);
                    return bulkCopy.GetRowsCopied();
                }
                finally
                {
                    if (openIfClosed)
                    {
                        conn.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Copies loose rows. destinationTableName is required because this overload derives no
        /// default name.
        /// </summary>
        public static int BulkCopy(this SqlConnection conn, DataRow[] rows, string destinationTableName, int bulkCopyTimeout = 30, SqlTransaction? transaction = null, List<SqlBulkCopyColumnMapping>? colMapping = null, SqlBulkCopyOptions options = (SqlBulkCopyOptions.CheckConstraints | SqlBulkCopyOptions.FireTriggers))
        {
            using (var bulkCopy = new SqlBulkCopy(conn, options, transaction) { DestinationTableName = destinationTableName, BulkCopyTimeout = bulkCopyTimeout, BatchSize = 1000, EnableStreaming = true })
            {
                if (colMapping == null)
                {
                    // Mappings come from the first row's table, so every row is expected to share
                    // those columns. With an empty array and no mappings, rows[0] throws
                    // IndexOutOfRangeException before anything is sent.
                    colMapping = rows[0].Table.Columns.Cast<DataColumn>().Select(c => new SqlBulkCopyColumnMapping(c.ColumnName, c.ColumnName)).ToList();
                }
                foreach (var map in colMapping)
                {
                    bulkCopy.ColumnMappings.Add(map);
                }
                bool openIfClosed = conn.OpenIfClosed();
                try
                {
                    bulkCopy.WriteToServer(rows);
                    return bulkCopy.GetRowsCopied();
                }
                finally
                {
                    if (openIfClosed)
                    {
                        conn.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Richiede che destinationTableName inizi con #!
        /// Se è presente una tabella temporanea con lo stesso nome questa viene preventivamente eliminata!
        /// </summary>
        public static int BulkCopyToTempTable(this SqlConnection conn, IDataReader reader, string? destinationTableName = null, int bulkCopyTimeout = 30, SqlTransaction? transaction = null, List<SqlBulkCopyColumnMapping>? colMapping = null, SqlBulkCopyOptions options = (SqlBulkCopyOptions.CheckConstraints | SqlBulkCopyOptions.FireTriggers))
        {
            // The schema is read up front because it supplies both the default name and the column
            // definitions for the CREATE statement.
            var schemaInfo = reader.GetSchemaTable();
            if (destinationTableName == null)
            {
                destinationTableName = schemaInfo.TableName;
            }
            // Only names starting with # are accepted. Anything else throws before any DDL runs.
            if (!destinationTableName.StartsWith('#'))
            {
                throw new Exception("Utilizzo di BulkCopyToTempTable con tabella non temporanea (" + destinationTableName + ").");
            }
            // A # table lives only for the session that created it, so the connection must already
            // be open. If BulkCopy opened and then closed it, the table created here would be
            // gone. Because the connection is open, BulkCopy's OpenIfClosed returns false and
            // leaves it open.
            if (conn.State != ConnectionState.Open)
            {
                throw new InvalidOperationException("The connection must be open before bulk-inserting to #table.");
            }
            // Drop and create are sent together in one batch, so an existing table with the same
            // name is replaced by one shaped like the reader's columns.
            var sql = TableDdlHelper.DeleteTableStatement(destinationTableName) + TableDdlHelper.CreateTableStatement(schemaInfo, destinationTableName);
            conn.ExecNonQuery(sql);
            // colMapping is passed through unchanged, so a null value makes BulkCopy read the
            // schema again and map the columns by name.
            return BulkCopy(conn, reader, destinationTableName, bulkCopyTimeout, transaction, colMapping, options);
        }

        /// <summary>
        /// Richiede che destinationTableName inizi con #!
        /// Se è presente una tabella temporanea con lo stesso nome questa viene preventivamente eliminata!
        /// </summary>
        public static int BulkCopyToTempTable<T>(this SqlConnection conn, IEnumerable<T> lista, string destinationTableName, int bulkCopyTimeout = 30, SqlTransaction? transaction = null, List<SqlBulkCopyColumnMapping>? colMapping = null, SqlBulkCopyOptions options = (SqlBulkCopyOptions.CheckConstraints | SqlBulkCopyOptions.FireTriggers)) where T : class
        {
            // The list is wrapped in a reader that is disposed after the copy. The same temp-table
            // rules apply, including the open-connection check.
            using (var reader = lista.ToDataReader())
            {
                return conn.BulkCopyToTempTable(reader, destinationTableName, bulkCopyTimeout, transaction, colMapping, options);
            }
        }

        #endregion

        #region BeginTransaction

        /// <summary>
        /// This overload and the next two fill in IsolationLevel.Unspecified, a null name, or both,
        /// and forward to the four-argument form.
        /// </summary>
        public static SqlTransaction BeginTransaction(this SqlConnection conn, bool openIfClosed)
        {
            return conn.BeginTransaction(IsolationLevel.Unspecified, null, openIfClosed);
        }

        public static SqlTransaction BeginTransaction(this SqlConnection conn, IsolationLevel iso, bool openIfClosed)
        {
            return conn.BeginTransaction(iso, null, openIfClosed);
        }

        public static SqlTransaction BeginTransaction(this SqlConnection conn, string transactionName, bool openIfClosed)
        {
            return conn.BeginTransaction(IsolationLevel.Unspecified, transactionName, openIfClosed);
        }

        /// <summary>
        /// With openIfClosed true, a closed connection is opened first and is not closed here, so
        /// the caller owns it for the transaction's lifetime. With false, the connection reaches
        /// SqlConnection.BeginTransaction in whatever state it is in.
        /// </summary>
        public static SqlTransaction BeginTransaction(this SqlConnection conn, IsolationLevel iso, string? transactionName, bool openIfClosed)
        {
            if (openIfClosed)
            {
                conn.OpenIfClosed();
            }
            return conn.BeginTransaction(iso, transactionName);
        }

        #endregion

        #region ExecuteListOfDictionary

        public static List<Dictionary<string, object>> ExecuteListOfDictionary(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            using (var cmd = conn.CreateCommand(queryText, sqlParms))
            {
                return cmd.ExecuteListOfDictionary();
            }
        }

        /// <summary>
        /// comparer decides key equality in the result, e.g. StringComparer.OrdinalIgnoreCase
        /// treats "A" and "a" as the same key.
        /// </summary>
        public static Dictionary<T1, T2> ExecuteDictionary<T1, T2>(this SqlConnection conn, string queryText, IEqualityComparer<T1> comparer, params SqlParameter[] sqlParms)
        {
            using (var cmd = conn.CreateCommand(queryText, sqlParms))
            {
                return cmd.ExecuteDictionary<T1, T2>(comparer);
            }
        }

        #endregion

        #region ExecuteQuery

        public static IEnumerable<TResult> ExecuteQuery<TResult>(this SqlConnection conn, string query, params object[]? parameters)
        {
            // The connection is opened before the data context is created, so the context works on
            // an open connection. It is closed afterwards only if it was opened here.
            var openIfClosed = conn.OpenIfClosed();
            using (var dco = new GenericDataContext(conn))
            {
                // The context is given the transaction pending on the connection, because
                // SqlClient rejects commands on a connection with a pending local transaction
                // unless they are enlisted in it.
                dco.Transaction = (DbTransaction)conn.GetTransaction();
                // ToList materializes every row before the connection may be closed. Returning the
                // lazy sequence would leave the reading until after the close.
                var rm = dco.ExecuteQuery<TResult>(query, parameters).ToList();
                if (openIfClosed)
                {
                    conn.Close();
                }
                return rm;
            }
        }

        public static IEnumerable<TResult> ExecuteQueryWithTimeout<TResult>(this SqlConnection conn, string query, int commandTimeout, params object[]? parameters)
        {
            var openIfClosed = conn.OpenIfClosed();
            using (var dco = new GenericDataContext(conn))
            {
                dco.Transaction = (DbTransaction)conn.GetTransaction();
                // The timeout is in seconds and applies to the commands this context issues.
                dco.CommandTimeout = commandTimeout;
                var rm = dco.ExecuteQuery<TResult>(query, parameters).ToList();
                if (openIfClosed)
                {
                    conn.Close();
                }
                return rm;
            }
        }

        public static IEnumerable<TResult> ExecuteQueryEx<TResult>(this SqlConnection conn, string query, params object[]? parameters)
        {
            // The query text and the parameter array are passed by reference and may both be
            // replaced before delegating, so the SQL that runs can differ from the text passed in.
            DataContext_Extensions.AdjustNullParameters(ref query, ref parameters);
            return conn.ExecuteQuery<TResult>(query, parameters);
        }

        public static IEnumerable<TResult> ExecuteQueryWithTimeoutEx<TResult>(this SqlConnection conn, string query, int commandTimeout, params object[]? parameters)
        {
            DataContext_Extensions.AdjustNullParameters(ref query, ref parameters);
            return conn.ExecuteQueryWithTimeout<TResult>(query, commandTimeout, parameters);
        }

        #endregion

        #region OpenIfClosed

        /// <summary>
        /// The returned flag is the ownership signal used throughout this class: true means this
        /// call opened the connection and the caller should close it. Only the Closed state
        /// triggers Open. Any other state returns false and leaves the connection untouched.
        /// </summary>
        public static bool OpenIfClosed(this SqlConnection conn)
        {
            if (conn == null)
            {
                throw new ArgumentNullException(nameof(conn));
            }
            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Async counterpart with the same return rule. The token is passed to OpenAsync.
        /// </summary>
        public static async Task<bool> OpenIfClosedAsync(this SqlConnection conn, CancellationToken cancellationToken = default)
        {
            if (conn == null)
            {
                throw new ArgumentNullException(nameof(conn));
            }
            if (conn.State == ConnectionState.Closed)
            {
                await conn.OpenAsync(cancellationToken);
                return true;
            }
            return false;
        }

        #endregion

        #region CloseIfOpened

        /// <summary>
        /// Closes only a connection in the Open state and reports whether it did. Any other state
        /// returns false.
        /// </summary>
        public static bool CloseIfOpened(this SqlConnection conn)
        {
            if (conn == null)
            {
                throw new ArgumentNullException(nameof(conn));
            }
            if (conn.State == ConnectionState.Open)
            {
                conn.Close();
                return true;
            }
            return false;
        }

        #endregion
    }

    public static class SqlConnectionStringBuilder_Extensions
    {
        /// <summary>
        /// Clear runs first so that keys from an earlier connection string do not carry over into
        /// the new one. A null username or password becomes an empty string.
        /// </summary>
        public static SqlConnectionStringBuilder Initialize(this SqlConnectionStringBuilder csb, string server, string database, bool trusted, string? username, string? password)
        {
            csb.Clear();
            csb.InitialCatalog = database;
            csb.DataSource = server;
            csb.IntegratedSecurity = trusted;
            csb.UserID = username ?? "";
            csb.Password = password ?? "";
            return csb;
        }

        /// <summary>
        /// SQL authentication: integrated security is forced off, and username and password are
        /// assigned as given, without the empty-string substitution of the overload above.
        /// </summary>
        public static SqlConnectionStringBuilder Initialize(this SqlConnectionStringBuilder csb, string server, string database, string? username, string? password)
        {
            csb.Clear();
            csb.InitialCatalog = database;
            csb.DataSource = server;
            csb.IntegratedSecurity = false;
            csb.UserID = username;
            csb.Password = password;
            return csb;
        }

        /// <summary>
        /// Windows authentication: integrated security is switched on and the credentials are
        /// blanked.
        /// </summary>
        public static SqlConnectionStringBuilder Initialize(this SqlConnectionStringBuilder csb, string server, string database)
        {
            csb.Clear();
            csb.InitialCatalog = database;
            csb.DataSource = server;
            csb.IntegratedSecurity = true;
            csb.UserID = "";
            csb.Password = "";
            return csb;
        }
    }
}
