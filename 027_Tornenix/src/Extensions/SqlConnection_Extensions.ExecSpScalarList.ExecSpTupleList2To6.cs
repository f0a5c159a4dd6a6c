/*
 * Provides extension methods on SqlConnection that take a procedure name, an optional transaction,
 * an optional command timeout, an optional cancellation token and any number of SqlParameter
 * values, and return the rows as List<T> or as List of System.Tuple with two to six items. Every
 * public overload is a one-line forwarder that fills the arguments it does not take with null for
 * the transaction, null for the timeout and default for the token. It then calls one private
 * helper per shape and sync/async flavour. The scalar helpers build a command with
 * createSpCommand, attach the transaction and hand reading to a SqlCommand extension of the same
 * name. The tuple helpers are called the same way.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace Tornenix.Extensions {
  public static partial class SqlConnection_Extensions {

    #region ExecSpScalarList
    /// <summary>
    /// Passes null for both the transaction and the timeout. For example
    /// ExecSpScalarList&lt;int&gt;(conn, "p", a, b) becomes execSpScalarList&lt;int&gt;(conn, "p",
    /// null, null, [a, b]). With no parameters given, the params array is empty rather than null.
    /// </summary>
    public static List<T> ExecSpScalarList<T>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) => conn.execSpScalarList<T>(procedure, null, null, sqlParms);
    /// <summary>
    /// The int timeout converts implicitly to int? on the way down, so any value the caller passes,
    /// including 0, reaches createSpCommand as a non-null value. Only the overload above leaves it
    /// null.
    /// </summary>
    public static List<T> ExecSpScalarList<T>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) => conn.execSpScalarList<T>(procedure, null, commandTimeout, sqlParms);
    /// <summary>
    /// default here is CancellationToken.None, so this call can never be cancelled through a token.
    /// The Task comes straight from the async helper. Because that helper is an async method, an
    /// exception thrown while building the command surfaces when the Task is awaited, not at this
    /// call.
    /// </summary>
    public static Task<List<T>> ExecSpScalarListAsync<T>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) => execSpScalarListAsync<T>(conn, procedure, null, null, default, sqlParms);
    /// <summary>
    /// Same as the overload above but with a caller token, which is passed only to the awaited read
    /// in the helper and not to command creation.
    /// </summary>
    public static Task<List<T>> ExecSpScalarListAsync<T>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execSpScalarListAsync<T>(conn, procedure, null, null, cancellationToken, sqlParms);
    public static Task<List<T>> ExecSpScalarListAsync<T>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execSpScalarListAsync<T>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);
    /// <summary>
    /// The transaction must belong to conn. SqlClient rejects executing a command whose Transaction
    /// is bound to a different connection.
    /// </summary>
    public static Task<List<T>> ExecSpScalarListAsync<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) => execSpScalarListAsync<T>(conn, procedure, transaction, null, default, sqlParms);
    /// <summary>
    /// The argument order matters for overload resolution: commandTimeout comes before the params
    /// array, so an int in that position selects this overload and is never mistaken for a
    /// parameter.
    /// </summary>
    public static Task<List<T>> ExecSpScalarListAsync<T>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) => execSpScalarListAsync<T>(conn, procedure, null, commandTimeout, default, sqlParms);
    public static Task<List<T>> ExecSpScalarListAsync<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => execSpScalarListAsync<T>(conn, procedure, transaction, commandTimeout, default, sqlParms);
    /// <summary>
    /// The fullest scalar overload, with every optional argument supplied, forwarded unchanged to
    /// the async helper.
    /// </summary>
    public static Task<List<T>> ExecSpScalarListAsync<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execSpScalarListAsync<T>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
    #endregion

    #region ExecSpTupleList
    /// <summary>
    /// Each tuple arity from two to six follows the same argument layout: conn, procedure, optional
    /// transaction, optional commandTimeout, optional CancellationToken (async only), then the
    /// params array. Sync overloads call execSpTupleList with a null transaction and/or timeout.
    /// Async overloads call execSpTupleListAsync with the same nulls plus default for the token.
    /// </summary>
    public static List<Tuple<T1, T2>> ExecSpTupleList<T1, T2>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) => conn.execSpTupleList<T1, T2>(procedure, null, null, sqlParms);
    public static List<Tuple<T1, T2>> ExecSpTupleList<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) => conn.execSpTupleList<T1, T2>(procedure, transaction, null, sqlParms);
    public static List<Tuple<T1, T2>> ExecSpTupleList<T1, T2>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) => conn.execSpTupleList<T1, T2>(procedure, null, commandTimeout, sqlParms);
    public static List<Tuple<T1, T2>> ExecSpTupleList<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => conn.execSpTupleList<T1, T2>(procedure, transaction, commandTimeout, sqlParms);
    /// <summary>
    /// Not marked async. It returns the helper's Task directly, so no extra state machine is added
    /// and the caller awaits the helper's own work.
    /// </summary>
    public static Task<List<Tuple<T1, T2>>> ExecSpTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2>(conn, procedure, null, null, default, sqlParms);
    public static Task<List<Tuple<T1, T2>>> ExecSpTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2>(conn, procedure, null, null, cancellationToken, sqlParms);
    public static Task<List<Tuple<T1, T2>>> ExecSpTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2>(conn, procedure, transaction, null, default, sqlParms);
    public static Task<List<Tuple<T1, T2>>> ExecSpTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2>(conn, procedure, null, commandTimeout, default, sqlParms);
    /// <summary>
    /// Passes transaction and timeout but default for the token, so cancellation is not possible
    /// through this overload.
    /// </summary>
    public static Task<List<Tuple<T1, T2>>> ExecSpTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2>(conn, procedure, transaction, commandTimeout, default, sqlParms);
    public static Task<List<Tuple<T1, T2>>> ExecSpTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);
    public static Task<List<Tuple<T1, T2>>> ExecSpTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
    /// <summary>
    /// Three-item tuples repeat the two-item overload set exactly, differing only in the generic
    /// arity handed to execSpTupleList and execSpTupleListAsync.
    /// </summary>
    public static List<Tuple<T1, T2, T3>> ExecSpTupleList<T1, T2, T3>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) => conn.execSpTupleList<T1, T2, T3>(procedure, null, null, sqlParms);
    public static List<Tuple<T1, T2, T3>> ExecSpTupleList<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) => conn.execSpTupleList<T1, T2, T3>(procedure, transaction, null, sqlParms);
    public static List<Tuple<T1, T2, T3>> ExecSpTupleList<T1, T2, T3>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) => conn.execSpTupleList<T1, T2, T3>(procedure, null, commandTimeout, sqlParms);
    public static List<Tuple<T1, T2, T3>> ExecSpTupleList<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => conn.execSpTupleList<T1, T2, T3>(procedure, transaction, commandTimeout, sqlParms);
    public static Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3>(conn, procedure, null, null, default, sqlParms);
    public static Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3>(conn, procedure, null, null, cancellationToken, sqlParms);
    public static Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3>(conn, procedure, transaction, null, default, sqlParms);
    public static Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3>(conn, procedure, null, commandTimeout, default, sqlParms);
    public static Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3>(conn, procedure, transaction, commandTimeout, default, sqlParms);
    public static Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);
    public static Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
    /// <summary>
    /// From four items onward the helper is called in static form with conn as the first argument
    /// instead of conn.execSp..., which binds to the same method.
    /// </summary>
    public static List<Tuple<T1, T2, T3, T4>> ExecSpTupleList<T1, T2, T3, T4>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) => execSpTupleList<T1, T2, T3, T4>(conn, procedure, null, null, sqlParms);
    public static List<Tuple<T1, T2, T3, T4>> ExecSpTupleList<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) => execSpTupleList<T1, T2, T3, T4>(conn, procedure, transaction, null, sqlParms);
    public static List<Tuple<T1, T2, T3, T4>> ExecSpTupleList<T1, T2, T3, T4>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) => execSpTupleList<T1, T2, T3, T4>(conn, procedure, null, commandTimeout, sqlParms);
    public static List<Tuple<T1, T2, T3, T4>> ExecSpTupleList<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => execSpTupleList<T1, T2, T3, T4>(conn, procedure, transaction, commandTimeout, sqlParms);
    /// <summary>
    /// Sending null, null, default mirrors the sync overload above, so sync and async calls with
    /// the same visible arguments reach equivalent helper arguments.
    /// </summary>
    public static Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4>(conn, procedure, null, null, default, sqlParms);
    public static Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4>(conn, procedure, null, null, cancellationToken, sqlParms);
    public static Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4>(conn, procedure, transaction, null, default, sqlParms);
    public static Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4>(conn, procedure, null, commandTimeout, default, sqlParms);
    public static Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4>(conn, procedure, transaction, commandTimeout, default, sqlParms);
    public static Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);
    public static Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
    /// <summary>
    /// Five-item tuples use the same four sync and seven async forwarding shapes as the smaller
    /// arities.
    /// </summary>
    public static List<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) => execSpTupleList<T1, T2, T3, T4, T5>(conn, procedure, null, null, sqlParms);
    public static List<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) => execSpTupleList<T1, T2, T3, T4, T5>(conn, procedure, transaction, null, sqlParms);
    public static List<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) => execSpTupleList<T1, T2, T3, T4, T5>(conn, procedure, null, commandTimeout, sqlParms);
    public static List<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => execSpTupleList<T1, T2, T3, T4, T5>(conn, procedure, transaction, commandTimeout, sqlParms);
    public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, null, null, default, sqlParms);
    public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, null, null, cancellationToken, sqlParms);
    public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, transaction, null, default, sqlParms);
    public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, null, commandTimeout, default, sqlParms);
    public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, transaction, commandTimeout, default, sqlParms);
    public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);
    public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
    /// <summary>
    /// Six-item tuples are the largest arity provided here. Callers needing more columns per row
    /// must use a different method.
    /// </summary>
    public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) => execSpTupleList<T1, T2, T3, T4, T5, T6>(conn, procedure, null, null, sqlParms);
    public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) => execSpTupleList<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, null, sqlParms);
    public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) => execSpTupleList<T1, T2, T3, T4, T5, T6>(conn, procedure, null, commandTimeout, sqlParms);
    public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => execSpTupleList<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, commandTimeout, sqlParms);
    /// <summary>
    /// Async six-item overloads follow the same null/default filling as the smaller arities.
    /// </summary>
    public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, null, null, default, sqlParms);
    public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, null, null, cancellationToken, sqlParms);
    public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, null, default, sqlParms);
    public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, null, commandTimeout, default, sqlParms);
    public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, commandTimeout, default, sqlParms);
    /// <summary>
    /// Supplies a timeout and a token with a null transaction. It is the last of the six-item async
    /// overloads defined in this file.
    /// </summary>
    public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);
    #endregion

    #region execSpScalarList

    /// <summary>
    /// Shared sync implementation for the scalar overloads. It has no access modifier, so it is
    /// private to the class, and its this parameter lets the forwarders call it as
    /// conn.execSpScalarList. A null transaction and a null commandTimeout are passed through as
    /// they are.
    /// </summary>
    static List<T> execSpScalarList<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms) {
      // The using block disposes the command once the result has been produced or an exception
      // escapes, so the command never outlives this call.
      using (var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms)) {
        // Assigned after creation and before execution. When conn has a pending local transaction,
        // SqlClient refuses to run a command whose Transaction is not set to it, so callers inside
        // a transaction must pass it through.
        cmd.Transaction = transaction;
        // Binds to an extension on SqlCommand, not to the SqlConnection overloads above, because
        // cmd is not a SqlConnection, so there is no recursion. The List<T> is returned before the
        // using block disposes cmd.
        return cmd.ExecSpScalarList<T>();
      }
    }
    /// <summary>
    /// Async counterpart of the helper above, sharing the same command construction and transaction
    /// rule. The cancellation token is the only extra input.
    /// </summary>
    static async Task<List<T>> execSpScalarListAsync<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
      // Inside an async method, the using block's dispose runs only after the awaited read
      // finishes, keeping the command alive for the whole operation.
      using (var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms)) {
        // Same transaction rule as in the sync helper. It is set before the read begins, because
        // assigning it afterwards would have no effect on the execution already started.
        cmd.Transaction = transaction;
        // The await is required rather than returning the Task, since returning it unawaited would
        // leave the using block and dispose cmd while the read could still be running. The token
        // reaches only this read call.
        return await cmd.ExecSpScalarListAsync<T>(cancellationToken);
      }
    }

    #endregion
  }
}
