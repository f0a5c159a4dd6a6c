/*
 * Extension methods on IDbConnection that open a closed connection and build commands from query
 * text, an optional transaction and parameters. The Execute and Materialize helpers create a
 * command, pass it to the matching IDbCommand-level method or to the materializer, and dispose the
 * command afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using JetBrains.Annotations;

namespace Tornenix.Extensions
{
	public static class IDbConnection_Extensions
	{
		/// <return>false if state was not closed</return>
		public static bool OpenIfClosed(this IDbConnection conn) {
			if (conn == null) {
				throw new ArgumentNullException(nameof(conn));
			}
			// Any state other than Closed returns false without calling Open, so true means this
			// call opened the connection.
			if (conn.State != ConnectionState.Closed) {
				return false;
			}
			conn.Open();
			return true;
		}

		// ----------------------------------
		// CreateCommand

		[NotNull]
		public static IDbCommand CreateCommand([NotNull] this IDbConnection conn, string queryText, [NotNull] params IDbDataParameter[] dbParms) {
			if (conn == null) {
				throw new ArgumentNullException(nameof(conn));
			}
			var cmd = conn.CreateCommand();
			cmd.CommandText = queryText;
			foreach (var p in dbParms) {
				cmd.Parameters.Add(p);
			}
			return cmd;
		}

		[NotNull]
		public static IDbCommand CreateCommand([NotNull] this IDbConnection conn, string queryText, DbTransaction transaction, [NotNull] params IDbDataParameter[] dbParms) {
			if (conn == null) {
				throw new ArgumentNullException(nameof(conn));
			}
			var cmd = conn.CreateCommand();
			// The transaction may be null, which leaves the command without an explicit
			// transaction.
			cmd.Transaction = transaction;
			cmd.CommandText = queryText;
			foreach (var p in dbParms) {
				cmd.Parameters.Add(p);
			}
			return cmd;
		}

		// ----------------------------------

		public static int ExecuteNonQuery([NotNull] this IDbConnection conn, string queryText, [NotNull] params IDbDataParameter[] dbParms) {
			// The command is created without parameters, and dbParms go to the command-level
			// ExecuteNonQuery instead.
			using (var cmd = conn.CreateCommand(queryText)) {
				return cmd.ExecuteNonQuery(dbParms);
			}
		}

		[NotNull]
		public static DataTable ExecuteDatatable([NotNull] this IDbConnection conn, string queryText, [NotNull] params IDbDataParameter[] dbParms) {
			using (var cmd = conn.CreateCommand(queryText)) {
				return cmd.ExecuteDatatable("DataTable", dbParms);
			}
		}

		[NotNull]
		public static IDataReader ExecuteReader([NotNull] this IDbConnection conn, string queryText, [NotNull] params IDbDataParameter[] dbParms) {
			// The command is disposed on return, while the returned reader passes to the caller,
			// who must dispose it.
			using (var cmd = conn.CreateCommand(queryText)) {
				return cmd.ExecuteReader(CommandBehavior.Default, dbParms);
			}
		}

		[NotNull]
		public static IDataReader ExecuteReader([NotNull] this IDbConnection conn, string queryText, DbTransaction transaction, [NotNull] object[] parms) {
			// Parameters arrive here as plain objects rather than IDbDataParameter and are handed
			// on to the command's ExecuteReader overload.
			using (var cmd = conn.CreateCommand(queryText, transaction)) {
				return cmd.ExecuteReader(CommandBehavior.Default, parms);
			}
		}

		[NotNull]
		public static List<Tuple<T1, T2>> ExecuteTupleList<T1, T2>([NotNull] this IDbConnection conn, string queryText, [NotNull] params IDbDataParameter[] dbParms) {
			// Unlike the other helpers, this one attaches the parameters when the command is
			// created.
			using (var cmd = conn.CreateCommand(queryText, dbParms)) {
				return cmd.ExecuteTupleList<T1, T2>();
			}
		}

		[NotNull, PublicAPI]
		public static List<TResult> Materialize<TResult>(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms) where TResult : class, new()
		{
			// Passes null as the transaction, so the query runs without an explicit transaction.
			return ObjectMaterializer2<TResult>.Materialize(conn, queryText, null, dbParms);
		}
	}
}
