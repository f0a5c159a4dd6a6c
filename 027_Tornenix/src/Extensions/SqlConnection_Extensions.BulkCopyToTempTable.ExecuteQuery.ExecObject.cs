/*
 * Moves rows into SQL Server temporary tables, and out of queries into objects. The bulk-copy path
 * reads the source's schema table and drops and recreates the # table from it in one batch. It
 * then hands the same reader to BulkCopy; a list is first wrapped in a data reader. The query path
 * opens the connection only if it is closed, maps the rows into a list through a
 * GenericDataContext, and closes the connection only when it opened it. The ExecObject paths build
 * a command, attach the transaction and pass the command to the SqlCommand extensions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Tornenix.DBM;

namespace Tornenix.Extensions
{
    /// <summary>
    /// Bulk copy into a temporary table, ExecuteQuery's mapping of rows to objects, and the ExecObject and
    /// ExecSpObject cores, which 022's copy of this class holds too.
    /// </summary>
    public static partial class SqlConnection_Extensions
    {

        /// <summary>
        /// Richiede che destinationTableName inizi con #!
        /// Se è presente una tabella temporanea con lo stesso nome questa viene preventivamente eliminata!
        /// </summary>
        public static int BulkCopyToTempTable(this SqlConnection conn, IDataReader reader, string? destinationTableName = null, int bulkCopyTimeout = defaultBulkCopyTimeout, SqlTransaction? transaction = null, List<SqlBulkCopyColumnMapping>? colMapping = null, SqlBulkCopyOptions options = (SqlBulkCopyOptions.CheckConstraints | SqlBulkCopyOptions.FireTriggers))
        {
            // The schema table supplies both the default table name and the column list for the
            // CREATE statement, so the reader's shape decides the temp table's shape.
            var schemaInfo = reader.GetSchemaTable();
            if (destinationTableName == null)
            {
                destinationTableName = schemaInfo.TableName;
            }
            // Checked before the connection state, so a wrong name fails first; an empty name
            // fails here too, since it has no leading '#'.
            if (!destinationTableName.StartsWith('#'))
            {
                throw new Exception("Utilizzo di BulkCopyToTempTable con tabella non temporanea (" + destinationTableName + ").");
            }
            // The connection is not opened here: a # table lives only in the session that created
            // it, so a connection this call opened and closed would lose the table.
            if (conn.State != ConnectionState.Open)
            {
                throw new InvalidOperationException("The connection must be open before bulk-inserting to #table.");
            }
            // The drop statement runs before the create in the same batch, so an existing table of
            // that name is replaced instead of making the create fail.
            var sql = TableDdlHelper.DeleteTableStatement(destinationTableName) + TableDdlHelper.CreateTableStatement(schemaInfo, destinationTableName);
            conn.ExecNonQuery(sql);
            // Returns whatever BulkCopy returns, using the caller's options; by default,
            // constraints are checked and triggers fire.
            return BulkCopy(conn, reader, destinationTableName, bulkCopyTimeout, transaction, colMapping, options);
        }

        /// <summary>
        /// Richiede che destinationTableName inizi con #!
        /// Se è presente una tabella temporanea con lo stesso nome questa viene preventivamente eliminata!
        /// </summary>
        public static int BulkCopyToTempTable<T>(this SqlConnection conn, IEnumerable<T> lista, string destinationTableName, int bulkCopyTimeout = defaultBulkCopyTimeout, SqlTransaction? transaction = null, List<SqlBulkCopyColumnMapping>? colMapping = null, SqlBulkCopyOptions options = (SqlBulkCopyOptions.CheckConstraints | SqlBulkCopyOptions.FireTriggers)) where T : class
        {
            // The reader built from the list is disposed once the copy ends, and its schema gives
            // the temp table's columns.
            using (var reader = lista.ToDataReader())
            {
                return conn.BulkCopyToTempTable(reader, destinationTableName, bulkCopyTimeout, transaction, colMapping, options);
            }
        }

        public static IEnumerable<TResult> ExecuteQuery<TResult>(this SqlConnection conn, string query, params object[]? parameters)
        {
            // True when this call opened the connection; it decides whether the connection is
            // closed below.
            var openIfClosed = conn.OpenIfClosed();
            using (var dco = new GenericDataContext(conn))
            {
                // The data context takes the transaction found on the connection, so the query
                // runs inside it.
                dco.Transaction = conn.GetTransaction();
                // ToList reads every row now; a lazy sequence would be read only after the
                // connection is closed below.
                var rm = dco.ExecuteQuery<TResult>(query, parameters).ToList();
                if (openIfClosed)
                {
                    // A connection that the caller had already opened stays open.
                    conn.Close();
                }
                return rm;
            }
        }

        /// <summary>
        /// The form whose query names its parameters (@name) and takes them as SqlParameters: its rows are
        /// mapped to TResult as DataContext.ExecuteQuery maps them (columns to fields and properties by name),
        /// in a list read before the connection is closed.
        /// </summary>
        public static IEnumerable<TResult> ExecuteQuery<TResult>(this SqlConnection conn, string query, params SqlParameter[] parameters)
        {
            var openIfClosed = conn.OpenIfClosed();
            using (var dco = new GenericDataContext(conn))
            using (var cmd = conn.CreateCommand(query, parameters))
            {
                List<TResult> rm;
                // The rows are listed while the reader is open, and the reader is disposed before
                // the connection may be closed.
                using (var reader = cmd.ExecuteReader())
                    rm = dco.Translate<TResult>(reader).ToList();
                // Detaches the caller's SqlParameter objects: a parameter held by one collection
                // cannot be added to another, so without this they could not be reused in a later
                // command.
                cmd.Parameters.Clear();
                if (openIfClosed)
                {
                    conn.Close();
                }
                return rm;
            }
        }

        /// <summary>
        /// Runs with no transaction and uses defaultBulkCopyTimeout as the command timeout.
        /// </summary>
        public static T ExecObject<T>
            (
                this SqlConnection conn
                , string queryText
                , params SqlParameter[] sqlParms
            ) where T : class, new()
        {
            return execObject<T>
                (
                    conn
                    , queryText
                    , null
                    , defaultBulkCopyTimeout
                    , sqlParms
                );
        }
        /// <summary>
        /// The command is disposed after ExecObject returns; a null transaction leaves the command
        /// outside any transaction.
        /// </summary>
        private static T execObject<T>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , params SqlParameter[] sqlParms
            ) where T : class, new()
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return SqlCommand_Extensions.ExecObject<T>(cmd);
            }
        }

        /// <summary>
        /// Works like execObject, but CreateSpCommand builds the command for a stored procedure and
        /// ExecSpObject reads the result.
        /// </summary>
        private static T execSpObject<T>(this SqlConnection conn,
                                         string procedure,
                                         SqlTransaction transaction,
                                         int commandTimeout,
                                         params SqlParameter[] sqlParms)
                                         where T : class, new()
        {
            using (SqlCommand cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecSpObject<T>();
            }
        }
        private async static Task<T> execSpObjectAsync<T>(this SqlConnection conn,
                                                          string procedure,
                                                          SqlTransaction transaction,
                                                          int commandTimeout,
                                                          CancellationToken cancellationToken,
                                                          params SqlParameter[] sqlParms)
                                                          where T : class, new()
        {
            // The await happens inside the using, so the command is disposed only after the task
            // ends; returning the task without awaiting it would dispose the command while it
            // still runs.
            using (SqlCommand cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecSpObjectAsync<T>(cancellationToken);
            }
        }
    }
}
