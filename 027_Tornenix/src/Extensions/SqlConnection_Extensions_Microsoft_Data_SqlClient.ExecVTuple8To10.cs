/*
 * Extension methods on SqlConnection run one query and return its result as a ValueTuple of eight,
 * nine or ten typed values; private helpers here do the shared work for two to eight values. Each
 * public overload fills in whichever of transaction, command timeout and cancellation token the
 * caller left out, and forwards to a private execVTuple or execVTupleAsync of the same arity. Each
 * helper builds a command with createCommand and attaches the transaction. It then hands the
 * reading to the matching ExecVTuple or ExecVTupleAsync call on that command, and disposes the
 * command once the tuple exists. Values past the seventh are nested in the tuple's Rest field.
 */
using System;
using Microsoft.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace Tornenix.Extensions {
  public static partial class SqlConnection_Extensions_Microsoft_Data_SqlClient
  {
    /// <summary>
    /// Synchronous eight-value form with a timeout and no transaction. The int timeout widens to
    /// the helper's int? parameter, so here the helper always gets a value. The overloads that pass
    /// default instead give it null. The eighth value sits in Rest, a one-element ValueTuple, and
    /// C# tuple syntax still exposes it as Item8.
    /// </summary>
    public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>> ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8>
    (
      this SqlConnection conn
    , string queryText
    , int commandTimeout
    , params SqlParameter[] sqlParms
    )
    {
      // default for the SqlTransaction parameter is null, so the command is not attached to any
      // transaction. SqlClient refuses to run such a command on a connection that has a pending
      // local transaction, so callers inside a transaction must use the overload below.
      return execVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(
        conn
      , queryText
      , default // transaction
      , commandTimeout
      , sqlParms
      );
    }

    /// <summary>
    /// Enlists the command in the given transaction. SqlClient accepts this only if the transaction
    /// belongs to conn and is still open.
    /// </summary>
    public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>> ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8>
    (
      this SqlConnection conn
    , string queryText
    , SqlTransaction transaction
    , int commandTimeout
    , params SqlParameter[] sqlParms
    )
    {
      // The transaction and timeout pass through unchanged; nothing is checked here, so a
      // mismatched transaction fails only when the command runs.
      return execVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(
        conn
      , queryText
      , transaction
      , commandTimeout
      , sqlParms
      );
    }

    /// <summary>
    /// Async eight-value form with every option defaulted: transaction null, timeout null, token
    /// CancellationToken.None. Nothing can cancel this call once it starts.
    /// </summary>
    public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>
    (
      this SqlConnection conn
    , string queryText
    , params SqlParameter[] sqlParms
    )
    {
      // The helper's Task is returned without await. Because execVTupleAsync is an async method,
      // even a failure inside createCommand is stored in that Task instead of being thrown here.
      return execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
        conn
      , queryText
      , default // transaction
      , default // commandTimeout
      , default // cancellationToken
      , sqlParms
      );
    }

    /// <summary>
    /// Only the token is supplied. It flows unchanged to the command-level ExecVTupleAsync, which
    /// decides how a cancellation ends the query.
    /// </summary>
    public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>
    (
      this SqlConnection conn
    , string queryText
    , CancellationToken cancellationToken
    , params SqlParameter[] sqlParms
    )
    {
      return execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
        conn
      , queryText
      , default // transaction
      , default // commandTimeout
      , cancellationToken
      , sqlParms
      );
    }

    /// <summary>
    /// Async form inside a transaction, with the default timeout and no cancellation. The caller
    /// keeps ownership of the transaction; the helper neither commits nor disposes it.
    /// </summary>
    public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>
    (
      this SqlConnection conn
    , string queryText
    , SqlTransaction transaction
    , params SqlParameter[] sqlParms
    )
    {
      return execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
        conn
      , queryText
      , transaction
      , default // commandTimeout
      , default // cancellationToken
      , sqlParms
      );
    }

    /// <summary>
    /// Async form with an explicit timeout and no transaction. The int becomes a non-null int?, so
    /// a passed 0 reaches createCommand as 0, not as "no value".
    /// </summary>
    public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>
    (
      this SqlConnection conn
    , string queryText
    , int commandTimeout
    , params SqlParameter[] sqlParms
    )
    {
      return execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
        conn
      , queryText
      , default // transaction
      , commandTimeout
      , default // cancellationToken
      , sqlParms
      );
    }

    /// <summary>
    /// Transaction plus timeout, still uncancellable, because default(CancellationToken) never
    /// signals.
    /// </summary>
    public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>
    (
      this SqlConnection conn
    , string queryText
    , SqlTransaction transaction
    , int commandTimeout
    , params SqlParameter[] sqlParms
    )
    {
      return execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
        conn
      , queryText
      , transaction
      , commandTimeout
      , default // cancellationToken
      , sqlParms
      );
    }

    /// <summary>
    /// Timeout and cancellation together. The timeout and the token are separate ways to stop the
    /// query.
    /// </summary>
    public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>
    (
      this SqlConnection conn
    , string queryText
    , int commandTimeout
    , CancellationToken cancellationToken
    , params SqlParameter[] sqlParms
    )
    {
      return execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
        conn
      , queryText
      , default // transaction
      , commandTimeout
      , cancellationToken
      , sqlParms
      );
    }

    /// <summary>
    /// Full async eight-value form. Every other async eight-value overload is this one with some
    /// arguments replaced by default.
    /// </summary>
    public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>
    (
      this SqlConnection conn
    , string queryText
    , SqlTransaction transaction
    , int commandTimeout
    , CancellationToken cancellationToken
    , params SqlParameter[] sqlParms
    )
    {
      return execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
        conn
      , queryText
      , transaction
      , commandTimeout
      , cancellationToken
      , sqlParms
      );
    }

    /// <summary>
    /// Nine values: the result's Rest is ValueTuple&lt;T8, T9&gt;, so r.Item8 reads r.Rest.Item1
    /// and r.Item9 reads r.Rest.Item2. Transaction and timeout are both defaulted here.
    /// </summary>
    public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>> ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>
    (
      this SqlConnection conn
    , string queryText
    , params SqlParameter[] sqlParms
    )
    {
      // Both defaults go to the private nine-value helper: a null transaction and a null int?
      // timeout.
      return execVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(
        conn
      , queryText
      , default // transaction
      , default // commandTimeout
      , sqlParms
      );
    }

    /// <summary>
    /// Nine values inside the caller's transaction, with the timeout left as null.
    /// </summary>
    public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>> ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>
    (
      this SqlConnection conn
    , string queryText
    , SqlTransaction transaction
    , params SqlParameter[] sqlParms
    )
    {
      return execVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(
        conn
      , queryText
      , transaction
      , default // commandTimeout
      , sqlParms
      );
    }

    /// <summary>
    /// Nine values with a timeout and no transaction; the int widens to a non-null int?.
    /// </summary>
    public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>> ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>
    (
      this SqlConnection conn
    , string queryText
    , int commandTimeout
    , params SqlParameter[] sqlParms
    )
    {
      return execVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(
        conn
      , queryText
      , default // transaction
      , commandTimeout
      , sqlParms
      );
    }

    /// <summary>
    /// Nine values with both transaction and timeout given. This is the only synchronous nine-value
    /// overload that forwards no defaults.
    /// </summary>
    public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>> ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>
    (
      this SqlConnection conn
    , string queryText
    , SqlTransaction transaction
    , int commandTimeout
    , params SqlParameter[] sqlParms
    )
    {
      return execVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(
        conn
      , queryText
      , transaction
      , commandTimeout
      , sqlParms
      );
    }

    /// <summary>
    /// Async nine values with all three options defaulted, so the Task can only finish or fault,
    /// never be cancelled by the caller.
    /// </summary>
    public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>
    (
      this SqlConnection conn
    , string queryText
    , params SqlParameter[] sqlParms
    )
    {
      // The Task from the async helper is passed straight through. Awaiting it yields the nested
      // nine-value tuple or rethrows the helper's exception.
      return execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(
        conn
      , queryText
      , default // transaction
      , default // commandTimeout
      , default // cancellationToken
      , sqlParms
      );
    }

    /// <summary>
    /// Async nine values with only a token; transaction and timeout stay at their defaults.
    /// </summary>
    public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>
    (
      this SqlConnection conn
    , string queryText
    , CancellationToken cancellationToken
    , params SqlParameter[] sqlParms
    )
    {
      return execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(
        conn
      , queryText
      , default // transaction
      , default // commandTimeout
      , cancellationToken
      , sqlParms
      );
    }

    /// <summary>
    /// Async nine values in a transaction. The transaction must stay open until the returned Task
    /// completes, because the command uses it while the query runs.
    /// </summary>
    public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>
    (
      this SqlConnection conn
    , string queryText
    , SqlTransaction transaction
    , params SqlParameter[] sqlParms
    )
    {
      return execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(
        conn
      , queryText
      , transaction
      , default // commandTimeout
      , default // cancellationToken
      , sqlParms
      );
    }

    /// <summary>
    /// Async nine values with a timeout only; no cancellation is possible.
    /// </summary>
    public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>
    (
      this SqlConnection conn
    , string queryText
    , int commandTimeout
    , params SqlParameter[] sqlParms
    )
    {
      return execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(
        conn
      , queryText
      , default // transaction
      , commandTimeout
      , default // cancellationToken
      , sqlParms
      );
    }

    /// <summary>
    /// Async nine values with a transaction and a timeout; the token defaults to
    /// CancellationToken.None.
    /// </summary>
    public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>
    (
      this SqlConnection conn
    , string queryText
    , SqlTransaction transaction
    , int commandTimeout
    , params SqlParameter[] sqlParms
    )
    {
      return execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(
        conn
      , queryText
      , transaction
      , commandTimeout
      , default // cancellationToken
      , sqlParms
      );
    }

    /// <summary>
    /// Async nine values with a timeout and a token; no transaction is attached.
    /// </summary>
    public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>
    (
      this SqlConnection conn
    , string queryText
    , int commandTimeout
    , CancellationToken cancellationToken
    , params SqlParameter[] sqlParms
    )
    {
      return execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(
        conn
      , queryText
      , default // transaction
      , commandTimeout
      , cancellationToken
      , sqlParms
      );
    }

    /// <summary>
    /// Full async nine-value form. It forwards every argument as given, including a possibly null
    /// transaction.
    /// </summary>
    public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>
    (
      this SqlConnection conn
    , string queryText
    , SqlTransaction transaction
    , int commandTimeout
    , CancellationToken cancellationToken
    , params SqlParameter[] sqlParms
    )
    {
      return execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(
        conn
      , queryText
      , transaction
      , commandTimeout
      , cancellationToken
      , sqlParms
      );
    }

    /// <summary>
    /// Ten values: Rest is ValueTuple&lt;T8, T9, TA&gt;, so r.Item9 reads r.Rest.Item2 and r.Item10
    /// reads r.Rest.Item3. No transaction and no timeout here.
    /// </summary>
    public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>> ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
    (
      this SqlConnection conn
    , string queryText
    , params SqlParameter[] sqlParms
    )
    {
      return execVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(
        conn
      , queryText
      , default // transaction
      , default // commandTimeout
      , sqlParms
      );
    }

    /// <summary>
    /// Ten values inside the caller's transaction, with the timeout left as null.
    /// </summary>
    public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>> ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
    (
      this SqlConnection conn
    , string queryText
    , SqlTransaction transaction
    , params SqlParameter[] sqlParms
    )
    {
      return execVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(
        conn
      , queryText
      , transaction
      , default // commandTimeout
      , sqlParms
      );
    }

    /// <summary>
    /// Ten values with an explicit timeout. The int always arrives at the helper as a non-null
    /// int?.
    /// </summary>
    public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>> ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
    (
      this SqlConnection conn
    , string queryText
    , int commandTimeout
    , params SqlParameter[] sqlParms
    )
    {
      return execVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(
        conn
      , queryText
      , default // transaction
      , commandTimeout
      , sqlParms
      );
    }

    /// <summary>
    /// Ten values with transaction and timeout; the synchronous ten-value overloads differ only in
    /// which of these two are defaulted.
    /// </summary>
    public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>> ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
    (
      this SqlConnection conn
    , string queryText
    , SqlTransaction transaction
    , int commandTimeout
    , params SqlParameter[] sqlParms
    )
    {
      return execVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(
        conn
      , queryText
      , transaction
      , commandTimeout
      , sqlParms
      );
    }

    /// <summary>
    /// Async ten values with every option defaulted.
    /// </summary>
    public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
    (
      this SqlConnection conn
    , string queryText
    , params SqlParameter[] sqlParms
    )
    {
      return execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(
        conn
      , queryText
      , default // transaction
      , default // commandTimeout
      , default // cancellationToken
      , sqlParms
      );
    }

    /// <summary>
    /// Async ten values with a token only; the token reaches the command-level ExecVTupleAsync
    /// unchanged.
    /// </summary>
    public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
    (
      this SqlConnection conn
    , string queryText
    , CancellationToken cancellationToken
    , params SqlParameter[] sqlParms
    )
    {
      return execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(
        conn
      , queryText
      , default // transaction
      , default // commandTimeout
      , cancellationToken
      , sqlParms
      );
    }

    /// <summary>
    /// Async ten values in a transaction that the caller still owns and must end after awaiting.
    /// </summary>
    public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
    (
      this SqlConnection conn
    , string queryText
    , SqlTransaction transaction
    , params SqlParameter[] sqlParms
    )
    {
      return execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(
        conn
      , queryText
      , transaction
      , default // commandTimeout
      , default // cancellationToken
      , sqlParms
      );
    }

    /// <summary>
    /// Async ten values with a timeout only.
    /// </summary>
    public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
    (
      this SqlConnection conn
    , string queryText
    , int commandTimeout
    , params SqlParameter[] sqlParms
    )
    {
      return execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(
        conn
      , queryText
      , default // transaction
      , commandTimeout
      , default // cancellationToken
      , sqlParms
      );
    }

    /// <summary>
    /// Async ten values with a transaction and a timeout, but no cancellation.
    /// </summary>
    public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
    (
      this SqlConnection conn
    , string queryText
    , SqlTransaction transaction
    , int commandTimeout
    , params SqlParameter[] sqlParms
    )
    {
      return execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(
        conn
      , queryText
      , transaction
      , commandTimeout
      , default // cancellationToken
      , sqlParms
      );
    }

    /// <summary>
    /// Async ten values with a timeout and a token, without a transaction.
    /// </summary>
    public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
    (
      this SqlConnection conn
    , string queryText
    , int commandTimeout
    , CancellationToken cancellationToken
    , params SqlParameter[] sqlParms
    )
    {
      return execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(
        conn
      , queryText
      , default // transaction
      , commandTimeout
      , cancellationToken
      , sqlParms
      );
    }

    /// <summary>
    /// Full async ten-value form; it forwards all five arguments unchanged.
    /// </summary>
    public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
    (
      this SqlConnection conn
    , string queryText
    , SqlTransaction transaction
    , int commandTimeout
    , CancellationToken cancellationToken
    , params SqlParameter[] sqlParms
    )
    {
      return execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(
        conn
      , queryText
      , transaction
      , commandTimeout
      , cancellationToken
      , sqlParms
      );
    }

    /// <summary>
    /// Shared synchronous path for two values; the other execVTuple helpers below repeat it with
    /// more type parameters. The using block disposes the command on both return and exception, but
    /// conn is left open and owned by the caller.
    /// </summary>
    static ValueTuple<T1, T2> execVTuple<T1, T2>
    (
      this SqlConnection conn
    , string queryText
    , SqlTransaction transaction
    , int? commandTimeout
    , params SqlParameter[] sqlParms
    )
    {
      // createCommand gets the nullable timeout, so it can tell an omitted timeout (null) from an
      // explicit one.
      using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
      {
        // The transaction is set before execution because SqlClient checks it when the command
        // runs. A null value leaves the command outside any transaction.
        cmd.Transaction = transaction;
        // The result set is read by the command-level ExecVTuple. Returning inside using disposes
        // cmd only after that call has built the tuple.
        return cmd.ExecVTuple<T1, T2>();
      }
    }

    /// <summary>
    /// Async path for two values. The method is async so that the using block lasts until the
    /// awaited read completes.
    /// </summary>
    static async Task<ValueTuple<T1, T2>> execVTupleAsync<T1, T2>
    (
      this SqlConnection conn
    , string queryText
    , SqlTransaction transaction
    , int? commandTimeout
    , CancellationToken cancellationToken
    , params SqlParameter[] sqlParms
    )
    {
      // The command is created synchronously, before the first await, so any failure here still
      // ends up in the returned Task.
      using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
      {
        cmd.Transaction = transaction;
        // Awaiting inside using matters: if the Task were returned directly, cmd would be disposed
        // while the query was still running.
        return await cmd.ExecVTupleAsync<T1, T2>(cancellationToken);
      }
    }

    /// <summary>
    /// Three-value synchronous helper: create the command, attach the transaction, read, then
    /// dispose.
    /// </summary>
    static ValueTuple<T1, T2, T3> execVTuple<T1, T2, T3>
    (
      this SqlConnection conn
    , string queryText
    , SqlTransaction transaction
    , int? commandTimeout
    , params SqlParameter[] sqlParms
    )
    {
      using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
      {
        // Same order as the two-value helper; the transaction must be on the command before
        // ExecVTuple runs it.
        cmd.Transaction = transaction;
        return cmd.ExecVTuple<T1, T2, T3>();
      }
    }

    /// <summary>
    /// Three-value async helper; the await keeps the command alive until the tuple is read.
    /// </summary>
    static async Task<ValueTuple<T1, T2, T3>> execVTupleAsync<T1, T2, T3>
    (
      this SqlConnection conn
    , string queryText
    , SqlTransaction transaction
    , int? commandTimeout
    , CancellationToken cancellationToken
    , params SqlParameter[] sqlParms
    )
    {
      using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
      {
        cmd.Transaction = transaction;
        // The caller's token goes to the command-level call unchanged; default means
        // CancellationToken.None.
        return await cmd.ExecVTupleAsync<T1, T2, T3>(cancellationToken);
      }
    }

    /// <summary>
    /// Four-value synchronous helper, following the same steps.
    /// </summary>
    static ValueTuple<T1, T2, T3, T4> execVTuple<T1, T2, T3, T4>
    (
      this SqlConnection conn
    , string queryText
    , SqlTransaction transaction
    , int? commandTimeout
    , params SqlParameter[] sqlParms
    )
    {
      using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
      {
        cmd.Transaction = transaction;
        // The tuple comes back by value, so nothing in it depends on cmd after disposal.
        return cmd.ExecVTuple<T1, T2, T3, T4>();
      }
    }

    /// <summary>
    /// Four-value async helper; the command is disposed after the awaited read, including when it
    /// throws or is cancelled.
    /// </summary>
    static async Task<ValueTuple<T1, T2, T3, T4>> execVTupleAsync<T1, T2, T3, T4>
    (
      this SqlConnection conn
    , string queryText
    , SqlTransaction transaction
    , int? commandTimeout
    , CancellationToken cancellationToken
    , params SqlParameter[] sqlParms
    )
    {
      using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
      {
        cmd.Transaction = transaction;
        return await cmd.ExecVTupleAsync<T1, T2, T3, T4>(cancellationToken);
      }
    }

    /// <summary>
    /// Five-value synchronous helper.
    /// </summary>
    static ValueTuple<T1, T2, T3, T4, T5> execVTuple<T1, T2, T3, T4, T5>
    (
      this SqlConnection conn
    , string queryText
    , SqlTransaction transaction
    , int? commandTimeout
    , params SqlParameter[] sqlParms
    )
    {
      using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
      {
        cmd.Transaction = transaction;
        return cmd.ExecVTuple<T1, T2, T3, T4, T5>();
      }
    }

    /// <summary>
    /// Five-value async helper; the await inside using keeps the command alive for the whole read.
    /// </summary>
    static async Task<ValueTuple<T1, T2, T3, T4, T5>> execVTupleAsync<T1, T2, T3, T4, T5>
    (
      this SqlConnection conn
    , string queryText
    , SqlTransaction transaction
    , int? commandTimeout
    , CancellationToken cancellationToken
    , params SqlParameter[] sqlParms
    )
    {
      using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
      {
        cmd.Transaction = transaction;
        return await cmd.ExecVTupleAsync<T1, T2, T3, T4, T5>(cancellationToken);
      }
    }

    /// <summary>
    /// Six-value synchronous helper.
    /// </summary>
    static ValueTuple<T1, T2, T3, T4, T5, T6> execVTuple<T1, T2, T3, T4, T5, T6>
    (
      this SqlConnection conn
    , string queryText
    , SqlTransaction transaction
    , int? commandTimeout
    , params SqlParameter[] sqlParms
    )
    {
      using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
      {
        cmd.Transaction = transaction;
        return cmd.ExecVTuple<T1, T2, T3, T4, T5, T6>();
      }
    }

    /// <summary>
    /// Six-value async helper.
    /// </summary>
    static async Task<ValueTuple<T1, T2, T3, T4, T5, T6>> execVTupleAsync<T1, T2, T3, T4, T5, T6>
    (
      this SqlConnection conn
    , string queryText
    , SqlTransaction transaction
    , int? commandTimeout
    , CancellationToken cancellationToken
    , params SqlParameter[] sqlParms
    )
    {
      using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
      {
        cmd.Transaction = transaction;
        return await cmd.ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
      }
    }

    /// <summary>
    /// Seven-value synchronous helper. This is the largest arity whose ValueTuple needs no nested
    /// Rest.
    /// </summary>
    static ValueTuple<T1, T2, T3, T4, T5, T6, T7> execVTuple<T1, T2, T3, T4, T5, T6, T7>
    (
      this SqlConnection conn
    , string queryText
    , SqlTransaction transaction
    , int? commandTimeout
    , params SqlParameter[] sqlParms
    )
    {
      using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
      {
        cmd.Transaction = transaction;
        return cmd.ExecVTuple<T1, T2, T3, T4, T5, T6, T7>();
      }
    }

    /// <summary>
    /// Seven-value async helper.
    /// </summary>
    static async Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7>> execVTupleAsync<T1, T2, T3, T4, T5, T6, T7>
    (
      this SqlConnection conn
    , string queryText
    , SqlTransaction transaction
    , int? commandTimeout
    , CancellationToken cancellationToken
    , params SqlParameter[] sqlParms
    )
    {
      using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
      {
        cmd.Transaction = transaction;
        return await cmd.ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
      }
    }

    /// <summary>
    /// Eight-value synchronous helper, used by the public eight-value overloads above. The result
    /// nests T8 in Rest as ValueTuple&lt;T8&gt;.
    /// </summary>
    static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>> execVTuple<T1, T2, T3, T4, T5, T6, T7, T8>
    (
      this SqlConnection conn
    , string queryText
    , SqlTransaction transaction
    , int? commandTimeout
    , params SqlParameter[] sqlParms
    )
    {
      using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
      {
        cmd.Transaction = transaction;
        // The command-level ExecVTuple builds the nested tuple itself; this helper only passes the
        // result through.
        return cmd.ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8>();
      }
    }

    /// <summary>
    /// Eight-value async helper behind every public ExecVTupleAsync eight-value overload.
    /// </summary>
    static async Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>
    (
      this SqlConnection conn
    , string queryText
    , SqlTransaction transaction
    , int? commandTimeout
    , CancellationToken cancellationToken
    , params SqlParameter[] sqlParms
    )
    {
      using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
      {
        cmd.Transaction = transaction;
        // Await, then dispose: the nested eight-value tuple is complete before cmd leaves the
        // using block.
        return await cmd.ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
      }
    }
  }
}
