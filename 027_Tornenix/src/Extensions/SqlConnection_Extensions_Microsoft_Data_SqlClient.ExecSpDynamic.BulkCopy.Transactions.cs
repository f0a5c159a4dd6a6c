using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Transactions;
using Microsoft.Data.SqlClient;
using IsolationLevel = System.Data.IsolationLevel;

namespace Tornenix.Extensions;

public static partial class SqlConnection_Extensions_Microsoft_Data_SqlClient
{
	public static IEnumerable<dynamic> ExecSpDynamic(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
	{
		using var cmd = CreateSpCommand(conn, procedure, sqlParms);
		return cmd.ExecDynamic();
	}

	public static StatisticsIoData ExecStatisticsIo(this SqlConnection conn, string queryText)
	{
		using var cmd = CreateCommand(conn, queryText, Array.Empty<SqlParameter>());
		return cmd.ExecStatisticsIo();
	}

	public static StatisticsIoData ExecStatisticsIo(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
	{
		using var cmd = CreateCommand(conn, queryText, sqlParms);
		return cmd.ExecStatisticsIo();
	}

	public static StatisticsIoData ExecStatisticsIo(this SqlConnection conn, string queryText, params object[] objParms)
	{
		using var cmd = CreateCommand(conn, queryText, objParms);
		return cmd.ExecStatisticsIo();
	}

	public static StatisticsIoData ExecSpStatisticsIo(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
	{
		using var cmd = CreateSpCommand(conn, procedure, sqlParms);
		return cmd.ExecStatisticsIo();
	}

	/// <summary>
	/// Sql Server .Net has an internal undocumented property to access an active SqlTransaction of an
	/// active SqlConnection from a connection object. They will only exist if BeginTransaction has
	/// been called; the SqlCommand objects don't automatically pick up the active transaction. Hence
	/// this function. (Documentation about active SqlTransaction on a SqlConnection is pretty scarce in
	/// general on the web.)
	/// </summary>
	/// <param name="conn">The active connection that you want to query to see whether it has a transaction in progress.</param>
	/// <returns>Returns null if the connection is closed, or open without a transaction.</returns>
	public static SqlTransaction GetTransaction(this SqlConnection conn)
	{
		if (conn.State != ConnectionState.Open)
		{
			return null;
		}

		// Explanation of this nastiness:
		//
		// The SqlConnection class does not publicly expose its transactions. This is not a big deal,
		// since ADO.Net provides several ways to interact with transactions without explicitly
		// enumerating them. For example, if you need to temporarily suspend transactionality in the
		// code, you can just nest SqlCommand or SqlBulkCopy operations within a
		// TransactionScope-defined block of code.
		//
		// There are times when being able to explicitly access a transaction on a connection, commit
		// it, or rollback it explicitly is very handy.

		object innerConnectionClassObject;
		object innerConnectionInstance;
		object sqlTransaction;

		if (piInnerConnection == null)
		{
			// The property is looked up on the first connection type seen and cached for all later
			// calls. CompareExchange keeps whichever lookup is stored first, so threads racing
			// here all end up using the same PropertyInfo.
			var innerConnectionProperty = Type_Extensions.GetPropertyWeiN(conn.GetType(), "InnerConnection", BindingFlags.NonPublic | BindingFlags.Instance);
			Interlocked.CompareExchange(ref piInnerConnection, innerConnectionProperty, null);
		}

		// if InnerConnection returns null, we can't even get the inner connection
		innerConnectionClassObject = piInnerConnection.GetValue(conn, null);
		if (innerConnectionClassObject == null)
		{
			return null;
		}

		if (piCurrentTransaction == null)
		{
			// The lookup uses the runtime type of the inner connection object, so the cached
			// property fits the first inner-connection type that is met.
			var currentTransactionProperty = Type_Extensions.GetPropertyWeiN(innerConnectionClassObject.GetType(), "CurrentTransaction", BindingFlags.NonPublic | BindingFlags.Instance);
			Interlocked.CompareExchange(ref piCurrentTransaction, currentTransactionProperty, null);
		}

		// if the call to CurrentTransaction returns null, we can't return a transaction
		innerConnectionInstance = piCurrentTransaction.GetValue(innerConnectionClassObject, null);
		if (innerConnectionInstance == null)
		{
			return null;
		}

		if (piParent == null)
		{
			var parentProperty = Type_Extensions.GetPropertyWeiN(innerConnectionInstance.GetType(), "Parent", BindingFlags.NonPublic | BindingFlags.Instance);
			Interlocked.CompareExchange(ref piParent, parentProperty, null);
		}

		// The internal transaction object keeps the public SqlTransaction as its parent. That
		// parent is what callers must pass to SqlCommand and SqlBulkCopy.
		sqlTransaction = piParent.GetValue(innerConnectionInstance, null);

		return (SqlTransaction)sqlTransaction;
	}

	public static int BulkCopy(this SqlConnection conn, IDataReader reader, string destinationTableName, TimeSpan bulkCopyTimeout,
		SqlTransaction transaction = null, List<SqlBulkCopyColumnMapping> colMapping = null, SqlBulkCopyOptions options = SqlBulkCopyOptions.CheckConstraints | SqlBulkCopyOptions.FireTriggers)
	{
		// TotalSeconds is truncated to whole seconds, so 90.7 seconds becomes a timeout of 90.
		return BulkCopy(conn, reader, destinationTableName, (int)bulkCopyTimeout.TotalSeconds, transaction, colMapping, options);
	}

	public static int BulkCopy(this SqlConnection conn, IDataReader reader, string destinationTableName,
		SqlTransaction transaction, List<SqlBulkCopyColumnMapping> colMapping, SqlBulkCopyOptions options = SqlBulkCopyOptions.CheckConstraints | SqlBulkCopyOptions.FireTriggers)
	{
		return BulkCopy(conn, reader, destinationTableName, defaultBulkCopyTimeout, transaction, colMapping, options);
	}

	public static int BulkCopy(this SqlConnection conn, IDataReader reader, string destinationTableName,
		SqlTransaction transaction, SqlBulkCopyOptions options = SqlBulkCopyOptions.CheckConstraints | SqlBulkCopyOptions.FireTriggers)
	{
		return BulkCopy(conn, reader, destinationTableName, defaultBulkCopyTimeout, transaction, null, options);
	}

	/// <summary>
	/// Wrapper function for the complicated SqlBulkCopy object very raw.
	/// Just a convenience function that does some automagic. You can fall back to using the SqlBulkCopy object if you like.
	/// </summary>
	/// <param name="destinationTableName">database.schema.table</param>
	public static int BulkCopy(this SqlConnection conn, IDataReader reader, string destinationTableName = null,
		int bulkCopyTimeout = defaultBulkCopyTimeout, SqlTransaction transaction = null,
		List<SqlBulkCopyColumnMapping> colMapping = null,
		SqlBulkCopyOptions options = SqlBulkCopyOptions.CheckConstraints | SqlBulkCopyOptions.FireTriggers)
	{
		// The schema table is read only when a default is needed: either the destination name or
		// the column mappings. When both are supplied it stays null and is never touched.
		using var schemaTable = (destinationTableName == null || colMapping == null)
			? reader.GetSchemaTable() // if they didn't use the desired destination table name, or they didn't use a column mapping, we need a schema table to take the defaults from
			: null; // otherwise, we don't

		if (colMapping == null) // if they want defaults
		{
			// Default mappings map each source column to a destination column of the same name, in
			// reader order.
			colMapping = schemaTable.Rows.OfType<DataRow>().Select(r => (string)r["ColumnName"])
				.Select(c => new SqlBulkCopyColumnMapping(c, c))
				.ToList();
		}

		using (SqlBulkCopy bcp = new SqlBulkCopy(conn, options, transaction))
		{
			// Without an explicit name, the table name comes from the base table name in the reader's schema table.
			bcp.DestinationTableName = destinationTableName
				?? schemaTable.Rows.OfType<DataRow>().Select(r => r["BaseTableName"] as string).FirstOrDefault(n => !string.IsNullOrEmpty(n))
				?? throw new ArgumentNullException(nameof(destinationTableName));
			bcp.BulkCopyTimeout = bulkCopyTimeout;
			bcp.BatchSize = 1000;
			bcp.EnableStreaming = true;

			foreach (SqlBulkCopyColumnMapping colmap in colMapping)
			{
				bcp.ColumnMappings.Add(colmap);
			}

			// The connection is closed afterwards only if this call opened it. A connection the
			// caller opened is left open, so any transaction on it survives.
			var weOpenedIt = conn.OpenIfClosed();
			try
			{
				bcp.WriteToServer(reader);
				return bcp.GetRowsCopied2();
			}
			finally
			{
				if (weOpenedIt)
				{
					conn.Close();
				}
			}
		}
	}

	/// <summary>
	/// Wrapper function for the complicated SqlBulkCopy object very raw.
	/// Just a convenience function that does some automagic. You can fall back to using the SqlBulkCopy object if you like.
	/// </summary>
	/// <param name="destinationTableName">database.schema.table</param>
	public static int BulkCopy(this SqlConnection conn, DataTable dataTable, string destinationTableName = null,
		int bulkCopyTimeout = defaultBulkCopyTimeout, SqlTransaction transaction = null,
		List<SqlBulkCopyColumnMapping> colMapping = null, DataRowState rowState = DataRowState.Unchanged | DataRowState.Added | DataRowState.Modified | DataRowState.Detached,
		int batchSize = 1000, SqlBulkCopyOptions options = SqlBulkCopyOptions.CheckConstraints | SqlBulkCopyOptions.FireTriggers)
	{
		using (SqlBulkCopy bcp = new SqlBulkCopy(conn, options, transaction))
		{
			// The default name is built as Namespace.TableName, so the DataTable's Namespace has
			// to hold the schema part.
			bcp.DestinationTableName = destinationTableName ?? $"{dataTable.Namespace}.{dataTable.TableName}";
			bcp.BulkCopyTimeout = bulkCopyTimeout;
			bcp.BatchSize = batchSize;
			bcp.EnableStreaming = true;

			if (colMapping == null) // if they want defaults
			{
				colMapping = dataTable.Columns.Cast<DataColumn>().Select(c => c.ColumnName)
					.Select(c => new SqlBulkCopyColumnMapping(c, c))
					.ToList();
			}

			foreach (SqlBulkCopyColumnMapping colmap in colMapping)
			{
				bcp.ColumnMappings.Add(colmap);
			}

			var weOpenedIt = conn.OpenIfClosed();
			try
			{
				// Only rows whose state matches one of the rowState flags are sent. The default
				// flags cover every state except Deleted.
				bcp.WriteToServer(dataTable, rowState);
				return bcp.GetRowsCopied2();
			}
			finally
			{
				if (weOpenedIt)
				{
					conn.Close();
				}
			}
		}
	}

	public static int BulkCopy(this SqlConnection conn, DataRow[] rows, string destinationTableName,
		int bulkCopyTimeout = defaultBulkCopyTimeout, SqlTransaction transaction = null,
		List<SqlBulkCopyColumnMapping> colMapping = null,
	    SqlBulkCopyOptions options = SqlBulkCopyOptions.CheckConstraints | SqlBulkCopyOptions.FireTriggers)
	{
		using (SqlBulkCopy bcp = new SqlBulkCopy(conn, options, transaction))
		{
			bcp.DestinationTableName = destinationTableName;
			bcp.BulkCopyTimeout = bulkCopyTimeout;
			bcp.BatchSize = 1000;
			bcp.EnableStreaming = true;

			if (colMapping == null) // if they want defaults
			{
				// Default mappings come from the first row's table, so an empty array throws here
				// unless colMapping is given. All rows are assumed to share that table's columns.
				colMapping = rows[0].Table.Columns.Cast<DataColumn>()
					.Select(c => new SqlBulkCopyColumnMapping(c.ColumnName, c.ColumnName))
					.ToList();
			}

			foreach (SqlBulkCopyColumnMapping colmap in colMapping)
			{
				bcp.ColumnMappings.Add(colmap);
			}

			var weOpenedIt = conn.OpenIfClosed();
			try
			{
				bcp.WriteToServer(rows);
				return bcp.GetRowsCopied2();
			}
			finally
			{
				if (weOpenedIt)
				{
					conn.Close();
				}
			}
		}
	}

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
		// A connection opened here is not closed by this method. The caller owns it together with
		// the transaction.
		if (openIfClosed)
		{
			conn.OpenIfClosed();
		}

		return conn.BeginTransaction(iso, transactionName);
	}

	/// <summary>
	/// Opens the connection only if it's closed. Returns true if param was closed; false otherwise.
	/// </summary>
	public static bool OpenIfClosed(this SqlConnection conn)
	{
		if (conn is null) throw new ArgumentNullException(nameof(conn));

		// Any state other than Closed, such as Open, Connecting or Broken, returns false without
		// opening. So true means this call did the open, and the caller should close it.
		if (conn.State != ConnectionState.Closed)
		{
			return false;
		}

		conn.Open();

		return true;
	}

	/// <summary>
	/// Opens the connection only if it's closed. Returns true if param was closed; false otherwise.
	/// </summary>
	public static async Task<bool> OpenIfClosedAsync(this SqlConnection conn, CancellationToken cancellationToken = default)
	{
		if (conn is null) throw new ArgumentNullException(nameof(conn));

		if (conn.State != ConnectionState.Closed)
		{
			return false;
		}

		// The cast calls the DbConnection overload that takes a token.
		await ((DbConnection)conn).OpenAsync(cancellationToken);

		return true;
	}

	/// <summary>
	/// Closes the connection only if it's open. Returns true if param was closed; false otherwise.
	/// </summary>
	public static bool CloseIfOpened(this SqlConnection conn)
	{
		if (conn is null) throw new ArgumentNullException(nameof(conn));

		// Only the Open state is closed. Any other state is left alone and reported as false.
		if (conn.State != ConnectionState.Open)
		{
			return false;
		}

		conn.Close();

		return true;
	}

	private static void enlistTransactionIfOpen(this SqlConnection sqlConnection, Transaction transaction)
	{
		// A connection that already has its own local SqlTransaction is not enlisted, and neither
		// is a closed one. A closed connection picks up the ambient transaction when it is opened
		// inside the scope.
		if (sqlConnection.State == ConnectionState.Open && sqlConnection.GetTransaction() is null)
		{
			sqlConnection.EnlistTransaction(transaction);
		}
	}

	/// <summary>
	/// Gets a transaction scope that will enlist the connection in the scope
	/// if it is open and has no transaction of its own.
	/// </summary>
	/// <param name="transactionOptions">Overriding transaction option settings.</param>
	public static TransactionScope GetTransactionScope(this SqlConnection sqlConnection, TransactionOptions transactionOptions)
	{
		var transactionScope = TransactionScopeFactory.GetTransactionScope(transactionOptions);
		// The scope must be created first, because Transaction.Current is the ambient transaction
		// that the new scope sets up.
		sqlConnection.enlistTransactionIfOpen(Transaction.Current);

		return transactionScope;
	}

	/// <summary>
	/// Gets a transaction scope that will enlist the connection in the scope
	/// if it is open and has no transaction of its own.
	/// </summary>
	public static TransactionScope GetTransactionScope(this SqlConnection sqlConnection)
	{
		var transactionScope = TransactionScopeFactory.GetTransactionScope();
		// Same order as the overload above: the scope is created before Transaction.Current is
		// read.
		sqlConnection.enlistTransactionIfOpen(Transaction.Current);

		return transactionScope;
	}
}
