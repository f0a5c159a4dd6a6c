/*
 * Extension methods on SqlConnection that wrap command execution, bulk copy and transaction
 * handling. Each query helper builds a command from query text or a procedure name plus
 * parameters, runs one reader-based helper on it, and disposes the command when that helper
 * returns. Every BulkCopy overload ends in one of three workers, which take a data reader, a
 * DataTable or a DataRow array. Each worker configures SqlBulkCopy, opens the connection only if
 * it was closed, and closes it again afterwards. GetTransaction reads the connection's current
 * local transaction through cached reflection handles, and the transaction-scope helpers use it to
 * decide whether an open connection may be enlisted in the ambient transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Transactions;
using IsolationLevel = System.Data.IsolationLevel;

namespace Tornenix.Extensions
{
	public static partial class SqlConnection_Extensions
	{
		/// <summary>
		/// Each row is a flat nine-item tuple.
		/// </summary>
		private static async Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			// The awaited helper returns a fully built List, so every row has been read before the
			// using block disposes the command.
			using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
			{
				return await cmd.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(cancellationToken);
			}
		}

		/// <summary>
		/// Each row is a flat ten-item tuple.
		/// </summary>
		private static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
		{
			// Synchronous ten-column variant: the rows are materialised into the list before the
			// command is disposed.
			using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
			{
				return cmd.ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>();
			}
		}

		/// <summary>
		/// Asynchronous ten-column variant; the cancellation token is handed straight to the
		/// command-level reader.
		/// </summary>
		private static async Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
			{
				return await cmd.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(cancellationToken);
			}
		}

		/// <summary>
		/// The three ExecDynamic overloads differ only in how parameters reach CreateCommand: none,
		/// SqlParameter objects, or plain values.
		/// </summary>
		public static IEnumerable<dynamic> ExecDynamic(this SqlConnection conn, string queryText)
		{
			using (var cmd = conn.CreateCommand(queryText))
			{
				return cmd.ExecuteDynamic();
			}
		}

		public static IEnumerable<dynamic> ExecDynamic(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		{
			using (var cmd = conn.CreateCommand(queryText, sqlParms))
			{
				return cmd.ExecuteDynamic();
			}
		}

		public static IEnumerable<dynamic> ExecDynamic(this SqlConnection conn, string queryText, params object[] objParms)
		{
			using (var cmd = conn.CreateCommand(queryText, objParms))
			{
				return cmd.ExecuteDynamic();
			}
		}

		/// <summary>
		/// Same as ExecDynamic, but the command is built from a stored procedure name instead of
		/// query text.
		/// </summary>
		public static IEnumerable<dynamic> ExecSpDynamic(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
		{
			using (var cmd = conn.CreateSpCommand(procedure, sqlParms))
			{
				return cmd.ExecuteDynamic();
			}
		}

		/// <summary>
		/// Runs the text through ExecNonQuery_CaptureStatisticsIo and returns the StatisticsIoData
		/// it produces. The overloads mirror the parameter shapes of ExecDynamic.
		/// </summary>
		public static StatisticsIoData ExecStatisticsIo(this SqlConnection conn, string queryText)
		{
			using (var cmd = conn.CreateCommand(queryText))
			{
				return cmd.ExecNonQuery_CaptureStatisticsIo();
			}
		}

		public static StatisticsIoData ExecStatisticsIo(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		{
			using (var cmd = conn.CreateCommand(queryText, sqlParms))
			{
				return cmd.ExecNonQuery_CaptureStatisticsIo();
			}
		}

		public static StatisticsIoData ExecStatisticsIo(this SqlConnection conn, string queryText, params object[] objParms)
		{
			using (var cmd = conn.CreateCommand(queryText, objParms))
			{
				return cmd.ExecNonQuery_CaptureStatisticsIo();
			}
		}

		public static StatisticsIoData ExecSpStatisticsIo(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
		{
			using (var cmd = conn.CreateSpCommand(procedure, sqlParms))
			{
				return cmd.ExecNonQuery_CaptureStatisticsIo();
			}
		}

		/// <summary>
		/// Delegates with a null comparer; the overload below does the work.
		/// </summary>
		public static Dictionary<T1, T2> ExecDictionary<T1, T2>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		{
			return conn.ExecDictionary<T1, T2>(queryText, null, sqlParms);
		}

		/// <summary>
		/// The comparer is passed to ExecuteDictionary, which builds the map with T1 keys and T2
		/// values from the query result.
		/// </summary>
		public static Dictionary<T1, T2> ExecDictionary<T1, T2>(this SqlConnection conn, string queryText, IEqualityComparer<T1> comparer, params SqlParameter[] sqlParms)
		{
			using (var cmd = conn.CreateCommand(queryText, sqlParms))
			{
				return cmd.ExecuteDictionary<T1, T2>(comparer);
			}
		}

		public static List<Dictionary<string, object>> ExecListOfDictionary(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		{
			using (var cmd = conn.CreateCommand(queryText, sqlParms))
			{
				return cmd.ExecuteListOfDictionary();
			}
		}

		/// <summary>
		/// Returns the SqlTransaction running on the connection, or null when the connection is not
		/// open or no transaction is found. It walks non-public members: the connection's
		/// InnerConnection, that object's CurrentTransaction, then that object's Parent, which is
		/// cast to SqlTransaction.
		/// </summary>
		public static SqlTransaction GetTransaction(this SqlConnection conn)
		{
			if (conn.State != ConnectionState.Open)
				return null;

			// Each PropertyInfo is looked up once and cached in a shared static field.
			// CompareExchange stores it only while the field is still null, so concurrent first
			// calls keep one value and later calls skip the lookup.
			if (piInnerConnection is null)
				System.Threading.Interlocked.CompareExchange(ref piInnerConnection,
					conn.GetType().GetPropertyWeiN("InnerConnection"
					, (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))
					, null);

			var innerConn = piInnerConnection.GetValue(conn);

			// No inner connection means there is no transaction to report.
			if (innerConn is null) return null;

			if (piCurrentTransaction is null)
				System.Threading.Interlocked.CompareExchange(ref piCurrentTransaction
					, innerConn.GetType().GetPropertyWeiN("CurrentTransaction"
					, (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))
					, null);

			var currTransaction = piCurrentTransaction.GetValue(innerConn);

			// Null here means the connection has no transaction in progress.
			if (currTransaction == null) return null;

			if (piParent is null)
				System.Threading.Interlocked.CompareExchange(ref piParent
					, currTransaction.GetType().GetPropertyWeiN("Parent"
					, (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))
					, null);

			var parent = piParent.GetValue(currTransaction);

			return (SqlTransaction)parent;
		}

		public static int BulkCopy(this SqlConnection conn, IDataReader reader, string destinationTableName, TimeSpan bulkCopyTimeout
			, SqlTransaction transaction = null
			, List<SqlBulkCopyColumnMapping> colMapping = null
			, SqlBulkCopyOptions options = SqlBulkCopyOptions.CheckConstraints | SqlBulkCopyOptions.FireTriggers
			)
		{
			// Converts to whole seconds, truncated and capped at int.MaxValue; for example, 90.7
			// seconds becomes 90.
			return conn.BulkCopy(reader, destinationTableName, (int)Math.Min(bulkCopyTimeout.TotalSeconds, int.MaxValue), transaction, colMapping, options);
		}

		public static int BulkCopy(this SqlConnection conn, IDataReader reader, string destinationTableName
			, SqlTransaction transaction, List<SqlBulkCopyColumnMapping> colMapping
			, SqlBulkCopyOptions options = SqlBulkCopyOptions.CheckConstraints | SqlBulkCopyOptions.FireTriggers
			)
		{
			// Uses defaultBulkCopyTimeout and otherwise forwards unchanged to the reader worker.
			return conn.BulkCopy(reader, destinationTableName, defaultBulkCopyTimeout, transaction, colMapping, options);
		}

		public static int BulkCopy(this SqlConnection conn, IDataReader reader, string destinationTableName
			, SqlTransaction transaction
			, SqlBulkCopyOptions options = SqlBulkCopyOptions.CheckConstraints | SqlBulkCopyOptions.FireTriggers
			)
		{
			return conn.BulkCopy(reader, destinationTableName, defaultBulkCopyTimeout, transaction, null, options);
		}

		/// <summary>
		/// Reader worker: the destination name and the column mappings can both be derived from the
		/// reader's schema.
		/// </summary>
		public static int BulkCopy(this SqlConnection conn, IDataReader reader
			, string destinationTableName = null
			, int bulkCopyTimeout = defaultBulkCopyTimeout
			, SqlTransaction transaction = null
			, List<SqlBulkCopyColumnMapping> colMapping = null
			, SqlBulkCopyOptions options = SqlBulkCopyOptions.CheckConstraints | SqlBulkCopyOptions.FireTriggers
			)
		{
			// The schema table is read only when the destination name or the mappings must be
			// derived. When both are supplied, schema is null and the using block skips it.
			using (var schema = destinationTableName == null || colMapping == null ? reader.GetSchemaTable() : null)
			{
				// The default maps each reader column to the destination column with the same
				// name.
				if (colMapping == null)
					colMapping = schema.Rows.OfType<DataRow>().Select(r => (string)r["ColumnName"])
						.Select(c => new SqlBulkCopyColumnMapping(c, c)).ToList();

				// Without a name, the destination is the first non-empty BaseTableName in the
				// schema; if none exists, ArgumentNullException is thrown before any copying. Rows
				// are sent in batches of 1000, and EnableStreaming lets SqlBulkCopy pull from the
				// reader as it writes.
				using (var sbc = new SqlBulkCopy(conn, options, transaction)
				{
					DestinationTableName = destinationTableName
						?? schema.Rows.OfType<DataRow>().Select(r => r["BaseTableName"] as string).FirstOrDefault(n => !string.IsNullOrEmpty(n))
						?? throw new ArgumentNullException(nameof(destinationTableName)),
					BulkCopyTimeout = bulkCopyTimeout,
					BatchSize = 1000,
					EnableStreaming = true,
				})
				{
					foreach (var mapping in colMapping)
					{
						sbc.ColumnMappings.Add(mapping);
					}

					// Records whether this call opened the connection, so the finally block closes
					// only a connection it opened itself; a connection the caller already had open
					// stays open.
					var wasClosed = conn.OpenIfClosed();

					try
					{
						sbc.WriteToServer(reader);

						// The count comes from GetRowsCopied after WriteToServer has finished.
						return sbc.GetRowsCopied();
					}
					finally
					{
						if (wasClosed)
							conn.Close();
					}
				}
			}
		}

		public static int BulkCopy(this SqlConnection conn, DataTable dataTable
			, string destinationTableName = null
			, int bulkCopyTimeout = defaultBulkCopyTimeout
			, SqlTransaction transaction = null
			, List<SqlBulkCopyColumnMapping> colMapping = null
			, DataRowState rowState = DataRowState.Unchanged | DataRowState.Added | DataRowState.Modified | DataRowState.Detached
			, int batchSize = 1000
			, SqlBulkCopyOptions options = SqlBulkCopyOptions.CheckConstraints | SqlBulkCopyOptions.FireTriggers
			)
		{
			// Without a name, the destination is Namespace + "." + TableName; for example,
			// namespace "dbo" and table "Orders" give "dbo.Orders". The batch size is the caller's
			// choice here, not a fixed 1000.
			using (var sbc = new SqlBulkCopy(conn, options, transaction)
			{
				DestinationTableName = destinationTableName ?? dataTable.Namespace + "." + dataTable.TableName,
				BulkCopyTimeout = bulkCopyTimeout,
				BatchSize = batchSize,
				EnableStreaming = true,
			})
			{
				// The default maps each DataTable column to a destination column with the same
				// name.
				if (colMapping == null)
					colMapping = dataTable.Columns.Cast<DataColumn>().Select(c => c.ColumnName)
						.Select(c => new SqlBulkCopyColumnMapping(c, c)).ToList();

				foreach (var mapping in colMapping)
				{
					sbc.ColumnMappings.Add(mapping);
				}

				var wasClosed = conn.OpenIfClosed();

				try
				{
					// Only rows matching rowState are written; the default combines every state
					// except Deleted.
					sbc.WriteToServer(dataTable, rowState);

					return sbc.GetRowsCopied();
				}
				finally
				{
					if (wasClosed)
						conn.Close();
				}
			}
		}

		/// <summary>
		/// DataRow worker: the caller must supply destinationTableName, because no default is
		/// derived here.
		/// </summary>
		public static int BulkCopy(this SqlConnection conn, DataRow[] rows
			, string destinationTableName
			, int bulkCopyTimeout = defaultBulkCopyTimeout
			, SqlTransaction transaction = null
			, List<SqlBulkCopyColumnMapping> colMapping = null
			, SqlBulkCopyOptions options = SqlBulkCopyOptions.CheckConstraints | SqlBulkCopyOptions.FireTriggers
			)
		{
			using (var sbc = new SqlBulkCopy(conn, options, transaction)
			{
				DestinationTableName = destinationTableName,
				BulkCopyTimeout = bulkCopyTimeout,
				BatchSize = 1000,
				EnableStreaming = true,
			})
			{
				// Default mappings come from the first row's table, so rows must hold at least one
				// row when no mapping is given. All rows are taken to share that table's columns.
				if (colMapping == null)
					colMapping = rows[0].Table.Columns.Cast<DataColumn>()
						.Select(c => new SqlBulkCopyColumnMapping(c.ColumnName, c.ColumnName)).ToList();

				foreach (var mapping in colMapping)
				{
					sbc.ColumnMappings.Add(mapping);
				}

				var wasClosed = conn.OpenIfClosed();

				try
				{
					// The connection is open here, either already or through OpenIfClosed above,
					// and is closed afterwards only if this call opened it.
					sbc.WriteToServer(rows);

					return sbc.GetRowsCopied();
				}
				finally
				{
					if (wasClosed)
						conn.Close();
				}
			}
		}

		/// <summary>
		/// These overloads fill in Unspecified isolation and/or a null name, and pass openIfClosed
		/// through.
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

		public static SqlTransaction BeginTransaction(this SqlConnection conn, IsolationLevel iso, string transactionName, bool openIfClosed)
		{
			// SqlConnection.BeginTransaction needs an open connection, so the connection can be
			// opened first on request; it is left open afterwards.
			if (openIfClosed)
				conn.OpenIfClosed();

			// Resolves to SqlConnection's own instance method, because instance methods take
			// precedence over extensions, so this does not recurse.
			return conn.BeginTransaction(iso, transactionName);
		}

		/// <summary>
		/// Returns true only when it opened the connection itself, which tells callers whether they
		/// should close it later. Any state other than Closed returns false and leaves the
		/// connection untouched.
		/// </summary>
		public static bool OpenIfClosed(this SqlConnection conn)
		{
			if (conn == null)
				throw new ArgumentNullException(nameof(conn));

			if (conn.State != ConnectionState.Closed) return false;

			conn.Open();
			return true;
		}

		/// <summary>
		/// Asynchronous counterpart; the same true/false contract applies, and the token is passed
		/// to OpenAsync.
		/// </summary>
		public static async Task<bool> OpenIfClosedAsync(this SqlConnection conn, CancellationToken cancellationToken = default)
		{
			if (conn == null)
				throw new ArgumentNullException(nameof(conn));

			if (conn.State != ConnectionState.Closed) return false;

			await conn.OpenAsync(cancellationToken);
			return true;
		}

		/// <summary>
		/// Closes only when the state is exactly Open, and returns whether it closed the
		/// connection.
		/// </summary>
		public static bool CloseIfOpened(this SqlConnection conn)
		{
			if (conn == null)
				throw new ArgumentNullException(nameof(conn));

			if (conn.State != ConnectionState.Open) return false;

			conn.Close();
			return true;
		}

		/// <summary>
		/// Enlists only an open connection with no local SqlTransaction in progress, as reported by
		/// GetTransaction.
		/// </summary>
		private static void enlistTransactionIfOpen(this SqlConnection sqlConnection, System.Transactions.Transaction transaction)
		{
			if (sqlConnection.State == ConnectionState.Open
				&& sqlConnection.GetTransaction() == null)
				sqlConnection.EnlistTransaction(transaction);
		}

		/// <summary>
		/// The scope is obtained before Transaction.Current is read, so enlistment uses the ambient
		/// transaction in effect once the scope exists. The caller owns the returned scope.
		/// </summary>
		public static TransactionScope GetTransactionScope(this SqlConnection sqlConnection, TransactionOptions transactionOptions)
		{
			var ts = TransactionScopeFactory.GetTransactionScope(transactionOptions);

			sqlConnection.enlistTransactionIfOpen(System.Transactions.Transaction.Current);

			return ts;
		}

		/// <summary>
		/// Same flow, using the factory's parameterless overload.
		/// </summary>
		public static TransactionScope GetTransactionScope(this SqlConnection sqlConnection)
		{
			var ts = TransactionScopeFactory.GetTransactionScope();

			sqlConnection.enlistTransactionIfOpen(System.Transactions.Transaction.Current);

			return ts;
		}
	}
}
