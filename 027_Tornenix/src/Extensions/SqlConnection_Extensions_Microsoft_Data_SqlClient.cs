/*
 * Builds SqlCommand objects on an existing SqlConnection and runs them as plain queries or stored
 * procedures, in blocking and task-based forms. Each public overload fills in defaults (no
 * timeout, CommandBehavior.Default, CancellationToken.None) and forwards to a private worker. The
 * worker gets its command from createCommand or createSpCommand, hands it to the matching
 * execution extension on SqlCommand, and disposes it when that call returns. createCommand
 * attaches the transaction returned by GetTransaction, sets the timeout with a fallback to
 * defaultCommandTimeout, and adds the parameters, so GetTransaction is consulted anew for every
 * command.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using log4net;
using static Tornenix.Extensions.SqlParameter_Extensions_Microsoft_Data_SqlClient;
using static Tornenix.Extensions.SqlParameterCollection_Extensions_Microsoft_Data_SqlClient;
using static Tornenix.Extensions.SqlCommand_Extensions_Microsoft_Data_SqlClient;

/// <summary>
/// Extensions, Microsoft.Data.SqlClient, Microsoft.Data.SqlClient.SqlConnection
/// </summary>
namespace Tornenix.Extensions;

//
// This is an adapter, enhancing an existing class
//

public static partial class SqlConnection_Extensions_Microsoft_Data_SqlClient
{
      /// <summary>
      /// Timeout in seconds that createCommand falls back to whenever commandTimeout is null; being
      /// readonly, it is set once in the static constructor and never changes afterwards.
      /// </summary>
      private static readonly int defaultCommandTimeout;

      //Reflection to pull open Transactions off the internal and private vars of the SqlConnection
      private static PropertyInfo piInnerConnection;
      private static PropertyInfo piCurrentTransaction;
      private static PropertyInfo piParent;

      //Default SqlBulkCopyOptions for ...(...,bool options=true,...)
      private const SqlBulkCopyOptions defaultSqlBulkCopyOptions =
            SqlBulkCopyOptions.CheckConstraints | SqlBulkCopyOptions.FireTriggers;


      //Default DatarowState for ...(...,omit,...)
      private const DataRowState defaultDataRowState = DataRowState.Unchanged | DataRowState.Added | DataRowState.Modified | DataRowState.Detached;


      //Default BulkTimeout 
      private const int defaultBulkCopyTimeout = 30;


      /// <summary>
      /// Takes the value from a throwaway command, so the fallback matches what SqlCommand itself
      /// starts with (30 seconds). The using block disposes that command right after the read.
      /// </summary>
      static SqlConnection_Extensions_Microsoft_Data_SqlClient()
      {
            using (var cmd = new SqlCommand())
            {
                  defaultCommandTimeout = cmd.CommandTimeout;
            }
      }


      /// <summary>
      /// These entry points hand back an unexecuted command, which the caller owns and must
      /// dispose; the Exec methods below dispose their commands themselves. A null timeout selects
      /// defaultCommandTimeout, while an explicit 0 is passed through, and SqlClient reads 0 as no
      /// time limit.
      /// </summary>
      public static SqlCommand CreateCommand(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
      {
            return createCommand(conn, queryText, (int?)null, sqlParms);
      }

      public static SqlCommand CreateCommand(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
      {
            return createCommand(conn, queryText, commandTimeout, sqlParms);
      }

      public static SqlCommand CreateCommand(this SqlConnection conn, string queryText, object[] objParms)
      {
            return createCommand(conn, queryText, (int?)null, objParms);
      }

      public static SqlCommand CreateCommand(this SqlConnection conn, string queryText, int commandTimeout, object[] objParms)
      {
            return createCommand(conn, queryText, commandTimeout, objParms);
      }

      /// <summary>
      /// Every command in this class is built here, so transaction binding, timeout fallback and
      /// parameters are applied the same way to queries and stored procedures.
      /// </summary>
      private static SqlCommand createCommand(this SqlConnection conn, string queryText, int? commandTimeout, params SqlParameter[] sqlParms)
      {
            // A null array, such as an explicit null passed to the params parameter, is replaced
            // by an empty one so that AddRange below always receives an array.
            if (sqlParms == null) sqlParms = Array.Empty<SqlParameter>();
            var cmd = conn.CreateCommand();
            // SqlClient refuses to run a command on a connection with a pending local transaction
            // unless the command's Transaction matches it, so the current transaction is looked up
            // and attached to each new command.
            cmd.Transaction = conn.GetTransaction();
            cmd.CommandText = queryText;
            // Example: null takes defaultCommandTimeout, 120 sets 120 seconds, and 0 is passed
            // through unchanged.
            cmd.CommandTimeout = commandTimeout ?? defaultCommandTimeout;
            // SqlClient lets a SqlParameter belong to only one parameter collection. Parameter
            // objects already added to a command built here are rejected if handed to another
            // call, so callers pass new parameters each time.
            cmd.Parameters.AddRange(sqlParms);
            return cmd;
      }

      private static SqlCommand createCommand(this SqlConnection conn, string queryText, int? commandTimeout, params object[] objParms)
      {
            if (objParms == null) objParms = Array.Empty<object>();
            // One parameter per value, in the same order, so index i always pairs with the name
            // @p{i}.
            var sqlParms = new SqlParameter[objParms.Length];
            for (int i = 0; i < objParms.Length; i++)
            {
                  var value = objParms[i];
                  var key = $"@p{i}";
                  sqlParms[i] = new SqlParameter(key, value).FixNCharProblem();
                  // Replace rewrites every occurrence, so one value may be referenced several
                  // times. A value whose placeholder is absent still becomes a parameter. Text
                  // such as "{10}" is left alone while i is 1, because "{1}" needs the closing
                  // brace right after the digit.
                  queryText = queryText.Replace("{" + i + "}", key);
            }
            // The rewritten text and the built parameters then take the usual route, so
            // transaction and timeout are handled as for any other command.
            return createCommand(conn, queryText, commandTimeout, sqlParms);
      }

      public static SqlCommand CreateSpCommand(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
      {
            return createSpCommand(conn, procedure, (int?)null, sqlParms);
      }

      public static SqlCommand CreateSpCommand(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
      {
            return createSpCommand(conn, procedure, commandTimeout, sqlParms);
      }

      /// <summary>
      /// Builds a stored-procedure call. The procedure name travels as CommandText, and the
      /// caller's parameters come before the return-value parameter, which the ExecSp workers read
      /// through SpReturnValue after execution.
      /// </summary>
      private static SqlCommand createSpCommand(this SqlConnection conn, string procedure, int? commandTimeout, params SqlParameter[] sqlParms)
      {
            // Reusing createCommand keeps the transaction and timeout rules for procedures. No
            // placeholder rewriting happens here, because the SqlParameter[] overload is the one
            // chosen.
            var cmd = createCommand(conn, procedure, commandTimeout, sqlParms);
            //We need to run proc instead of query
            cmd.CommandType = CommandType.StoredProcedure;
            //Add Return_Value to our Sp
            cmd.Parameters.AddRetParam("@RETURN_VALUE");
            return cmd;
      }

      /// <summary>
      /// Unlike ExecSpNonQuery, these return the result of the command-level ExecNonQuery itself
      /// rather than a procedure return value.
      /// </summary>
      public static int ExecNonQuery(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
      {
            return execNonQuery(conn, queryText, (int?)null, sqlParms);
      }

      public static int ExecNonQuery(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
      {
            return execNonQuery(conn, queryText, commandTimeout, sqlParms);
      }

      /// <summary>
      /// The async overloads without a token pass CancellationToken.None, so only the overloads
      /// taking a CancellationToken allow the call to be cancelled.
      /// </summary>
      public static Task<int> ExecNonQueryAsync(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
      {
            return execNonQueryAsync(conn, queryText, (int?)null, CancellationToken.None, sqlParms);
      }

      public static Task<int> ExecNonQueryAsync(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
      {
            return execNonQueryAsync(conn, queryText, commandTimeout, CancellationToken.None, sqlParms);
      }

      public static Task<int> ExecNonQueryAsync(this SqlConnection conn, string queryText, CancellationToken cancellation, params SqlParameter[] sqlParms)
      {
            return execNonQueryAsync(conn, queryText, (int?)null, cancellation, sqlParms);
      }

      public static Task<int> ExecNonQueryAsync(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellation, params SqlParameter[] sqlParms)
      {
            return execNonQueryAsync(conn, queryText, commandTimeout, cancellation, sqlParms);
      }

      public static int ExecSpNonQuery(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
      {
            return execSpNonQuery(conn, procedure, (int?)null, sqlParms);
      }

      public static int ExecSpNonQuery(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
      {
            return execSpNonQuery(conn, procedure, commandTimeout, sqlParms);
      }

      public static Task<int> ExecSpNonQueryAsync(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
      {
            return execSpNonQueryAsync(conn, procedure, (int?)null, CancellationToken.None, sqlParms);
      }

      public static Task<int> ExecSpNonQueryAsync(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
      {
            return execSpNonQueryAsync(conn, procedure, commandTimeout, CancellationToken.None, sqlParms);
      }

      public static Task<int> ExecSpNonQueryAsync(this SqlConnection conn, string procedure, CancellationToken cancellation, params SqlParameter[] sqlParms)
      {
            return execSpNonQueryAsync(conn, procedure, (int?)null, cancellation, sqlParms);
      }

      public static Task<int> ExecSpNonQueryAsync(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellation, params SqlParameter[] sqlParms)
      {
            return execSpNonQueryAsync(conn, procedure, commandTimeout, cancellation, sqlParms);
      }

      private static int execNonQuery(this SqlConnection conn, string queryText, int? commandTimeout, params SqlParameter[] sqlParms)
      {
            // The command is created, executed and disposed within this call, so nothing built
            // here outlives it.
            using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                  return cmd.ExecNonQuery();
            }
      }

      /// <summary>
      /// Because this method is async, an exception thrown while building the command ends up in
      /// the returned Task instead of being raised at call time. The using block disposes the
      /// command only after the awaited execution has finished.
      /// </summary>
      private async static Task<int> execNonQueryAsync(this SqlConnection conn, string queryText, int? commandTimeout, CancellationToken cancellation, params SqlParameter[] sqlParms)
      {
            using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                  return await cmd.ExecNonQueryAsync(cancellation);
            }
      }

      private static int execSpNonQuery(this SqlConnection conn, string procedure, int? commandTimeout, params SqlParameter[] sqlParms)
      {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                  // The execution result is discarded. The return-value parameter is filled only
                  // once the procedure has completed, so it is read after this call and not
                  // before.
                  cmd.ExecNonQuery();
                  return cmd.SpReturnValue();
            }
      }

      private async static Task<int> execSpNonQueryAsync(this SqlConnection conn, string procedure, int? commandTimeout, CancellationToken cancellation, params SqlParameter[] sqlParms)
      {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                  // The await has to complete before SpReturnValue is read, since the return value
                  // exists only after the procedure has finished; disposal follows after that.
                  await cmd.ExecNonQueryAsync(cancellation);
                  return cmd.SpReturnValue();
            }
      }

      /// <summary>
      /// Reader wrappers default behavior to CommandBehavior.Default and the timeout to
      /// defaultCommandTimeout. The returned reader belongs to the caller, who must close it;
      /// without MARS, the connection can run no other command while the reader is open.
      /// </summary>
      public static SqlDataReader ExecReader(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
      {
            return execReader(conn, queryText, CommandBehavior.Default, (int?)null, sqlParms);
      }

      public static SqlDataReader ExecReader(this SqlConnection conn, string queryText, CommandBehavior behavior, params SqlParameter[] sqlParms)
      {
            return execReader(conn, queryText, behavior, (int?)null, sqlParms);
      }

      public static SqlDataReader ExecReader(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
      {
            return execReader(conn, queryText, CommandBehavior.Default, commandTimeout, sqlParms);
      }

      public static SqlDataReader ExecReader(this SqlConnection conn, string queryText, CommandBehavior behavior, int commandTimeout, params SqlParameter[] sqlParms)
      {
            return execReader(conn, queryText, behavior, commandTimeout, sqlParms);
      }

      public static Task<SqlDataReader> ExecReaderAsync(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
      {
            return execReaderAsync(conn, queryText, CommandBehavior.Default, (int?)null, sqlParms);
      }

      public static Task<SqlDataReader> ExecReaderAsync(this SqlConnection conn, string queryText, CommandBehavior behavior, params SqlParameter[] sqlParms)
      {
            return execReaderAsync(conn, queryText, behavior, (int?)null, sqlParms);
      }

      public static Task<SqlDataReader> ExecReaderAsync(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
      {
            return execReaderAsync(conn, queryText, CommandBehavior.Default, commandTimeout, sqlParms);
      }

      public static Task<SqlDataReader> ExecReaderAsync(this SqlConnection conn, string queryText, CommandBehavior behavior, int commandTimeout, params SqlParameter[] sqlParms)
      {
            return execReaderAsync(conn, queryText, behavior, commandTimeout, sqlParms);
      }

      public static SqlDataReader ExecSpReader(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
      {
            return execSpReader(conn, procedure, CommandBehavior.Default, (int?)null, sqlParms);
      }

      public static SqlDataReader ExecSpReader(this SqlConnection conn, string procedure, CommandBehavior behavior, params SqlParameter[] sqlParms)
      {
            return execSpReader(conn, procedure, behavior, (int?)null, sqlParms);
      }

      public static SqlDataReader ExecSpReader(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
      {
            return execSpReader(conn, procedure, CommandBehavior.Default, commandTimeout, sqlParms);
      }

      public static SqlDataReader ExecSpReader(this SqlConnection conn, string procedure, CommandBehavior behavior, int commandTimeout, params SqlParameter[] sqlParms)
      {
            return execSpReader(conn, procedure, behavior, commandTimeout, sqlParms);
      }

      public static Task<SqlDataReader> ExecSpReaderAsync(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
      {
            return execSpReaderAsync(conn, procedure, CommandBehavior.Default, (int?)null, sqlParms);
      }

      public static Task<SqlDataReader> ExecSpReaderAsync(this SqlConnection conn, string procedure, CommandBehavior behavior, params SqlParameter[] sqlParms)
      {
            return execSpReaderAsync(conn, procedure, behavior, (int?)null, sqlParms);
      }

      public static Task<SqlDataReader> ExecSpReaderAsync(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
      {
            return execSpReaderAsync(conn, procedure, CommandBehavior.Default, commandTimeout, sqlParms);
      }

      public static Task<SqlDataReader> ExecSpReaderAsync(this SqlConnection conn, string procedure, CommandBehavior behavior, int commandTimeout, params SqlParameter[] sqlParms)
      {
            return execSpReaderAsync(conn, procedure, behavior, commandTimeout, sqlParms);
      }

      private static SqlDataReader execReader(this SqlConnection conn, string queryText, CommandBehavior behavior, int? commandTimeout, params SqlParameter[] sqlParms)
      {
            using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                  // The using block disposes the command once the reader has been created; the
                  // reader is returned to the caller still open.
                  return cmd.ExecReader(behavior);
            }
      }

      private async static Task<SqlDataReader> execReaderAsync(this SqlConnection conn, string queryText, CommandBehavior behavior, int? commandTimeout, params SqlParameter[] sqlParms)
      {
            using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                  // None of the public reader overloads accepts a token, so CancellationToken.None
                  // is always passed here.
                  return await cmd.ExecReaderAsync(behavior, CancellationToken.None);
            }
      }

      private static SqlDataReader execSpReader(this SqlConnection conn, string procedure, CommandBehavior behavior, int? commandTimeout, params SqlParameter[] sqlParms)
      {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                  // SingleResult is OR-ed into whatever behavior the caller chose. A procedure
                  // that produces several result sets therefore yields only the first through this
                  // reader.
                  return cmd.ExecReader(behavior | CommandBehavior.SingleResult);
            }
      }

      private async static Task<SqlDataReader> execSpReaderAsync(this SqlConnection conn, string procedure, CommandBehavior behavior, int? commandTimeout, params SqlParameter[] sqlParms)
      {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                  return await cmd.ExecReaderAsync(behavior | CommandBehavior.SingleResult, CancellationToken.None);
            }
      }

      /// <summary>
      /// These report whether the query yields a result, as the command-level ExecExists decides.
      /// The command is built through createCommand like every other, so it carries the transaction
      /// that GetTransaction returns.
      /// </summary>
      public static bool ExecExists(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
      {
            return execExists(conn, queryText, null, (int?)null, sqlParms);
      }

      public static bool ExecExists(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
      {
            return execExists(conn, queryText, transaction, (int?)null, sqlParms);
      }

      public static bool ExecExists(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
      {
            return execExists(conn, queryText, null, commandTimeout, sqlParms);
      }

      public static bool ExecExists(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
      {
            return execExists(conn, queryText, transaction, commandTimeout, sqlParms);
      }

      /// <summary>
      /// As with the other async groups, only the overloads that take a CancellationToken can
      /// cancel the check; the others pass CancellationToken.None.
      /// </summary>
      public static Task<bool> ExecExistsAsync(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
      {
            return execExistsAsync(conn, queryText, null, (int?)null, CancellationToken.None, sqlParms);
      }

      public static Task<bool> ExecExistsAsync(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
      {
            return execExistsAsync(conn, queryText, null, (int?)null, cancellationToken, sqlParms);
      }

      public static Task<bool> ExecExistsAsync(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
      {
            return execExistsAsync(conn, queryText, transaction, (int?)null, CancellationToken.None, sqlParms);
      }

      public static Task<bool> ExecExistsAsync(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
      {
            return execExistsAsync(conn, queryText, null, commandTimeout, CancellationToken.None, sqlParms);
      }

      public static Task<bool> ExecExistsAsync(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
      {
            return execExistsAsync(conn, queryText, transaction, commandTimeout, CancellationToken.None, sqlParms);
      }

      public static Task<bool> ExecExistsAsync(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
      {
            return execExistsAsync(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
      }

      public static Task<bool> ExecExistsAsync(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
      {
            return execExistsAsync(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
      }

      /// <summary>
      /// Builds, runs and disposes the command in one step, returning the answer of the
      /// command-level ExecExists.
      /// </summary>
      private static bool execExists(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
      {
            using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                  return cmd.ExecExists();
            }
      }

      /// <summary>
      /// The command stays alive until the awaited ExecExistsAsync completes, and the caller's
      /// token is passed straight through.
      /// </summary>
      private async static Task<bool> execExistsAsync(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
      {
            using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                  return await cmd.ExecExistsAsync(cancellationToken);
            }
      }



      /// <summary>
      /// The non-generic overloads return the raw object from the command-level ExecScalar. The
      /// generic ones forward to execScalar&lt;T&gt; and execScalarAsync&lt;T&gt; with the same
      /// timeout and token defaults.
      /// </summary>
      public static object ExecScalar(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
      {
            return execScalar(conn, queryText, (int?)null, sqlParms);
      }

      public static object ExecScalar(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
      {
            return execScalar(conn, queryText, commandTimeout, sqlParms);
      }

      public static T ExecScalar<T>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
      {
            return execScalar<T>(conn, queryText, (int?)null, sqlParms);
      }

      public static T ExecScalar<T>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
      {
            return execScalar<T>(conn, queryText, commandTimeout, sqlParms);
      }

      public static Task<object> ExecScalarAsync(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
      {
            return execScalarAsync(conn, queryText, (int?)null, CancellationToken.None, sqlParms);
      }

      public static Task<object> ExecScalarAsync(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
      {
            return execScalarAsync(conn, queryText, (int?)null, cancellationToken, sqlParms);
      }

      public static Task<object> ExecScalarAsync(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
      {
            return execScalarAsync(conn, queryText, commandTimeout, CancellationToken.None, sqlParms);
      }

      public static Task<object> ExecScalarAsync(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
      {
            return execScalarAsync(conn, queryText, commandTimeout, cancellationToken, sqlParms);
      }

      public static Task<T> ExecScalarAsync<T>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
      {
            return execScalarAsync<T>(conn, queryText, (int?)null, CancellationToken.None, sqlParms);
      }

      public static Task<T> ExecScalarAsync<T>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
      {
            return execScalarAsync<T>(conn, queryText, (int?)null, cancellationToken, sqlParms);
      }

      public static Task<T> ExecScalarAsync<T>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
      {
            return execScalarAsync<T>(conn, queryText, commandTimeout, CancellationToken.None, sqlParms);
      }

      public static Task<T> ExecScalarAsync<T>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
      {
            return execScalarAsync<T>(conn, queryText, commandTimeout, cancellationToken, sqlParms);
      }



      /// <summary>
      /// Uses the same create-run-dispose pattern as the other workers: the command lives only for
      /// this call, and the single value it returns is passed back unchanged.
      /// </summary>
      private static object execScalar(this SqlConnection conn, string queryText, int? commandTimeout, params SqlParameter[] sqlParms)
      {
            using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                  return cmd.ExecScalar();
            }
      }

      /// <summary>
      /// Disposal waits for the awaited scalar call, and the caller's token reaches ExecScalarAsync
      /// unchanged, so cancelling it stops only this query.
      /// </summary>
      private async static Task<object> execScalarAsync(this SqlConnection conn, string queryText, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
      {
            using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                  return await cmd.ExecScalarAsync(cancellationToken);
            }
      }
}
