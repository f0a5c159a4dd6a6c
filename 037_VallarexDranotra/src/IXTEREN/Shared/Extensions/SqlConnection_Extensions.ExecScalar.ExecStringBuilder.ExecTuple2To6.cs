/*
 * Adds extension methods on SqlConnection that run a query with parameters and return one scalar
 * value, a StringBuilder, or a Tuple of two to six typed values. Every public overload only
 * forwards: it fills in what the caller omitted (null transaction, null timeout,
 * CancellationToken.None) and calls one private worker for its result kind. Each scalar and
 * StringBuilder worker builds a SqlCommand through createCommand, sets the transaction where the
 * kind supports one, and runs it through the SqlCommand extension of the same name. The command is
 * disposed once that call has finished. The tuple overloads forward to execTuple and
 * execTupleAsync in the same way.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Vallarex.Dranotra.IXTEREN.Shared.Extensions
{
  /// <summary>
  /// Extension methods for System.Data.SqlClient.SqlConnection class.
  /// </summary>
  public static partial class SqlConnection_Extensions
  {
    #region ExecScalar          (execScalar)

    #region ExecScalarAsync     (execScalarAsync)

    #region object              (returns first value)

    /// <summary>
    /// This is the only untyped scalar entry point here, and it requires both a timeout and a
    /// token. The int widens to int? for the worker, so an explicit timeout always reaches
    /// createCommand on this path.
    /// </summary>
    public static Task<object> ExecScalarAsync(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      // The Task from the worker is returned directly without awaiting. That is safe here because
      // the worker itself awaits inside its using block before the command is disposed.
      return conn.execScalarAsync(queryText, commandTimeout, cancellationToken, sqlParms);
    }

    #endregion

    #region object<T>              (returns first value)

    /// <summary>
    /// The typed scalar overloads differ only in which of timeout and token they accept. A missing
    /// timeout becomes null and a missing token becomes CancellationToken.None, which can never be
    /// cancelled. None of them accepts a transaction, and the scalar workers assign none to the
    /// command.
    /// </summary>
    public static Task<T> ExecScalarAsync<T>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
    {
      return conn.execScalarAsync<T>(queryText, null, CancellationToken.None, sqlParms);
    }

    /// <summary>
    /// Token-only form: the timeout is passed as null, so createCommand receives no explicit value
    /// for it.
    /// </summary>
    public static Task<T> ExecScalarAsync<T>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      return conn.execScalarAsync<T>(queryText, null, cancellationToken, sqlParms);
    }

    /// <summary>
    /// The second parameter is an int, and SqlParameter has no conversion from int. A call such as
    /// ExecScalarAsync&lt;int&gt;("select 1", 30) therefore binds 30 to commandTimeout and leaves
    /// sqlParms empty.
    /// </summary>
    public static Task<T> ExecScalarAsync<T>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return conn.execScalarAsync<T>(queryText, commandTimeout, CancellationToken.None, sqlParms);
    }

    /// <summary>
    /// This full form reaches the same worker as the three shorter ones, with nothing defaulted.
    /// </summary>
    public static Task<T> ExecScalarAsync<T>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      return conn.execScalarAsync<T>(queryText, commandTimeout, cancellationToken, sqlParms);
    }

    #endregion

    /// <summary>
    /// Synchronous untyped worker. The value is read inside the using block, so the command is
    /// disposed only after ExecScalar has returned. The connection itself is not disposed and stays
    /// with the caller.
    /// </summary>
    private static object execScalar(this SqlConnection conn, string queryText, int? commandTimeout, params SqlParameter[] sqlParms)
    {
      using (SqlCommand cmd = conn.createCommand(queryText, commandTimeout, sqlParms))
        return cmd.ExecScalar();
    }

    /// <summary>
    /// The await stays inside the using block so the command is disposed only after the query
    /// completes. Returning the inner task without awaiting would let the using block dispose the
    /// command while the query could still be running.
    /// </summary>
    private static async Task<object> execScalarAsync(this SqlConnection conn, string queryText, int? commandTimeout, CancellationToken cancellationToken , params SqlParameter[] sqlParms)
    {
      using (SqlCommand cmd = conn.createCommand(queryText, commandTimeout, sqlParms))
        return await cmd.ExecScalarAsync(cancellationToken);
    }

    /// <summary>
    /// Typed synchronous worker. Turning the raw first value into T is left entirely to the
    /// SqlCommand ExecScalar&lt;T&gt; extension.
    /// </summary>
    private static T execScalar<T>(this SqlConnection conn, string queryText, int? commandTimeout, params SqlParameter[] sqlParms)
    {
      using (SqlCommand cmd = conn.createCommand(queryText, commandTimeout, sqlParms))
        return cmd.ExecScalar<T>();
    }

    /// <summary>
    /// Typed async worker. The cancellation token goes to the SqlCommand extension; createCommand
    /// never sees it.
    /// </summary>
    private static async Task<T> execScalarAsync<T>(this SqlConnection conn, string queryText, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      // Awaited for the same reason as the untyped async worker: the command must outlive the
      // running query.
      using (SqlCommand cmd = conn.createCommand(queryText, commandTimeout, sqlParms))
        return await cmd.ExecScalarAsync<T>(cancellationToken);
    }

    #endregion

    #endregion

    #region ExecStringBuilder   (execStringBuilder)

    #region object StringBuilder

    /// <summary>
    /// The synchronous StringBuilder overloads cover each combination of optional transaction and
    /// timeout. All four reach execStringBuilder, with an omitted transaction or timeout passed as
    /// null.
    /// </summary>
    public static StringBuilder ExecStringBuilder(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
    {
      return conn.execStringBuilder(queryText, null, null, sqlParms);
    }

    /// <summary>
    /// Use this form when the connection has an open local transaction. SqlClient refuses to run a
    /// command whose Transaction does not match the connection's pending transaction.
    /// </summary>
    public static StringBuilder ExecStringBuilder(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
    {
      return conn.execStringBuilder(queryText, transaction, null, sqlParms);
    }

    /// <summary>
    /// An int in second place binds to commandTimeout rather than to sqlParms, as with the scalar
    /// overloads.
    /// </summary>
    public static StringBuilder ExecStringBuilder(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return conn.execStringBuilder(queryText, null, commandTimeout, sqlParms);
    }

    /// <summary>
    /// This is the only synchronous StringBuilder form that sets both transaction and timeout.
    /// </summary>
    public static StringBuilder ExecStringBuilder(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return conn.execStringBuilder(queryText, transaction, commandTimeout, sqlParms);
    }

    #endregion

    #region object StringBuilderAsync

    /// <summary>
    /// The async StringBuilder overloads add an optional CancellationToken. When omitted it becomes
    /// CancellationToken.None, and the query then cannot be cancelled from this call.
    /// </summary>
    public static Task<StringBuilder> ExecStringBuilderAsync(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
    {
      return conn.execStringBuilderAsync(queryText, null, null, CancellationToken.None, sqlParms);
    }

    /// <summary>
    /// Token only: both the transaction and the timeout are passed on as null.
    /// </summary>
    public static Task<StringBuilder> ExecStringBuilderAsync(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      return conn.execStringBuilderAsync(queryText, null, null, cancellationToken, sqlParms);
    }

    /// <summary>
    /// Transaction without a token: the query runs inside the caller's transaction and cannot be
    /// cancelled.
    /// </summary>
    public static Task<StringBuilder> ExecStringBuilderAsync(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
    {
      return conn.execStringBuilderAsync(queryText, transaction, null, CancellationToken.None, sqlParms);
    }

    /// <summary>
    /// Timeout without a token. For example, ExecStringBuilderAsync(q, 60) passes 60 as int? and
    /// CancellationToken.None.
    /// </summary>
    public static Task<StringBuilder> ExecStringBuilderAsync(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return conn.execStringBuilderAsync(queryText, null, commandTimeout, CancellationToken.None, sqlParms);
    }

    /// <summary>
    /// Transaction and timeout, no token.
    /// </summary>
    public static Task<StringBuilder> ExecStringBuilderAsync(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return conn.execStringBuilderAsync(queryText, transaction, commandTimeout, CancellationToken.None, sqlParms);
    }

    /// <summary>
    /// Timeout and token, with no transaction.
    /// </summary>
    public static Task<StringBuilder> ExecStringBuilderAsync(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      return conn.execStringBuilderAsync(queryText, null, commandTimeout, cancellationToken, sqlParms);
    }

    /// <summary>
    /// Full form; every other async StringBuilder overload ends up in the same worker with some of
    /// these defaulted.
    /// </summary>
    public static Task<StringBuilder> ExecStringBuilderAsync(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      return conn.execStringBuilderAsync(queryText, transaction, commandTimeout, cancellationToken, sqlParms);
    }

    #endregion

    /// <summary>
    /// Shared synchronous StringBuilder worker. Building the text from the results is left to the
    /// SqlCommand ExecStringBuilder extension.
    /// </summary>
    private static StringBuilder execStringBuilder(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
    {
      using (SqlCommand cmd = conn.createCommand(queryText, commandTimeout, sqlParms))
      {
        // The transaction is assigned after createCommand and before execution, so it is in place
        // when the query runs. A null from the overloads without a transaction leaves the command
        // with none.
        cmd.Transaction = transaction;
        // The result is returned from inside the using block; the command is disposed after
        // ExecStringBuilder has returned.
        return cmd.ExecStringBuilder();
      }
    }

    /// <summary>
    /// Async counterpart of execStringBuilder. The token is handed to the SqlCommand extension, not
    /// to createCommand.
    /// </summary>
    private static async Task<StringBuilder> execStringBuilderAsync(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      using (SqlCommand cmd = conn.createCommand(queryText, commandTimeout, sqlParms))
      {
        // As in the synchronous worker, the transaction must be set before the query starts;
        // setting it after the await would be too late.
        cmd.Transaction = transaction;
        // The await keeps the command alive until the StringBuilder is complete; only then does
        // the using block dispose it.
        return await cmd.ExecStringBuilderAsync(cancellationToken);
      }
    }

    #endregion

    #region ExecTuple           (execTuple)

    #region object Tuple<T1, T2>

    /// <summary>
    /// The two-value tuple overloads mirror the StringBuilder set, with transaction and timeout
    /// optional and forwarded as null when absent. Reading the results into T1 and T2 is done by
    /// execTuple.
    /// </summary>
    public static Tuple<T1, T2> ExecTuple<T1, T2>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
    {
      return conn.execTuple<T1, T2>(queryText, null, null, sqlParms);
    }

    /// <summary>
    /// Pass the connection's open transaction here so the command takes part in it.
    /// </summary>
    public static Tuple<T1, T2> ExecTuple<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
    {
      return conn.execTuple<T1, T2>(queryText, transaction, null, sqlParms);
    }

    /// <summary>
    /// An int in second place is taken as commandTimeout, not as a parameter.
    /// </summary>
    public static Tuple<T1, T2> ExecTuple<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return conn.execTuple<T1, T2>(queryText, null, commandTimeout, sqlParms);
    }

    /// <summary>
    /// Both transaction and timeout supplied; nothing is defaulted.
    /// </summary>
    public static Tuple<T1, T2> ExecTuple<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return conn.execTuple<T1, T2>(queryText, transaction, commandTimeout, sqlParms);
    }

    #endregion

    #region object Tuple<T1, T2>Async

    /// <summary>
    /// The async two-value overloads add an optional CancellationToken, which defaults to
    /// CancellationToken.None. All seven forward to execTupleAsync&lt;T1, T2&gt;.
    /// </summary>
    public static Task<Tuple<T1, T2>> ExecTupleAsync<T1, T2>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
    {
      return conn.execTupleAsync<T1, T2>(queryText, null, null, CancellationToken.None, sqlParms);
    }

    /// <summary>
    /// Token only: the transaction and timeout go on as null.
    /// </summary>
    public static Task<Tuple<T1, T2>> ExecTupleAsync<T1, T2>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      return conn.execTupleAsync<T1, T2>(queryText, null, null, cancellationToken, sqlParms);
    }

    /// <summary>
    /// Transaction without a token; the query cannot be cancelled from this call.
    /// </summary>
    public static Task<Tuple<T1, T2>> ExecTupleAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
    {
      return conn.execTupleAsync<T1, T2>(queryText, transaction, null, CancellationToken.None, sqlParms);
    }

    /// <summary>
    /// Timeout without a token or transaction.
    /// </summary>
    public static Task<Tuple<T1, T2>> ExecTupleAsync<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return conn.execTupleAsync<T1, T2>(queryText, null, commandTimeout, CancellationToken.None, sqlParms);
    }

    /// <summary>
    /// Transaction and timeout, with CancellationToken.None for the token.
    /// </summary>
    public static Task<Tuple<T1, T2>> ExecTupleAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return conn.execTupleAsync<T1, T2>(queryText, transaction, commandTimeout, CancellationToken.None, sqlParms);
    }

    /// <summary>
    /// Timeout and token, without a transaction.
    /// </summary>
    public static Task<Tuple<T1, T2>> ExecTupleAsync<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      return conn.execTupleAsync<T1, T2>(queryText, null, commandTimeout, cancellationToken, sqlParms);
    }

    /// <summary>
    /// Full form; nothing is defaulted.
    /// </summary>
    public static Task<Tuple<T1, T2>> ExecTupleAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      return conn.execTupleAsync<T1, T2>(queryText, transaction, commandTimeout, cancellationToken, sqlParms);
    }

    #endregion

    #region object Tuple<T1, T2, T3>

    /// <summary>
    /// The three-value overloads follow the two-value pattern, changing only the type arguments
    /// handed to execTuple.
    /// </summary>
    public static Tuple<T1, T2, T3> ExecTuple<T1, T2, T3>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
    {
      return conn.execTuple<T1, T2, T3>(queryText, null, null, sqlParms);
    }

    /// <summary>
    /// Transaction only; the timeout goes on as null.
    /// </summary>
    public static Tuple<T1, T2, T3> ExecTuple<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
    {
      return conn.execTuple<T1, T2, T3>(queryText, transaction, null, sqlParms);
    }

    /// <summary>
    /// Timeout only; the transaction goes on as null.
    /// </summary>
    public static Tuple<T1, T2, T3> ExecTuple<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return conn.execTuple<T1, T2, T3>(queryText, null, commandTimeout, sqlParms);
    }

    /// <summary>
    /// Transaction and timeout together.
    /// </summary>
    public static Tuple<T1, T2, T3> ExecTuple<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return conn.execTuple<T1, T2, T3>(queryText, transaction, commandTimeout, sqlParms);
    }

    #endregion

    #region object Tuple<T1, T2, T3>Async

    /// <summary>
    /// The async three-value overloads default a missing token to CancellationToken.None and a
    /// missing transaction or timeout to null.
    /// </summary>
    public static Task<Tuple<T1, T2, T3>> ExecTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
    {
      return conn.execTupleAsync<T1, T2, T3>(queryText, null, null, CancellationToken.None, sqlParms);
    }

    /// <summary>
    /// Token only.
    /// </summary>
    public static Task<Tuple<T1, T2, T3>> ExecTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      return conn.execTupleAsync<T1, T2, T3>(queryText, null, null, cancellationToken, sqlParms);
    }

    /// <summary>
    /// Transaction only, with no token.
    /// </summary>
    public static Task<Tuple<T1, T2, T3>> ExecTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
    {
      return conn.execTupleAsync<T1, T2, T3>(queryText, transaction, null, CancellationToken.None, sqlParms);
    }

    /// <summary>
    /// Timeout only, with no token.
    /// </summary>
    public static Task<Tuple<T1, T2, T3>> ExecTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return conn.execTupleAsync<T1, T2, T3>(queryText, null, commandTimeout, CancellationToken.None, sqlParms);
    }

    /// <summary>
    /// Transaction and timeout, with no token.
    /// </summary>
    public static Task<Tuple<T1, T2, T3>> ExecTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return conn.execTupleAsync<T1, T2, T3>(queryText, transaction, commandTimeout, CancellationToken.None, sqlParms);
    }

    /// <summary>
    /// Timeout and token, with no transaction.
    /// </summary>
    public static Task<Tuple<T1, T2, T3>> ExecTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      return conn.execTupleAsync<T1, T2, T3>(queryText, null, commandTimeout, cancellationToken, sqlParms);
    }

    /// <summary>
    /// Full form for three values.
    /// </summary>
    public static Task<Tuple<T1, T2, T3>> ExecTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      return conn.execTupleAsync<T1, T2, T3>(queryText, transaction, commandTimeout, cancellationToken, sqlParms);
    }

    #endregion

    #region object Tuple<T1, T2, T3, T4>

    /// <summary>
    /// The four-value synchronous overloads follow the same pattern and forward to execTuple&lt;T1,
    /// T2, T3, T4&gt;.
    /// </summary>
    public static Tuple<T1, T2, T3, T4> ExecTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
    {
      return conn.execTuple<T1, T2, T3, T4>(queryText, null, null, sqlParms);
    }

    /// <summary>
    /// Transaction only.
    /// </summary>
    public static Tuple<T1, T2, T3, T4> ExecTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
    {
      return conn.execTuple<T1, T2, T3, T4>(queryText, transaction, null, sqlParms);
    }

    /// <summary>
    /// Timeout only; an int in second place binds here.
    /// </summary>
    public static Tuple<T1, T2, T3, T4> ExecTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return conn.execTuple<T1, T2, T3, T4>(queryText, null, commandTimeout, sqlParms);
    }

    /// <summary>
    /// Transaction and timeout.
    /// </summary>
    public static Tuple<T1, T2, T3, T4> ExecTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return conn.execTuple<T1, T2, T3, T4>(queryText, transaction, commandTimeout, sqlParms);
    }

    #endregion

    #region object Tuple<T1, T2, T3, T4>Async

    /// <summary>
    /// The async four-value overloads default the token to CancellationToken.None when it is
    /// omitted.
    /// </summary>
    public static Task<Tuple<T1, T2, T3, T4>> ExecTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
    {
      return conn.execTupleAsync<T1, T2, T3, T4>(queryText, null, null, CancellationToken.None, sqlParms);
    }

    /// <summary>
    /// Token only; transaction and timeout go on as null.
    /// </summary>
    public static Task<Tuple<T1, T2, T3, T4>> ExecTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      return conn.execTupleAsync<T1, T2, T3, T4>(queryText, null, null, cancellationToken, sqlParms);
    }

    /// <summary>
    /// Transaction only.
    /// </summary>
    public static Task<Tuple<T1, T2, T3, T4>> ExecTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
    {
      return conn.execTupleAsync<T1, T2, T3, T4>(queryText, transaction, null, CancellationToken.None, sqlParms);
    }

    /// <summary>
    /// Timeout only.
    /// </summary>
    public static Task<Tuple<T1, T2, T3, T4>> ExecTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return conn.execTupleAsync<T1, T2, T3, T4>(queryText, null, commandTimeout, CancellationToken.None, sqlParms);
    }

    /// <summary>
    /// Transaction and timeout, with no token.
    /// </summary>
    public static Task<Tuple<T1, T2, T3, T4>> ExecTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return conn.execTupleAsync<T1, T2, T3, T4>(queryText, transaction, commandTimeout, CancellationToken.None, sqlParms);
    }

    /// <summary>
    /// Timeout and token, with no transaction.
    /// </summary>
    public static Task<Tuple<T1, T2, T3, T4>> ExecTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      return conn.execTupleAsync<T1, T2, T3, T4>(queryText, null, commandTimeout, cancellationToken, sqlParms);
    }

    /// <summary>
    /// Full form for four values.
    /// </summary>
    public static Task<Tuple<T1, T2, T3, T4>> ExecTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      return conn.execTupleAsync<T1, T2, T3, T4>(queryText, transaction, commandTimeout, cancellationToken, sqlParms);
    }

    #endregion

    #region object Tuple<T1, T2, T3, T4, T5>

    /// <summary>
    /// The five-value synchronous overloads follow the same pattern and forward to execTuple&lt;T1,
    /// T2, T3, T4, T5&gt;.
    /// </summary>
    public static Tuple<T1, T2, T3, T4, T5> ExecTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
    {
      return conn.execTuple<T1, T2, T3, T4, T5>(queryText, null, null, sqlParms);
    }

    /// <summary>
    /// Transaction only.
    /// </summary>
    public static Tuple<T1, T2, T3, T4, T5> ExecTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
    {
      return conn.execTuple<T1, T2, T3, T4, T5>(queryText, transaction, null, sqlParms);
    }

    /// <summary>
    /// Timeout only.
    /// </summary>
    public static Tuple<T1, T2, T3, T4, T5> ExecTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return conn.execTuple<T1, T2, T3, T4, T5>(queryText, null, commandTimeout, sqlParms);
    }

    /// <summary>
    /// Transaction and timeout.
    /// </summary>
    public static Tuple<T1, T2, T3, T4, T5> ExecTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return conn.execTuple<T1, T2, T3, T4, T5>(queryText, transaction, commandTimeout, sqlParms);
    }

    #endregion

    #region object Tuple<T1, T2, T3, T4, T5> Async

    /// <summary>
    /// The async five-value overloads have the same seven argument combinations as the smaller
    /// tuples.
    /// </summary>
    public static Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
    {
      return conn.execTupleAsync<T1, T2, T3, T4, T5>(queryText, null, null, CancellationToken.None, sqlParms);
    }

    /// <summary>
    /// Token only.
    /// </summary>
    public static Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      return conn.execTupleAsync<T1, T2, T3, T4, T5>(queryText, null, null, cancellationToken, sqlParms);
    }

    /// <summary>
    /// Transaction only, with no token.
    /// </summary>
    public static Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
    {
      return conn.execTupleAsync<T1, T2, T3, T4, T5>(queryText, transaction, null, CancellationToken.None, sqlParms);
    }

    /// <summary>
    /// Timeout only, with no token.
    /// </summary>
    public static Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return conn.execTupleAsync<T1, T2, T3, T4, T5>(queryText, null, commandTimeout, CancellationToken.None, sqlParms);
    }

    /// <summary>
    /// Transaction and timeout, with no token.
    /// </summary>
    public static Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return conn.execTupleAsync<T1, T2, T3, T4, T5>(queryText, transaction, commandTimeout, CancellationToken.None, sqlParms);
    }

    /// <summary>
    /// Timeout and token, with no transaction.
    /// </summary>
    public static Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      return conn.execTupleAsync<T1, T2, T3, T4, T5>(queryText, null, commandTimeout, cancellationToken, sqlParms);
    }

    /// <summary>
    /// Full form for five values.
    /// </summary>
    public static Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      return conn.execTupleAsync<T1, T2, T3, T4, T5>(queryText, transaction, commandTimeout, cancellationToken, sqlParms);
    }

    #endregion

    #region object Tuple<T1, T2, T3, T4, T5, T6>

    /// <summary>
    /// Six values is the largest tuple offered here, and only as synchronous forms: plain,
    /// transaction-only and timeout-only. Each forwards to execTuple&lt;T1, T2, T3, T4, T5, T6&gt;
    /// with null for whatever it omits.
    /// </summary>
    public static Tuple<T1, T2, T3, T4, T5, T6> ExecTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
    {
      return conn.execTuple<T1, T2, T3, T4, T5, T6>(queryText, null, null, sqlParms);
    }

    /// <summary>
    /// Transaction only; the timeout goes on as null.
    /// </summary>
    public static Tuple<T1, T2, T3, T4, T5, T6> ExecTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
    {
      return conn.execTuple<T1, T2, T3, T4, T5, T6>(queryText, transaction, null, sqlParms);
    }

    /// <summary>
    /// Timeout only; the transaction goes on as null.
    /// </summary>
    public static Tuple<T1, T2, T3, T4, T5, T6> ExecTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return conn.execTuple<T1, T2, T3, T4, T5, T6>(queryText, null, commandTimeout, sqlParms);
    }

    #endregion

    #endregion
  }
}
