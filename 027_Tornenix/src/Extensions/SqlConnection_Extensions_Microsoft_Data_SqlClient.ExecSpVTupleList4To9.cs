/*
 * Adds SqlConnection extension overloads that take a procedure name string and SqlParameter
 * values, and return the rows as a List of value tuples with four to nine elements. Every public
 * overload here is a one-line forwarder. It fills each argument the caller left out with a fixed
 * value and passes the rest unchanged to execSpVTupleList or execSpVTupleListAsync for the same
 * arity. The fixed values are null for the transaction, default for the int timeout (which is 0)
 * and default for the CancellationToken (a token that never cancels). Synchronous forwarders hand
 * over four values and asynchronous ones five, the extra one being the token. Nothing here keeps
 * state, so calls need no particular order.
 */
namespace Tornenix.Extensions
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.Data.SqlClient;

    using static Tornenix.Ensure;

    public static partial class SqlConnection_Extensions_Microsoft_Data_SqlClient
    {
        /// <summary>
        /// T1 to T4 appear only in the return type, so C# cannot infer them and callers must write
        /// all four type arguments. This overload forwards the given transaction, even a null one,
        /// and sets both commandTimeout and the token to their defaults: 0 and a token that never
        /// signals.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4)>> ExecSpVTupleListAsync<T1, T2, T3, T4>
        (
            this SqlConnection conn
          , string             procedure
          , SqlTransaction     transaction
          , params SqlParameter[] sqlParms
        )                                           =>
            execSpVTupleListAsync<T1, T2, T3, T4>(conn, procedure, transaction, default, default, sqlParms);

        /// <summary>
        /// An int given right after the procedure binds here rather than to the params array. For
        /// example, ExecSpVTupleListAsync&lt;int, string, bool, long&gt;(conn, "p", 30, p1) reaches
        /// the worker as (conn, "p", null, 30, default token, [p1]).
        /// </summary>
        public static Task<List<(T1, T2, T3, T4)>> ExecSpVTupleListAsync<T1, T2, T3, T4>
        (
            this SqlConnection conn
          , string             procedure
          , int                commandTimeout
          , params SqlParameter[] sqlParms
        )                                           =>
            execSpVTupleListAsync<T1, T2, T3, T4>(conn, procedure, null, commandTimeout, default, sqlParms);

        /// <summary>
        /// Forwards both the transaction and the timeout, and only the token is defaulted. The
        /// returned Task is the worker's own, handed back without an await, so this method adds no
        /// async state machine of its own.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4)>> ExecSpVTupleListAsync<T1, T2, T3, T4>
        (
            this SqlConnection conn
          , string             procedure
          , SqlTransaction     transaction
          , int                commandTimeout
          , params SqlParameter[] sqlParms
        )                                           =>
            execSpVTupleListAsync<T1, T2, T3, T4>(conn, procedure, transaction, commandTimeout, default, sqlParms);

        // CancellationToken
        public static Task<List<(T1, T2, T3, T4)>> ExecSpVTupleListAsync<T1, T2, T3, T4>
        (
            this SqlConnection    conn
          , string                procedure
          , int                   commandTimeout
          , CancellationToken     cancellationToken
          , params SqlParameter[] sqlParms
        )                                           =>
            execSpVTupleListAsync<T1, T2, T3, T4>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// Matches the asynchronous worker's full parameter list, so nothing is defaulted. The
        /// other four-element overloads differ only in which of transaction, timeout and token they
        /// replace with null or default before making the same call.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4)>> ExecSpVTupleListAsync<T1, T2, T3, T4>
        (
            this SqlConnection    conn
          , string                procedure
          , SqlTransaction        transaction
          , int                   commandTimeout
          , CancellationToken     cancellationToken
          , params SqlParameter[] sqlParms
        )                                           =>
            execSpVTupleListAsync<T1, T2, T3, T4>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// The synchronous worker takes no token, so synchronous overloads can only default the
        /// transaction and the timeout; this one defaults both, to null and 0. With no SqlParameter
        /// arguments, C# params supplies an empty array rather than null. An explicit null for
        /// sqlParms is forwarded as null.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5)> ExecSpVTupleList<T1, T2, T3, T4, T5>
        (
            this SqlConnection conn
          , string procedure
          , params SqlParameter[] sqlParms
        )                                              =>
            execSpVTupleList<T1, T2, T3, T4, T5>(conn, procedure, null, default, sqlParms);

        /// <summary>
        /// An argument whose static type is SqlTransaction selects this overload even when it holds
        /// null. In that case the worker receives the same null transaction and 0 timeout it would
        /// get from the shorter form.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5)> ExecSpVTupleList<T1, T2, T3, T4, T5>
        (
            this SqlConnection conn
          , string procedure
          , SqlTransaction transaction
          , params SqlParameter[] sqlParms
        )                                              =>
            execSpVTupleList<T1, T2, T3, T4, T5>(conn, procedure, transaction, default, sqlParms);

        /// <summary>
        /// For example, ExecSpVTupleList&lt;int, int, int, int, string&gt;(conn, "p", 15) sends
        /// (conn, "p", null, 15, empty array) to the worker. The transaction slot is always null
        /// from this overload.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5)> ExecSpVTupleList<T1, T2, T3, T4, T5>
        (
            this SqlConnection conn
          , string procedure
          , int commandTimeout
          , params SqlParameter[] sqlParms
        )                                              =>
            execSpVTupleList<T1, T2, T3, T4, T5>(conn, procedure, null, commandTimeout, sqlParms);


        /// <summary>
        /// Full synchronous form for five elements: transaction, timeout and parameters all pass
        /// through unchanged, and nothing is defaulted.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5)> ExecSpVTupleList<T1, T2, T3, T4, T5>
        (
            this SqlConnection conn
          , string procedure
          , SqlTransaction transaction
          , int commandTimeout
          , params SqlParameter[] sqlParms
        )                                              =>
            execSpVTupleList<T1, T2, T3, T4, T5>(conn, procedure, transaction, commandTimeout, sqlParms);

        /// <summary>
        /// Shortest asynchronous five-element form. It forwards null for the transaction, 0 for the
        /// timeout and a default token, so the resulting call cannot be cancelled through a token.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5>
        (
            this SqlConnection conn
          , string             procedure
          , params SqlParameter[] sqlParms
        )                                              =>
            execSpVTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, null, default, default, sqlParms);

        /// <summary>
        /// Supplying a token does not set a timeout here: commandTimeout still reaches the worker
        /// as default, 0, next to the caller's token and a null transaction.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5>
        (
            this SqlConnection    conn
          , string                procedure
          , CancellationToken     cancellationToken
          , params SqlParameter[] sqlParms
        )                                              =>
            execSpVTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, null, default, cancellationToken, sqlParms);

        /// <summary>
        /// Forwards the transaction and defaults both the timeout and the token. The caller's
        /// SqlParameter values follow unchanged as the params array.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5>
        (
            this SqlConnection conn
          , string procedure
          , SqlTransaction transaction
          , params SqlParameter[] sqlParms
        )                                              =>
            execSpVTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, transaction, default, default, sqlParms);

        /// <summary>
        /// Only the timeout comes from the caller. The transaction is null, and the token is
        /// default, so the task gets no cancellation signal from this path.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5>
        (
            this SqlConnection conn
          , string procedure
          , int commandTimeout
          , params SqlParameter[] sqlParms
        )                                              =>
            execSpVTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, null, commandTimeout, default, sqlParms);

        /// <summary>
        /// Transaction and timeout pass through, but the token is default(CancellationToken), which
        /// never signals. Callers who need cancellation have to use the overload with the token
        /// parameter.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5>
        (
            this SqlConnection conn
          , string procedure
          , SqlTransaction transaction
          , int commandTimeout
          , params SqlParameter[] sqlParms
        )                                              =>
            execSpVTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, transaction, commandTimeout, default, sqlParms);

        // CancellationToken
        public static Task<List<(T1, T2, T3, T4, T5)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5>
        (
            this SqlConnection    conn
          , string                procedure
          , int                   commandTimeout
          , CancellationToken     cancellationToken
          , params SqlParameter[] sqlParms
        )                                              =>
            execSpVTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// Complete five-element asynchronous form, mapping its arguments one to one onto the
        /// worker's transaction, timeout, token and params positions.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5>
        (
            this SqlConnection    conn
          , string                procedure
          , SqlTransaction        transaction
          , int                   commandTimeout
          , CancellationToken     cancellationToken
          , params SqlParameter[] sqlParms
        )                                              =>
            execSpVTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// Six-element synchronous entry with every optional slot defaulted: null transaction and 0
        /// timeout. Only the connection, procedure and parameter array come from the caller.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6>
        (
              this SqlConnection conn
            , string             procedure
            , params SqlParameter[] sqlParms
        )                                                  =>
            execSpVTupleList<T1, T2, T3, T4, T5, T6>(conn, procedure, null, default, sqlParms);

        /// <summary>
        /// Transaction from the caller, timeout 0. A null SqlTransaction variable lands here and
        /// behaves like the shortest overload.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6>
        (
              this SqlConnection conn
            , string             procedure
            , SqlTransaction     transaction
            , params SqlParameter[] sqlParms
        )                                                  =>
            execSpVTupleList<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, default, sqlParms);

        /// <summary>
        /// For example, ExecSpVTupleList&lt;T1..T6&gt;(conn, "p", 60, p1, p2) forwards (conn, "p",
        /// null, 60, [p1, p2]); the int binds to commandTimeout before any params binding is tried.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6>
        (
              this SqlConnection conn
            , string             procedure
            , int                commandTimeout
            , params SqlParameter[] sqlParms
        )                                                  =>
            execSpVTupleList<T1, T2, T3, T4, T5, T6>(conn, procedure, null, commandTimeout, sqlParms);

        /// <summary>
        /// Both optional values from the caller, so the six-element synchronous worker sees the
        /// arguments exactly as given.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6>
        (
              this SqlConnection conn
            , string             procedure
            , SqlTransaction     transaction
            , int                commandTimeout
            , params SqlParameter[] sqlParms
        )                                                  =>
            execSpVTupleList<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, commandTimeout, sqlParms);

        /// <summary>
        /// Shortest six-element asynchronous form: null transaction, timeout 0 and a default token
        /// are all supplied here before calling the worker.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6>
        (
            this SqlConnection conn
          , string             procedure
          , params SqlParameter[] sqlParms
        )                                                  =>
          execSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, null, default, default, sqlParms);

        // CancellationToken
        public static Task<List<(T1, T2, T3, T4, T5, T6)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6>
        (
            this SqlConnection    conn
          , string                procedure
          , CancellationToken     cancellationToken
          , params SqlParameter[] sqlParms
        )                                                  =>
          execSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, null, default, cancellationToken, sqlParms);

        /// <summary>
        /// The transaction is forwarded while the timeout and token take their defaults. As with
        /// the other asynchronous forwarders, the worker's Task is returned directly.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6>
        (
            this SqlConnection conn
          , string             procedure
          , SqlTransaction     transaction
          , params SqlParameter[] sqlParms
        )                                                  =>
          execSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, default, default, sqlParms);

        /// <summary>
        /// Timeout only. The transaction is null, and the token is default, so this call cannot be
        /// cancelled through a token.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6>
        (
            this SqlConnection conn
          , string             procedure
          , int                commandTimeout
          , params SqlParameter[] sqlParms
        )                                                  =>
          execSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, null, commandTimeout, default, sqlParms);

        /// <summary>
        /// Transaction and timeout come from the caller and the token is defaulted. This differs
        /// from the full form only in the token.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6>
        (
            this SqlConnection conn
          , string             procedure
          , SqlTransaction     transaction
          , int                commandTimeout
          , params SqlParameter[] sqlParms
        )                                                  =>
          execSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, commandTimeout, default, sqlParms);

        // CancellationToken
        public static Task<List<(T1, T2, T3, T4, T5, T6)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6>
        (
            this SqlConnection conn
          , string    procedure
          , int       commandTimeout
          , CancellationToken cancellationToken
          , params SqlParameter[] sqlParms
        )                                                  =>
          execSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// Full six-element asynchronous form: every worker parameter is filled from the caller's
        /// arguments.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6>
        (
            this SqlConnection    conn
          , string                procedure
          , SqlTransaction        transaction
          , int                   commandTimeout
          , CancellationToken     cancellationToken
          , params SqlParameter[] sqlParms
        )                                                  =>
          execSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// Seven elements is the most a ValueTuple holds before nesting, so each row here is a flat
        /// ValueTuple with Item1 to Item7. Both optional values are defaulted: null transaction,
        /// timeout 0.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7>
        (
            this SqlConnection    conn
          , string                procedure
          , params SqlParameter[] sqlParms
        )                                                                            =>
            execSpVTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, default, sqlParms);

        /// <summary>
        /// Forwards the caller's transaction with a 0 timeout to the seven-element synchronous
        /// worker.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7>
        (
            this SqlConnection    conn
          , string                procedure
          , SqlTransaction        transaction
          , params SqlParameter[] sqlParms
        )                                                                            =>
            execSpVTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, default, sqlParms);

        /// <summary>
        /// For example, passing 45 after the procedure name yields worker arguments (conn,
        /// procedure, null, 45, sqlParms) for the seven-element list.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7>
        (
            this SqlConnection    conn
          , string                procedure
          , int                   commandTimeout
          , params SqlParameter[] sqlParms
        )                                                                            =>
            execSpVTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, commandTimeout, sqlParms);

        /// <summary>
        /// Seven-element synchronous form with transaction and timeout both supplied, so nothing is
        /// defaulted.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7>
        (
            this SqlConnection    conn
          , string                procedure
          , SqlTransaction        transaction
          , int                   commandTimeout
          , params SqlParameter[] sqlParms
        )                                                                            =>
            execSpVTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, commandTimeout, sqlParms);

        /// <summary>
        /// Asynchronous seven-element call with all three optional values defaulted: null, 0 and a
        /// non-cancelling token.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>
        (
            this SqlConnection    conn
          , string                procedure
          , params SqlParameter[] sqlParms
        )                                                                            =>
          execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, default, default, sqlParms);

        // CancellationToken
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>
        (
            this SqlConnection    conn
          , string                procedure
          , CancellationToken     cancellationToken
          , params SqlParameter[] sqlParms
        )                                                                            =>
          execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, default, cancellationToken, sqlParms);

        /// <summary>
        /// Transaction given, timeout 0 and default token. The returned task comes straight from
        /// the worker.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>
        (
            this SqlConnection    conn
          , string                procedure
          , SqlTransaction        transaction
          , params SqlParameter[] sqlParms
        )                                                                            =>
          execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, default, default, sqlParms);

        /// <summary>
        /// Timeout given, while the transaction stays null and the token stays default.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>
        (
            this SqlConnection    conn
          , string                procedure
          , int                   commandTimeout
          , params SqlParameter[] sqlParms
        )                                                                            =>
          execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, commandTimeout, default, sqlParms);

        /// <summary>
        /// Transaction and timeout given. Cancellation is not available through this overload
        /// because the token is default.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>
        (
            this SqlConnection    conn
          , string                procedure
          , SqlTransaction        transaction
          , int                   commandTimeout
          , params SqlParameter[] sqlParms
        )                                                                            =>
          execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, commandTimeout, default, sqlParms);

        // CancellationToken
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>
        (
            this SqlConnection    conn
          , string                procedure
          , int                   commandTimeout
          , CancellationToken     cancellationToken
          , params SqlParameter[] sqlParms
        )                                                                            =>
          execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// Full seven-element asynchronous form, forwarding all six of its arguments in the
        /// worker's order.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>
        (
            this SqlConnection    conn
          , string                procedure
          , SqlTransaction        transaction
          , int                   commandTimeout
          , CancellationToken     cancellationToken
          , params SqlParameter[] sqlParms
        )                                                                            =>
          execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// The tuple syntax hides that an eight-element tuple is ValueTuple&lt;T1..T7,
        /// ValueTuple&lt;T8&gt;&gt;, with T8 stored inside Rest. Item8 still reads directly. This
        /// overload defaults the transaction to null and the timeout to 0.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>
        (
            this SqlConnection    conn
          , string                procedure
          , params SqlParameter[] sqlParms
        )                                 =>
            execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, default, sqlParms);

        /// <summary>
        /// Eight-element synchronous call with the caller's transaction and a 0 timeout.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>
        (
            this SqlConnection    conn
          , string                procedure
          , SqlTransaction        transaction
          , params SqlParameter[] sqlParms
        )                                 =>
            execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, default, sqlParms);

        /// <summary>
        /// Timeout only: for example, 20 becomes (conn, procedure, null, 20, sqlParms) at the
        /// eight-element worker.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>
        (
            this SqlConnection    conn
          , string                procedure
          , int                   commandTimeout
          , params SqlParameter[] sqlParms
        )                                 =>
            execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, commandTimeout, sqlParms);

        /// <summary>
        /// Both transaction and timeout pass through unchanged to the eight-element synchronous
        /// worker.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>
        (
            this SqlConnection    conn
          , string                procedure
          , SqlTransaction        transaction
          , int                   commandTimeout
          , params SqlParameter[] sqlParms
        )                                 =>
            execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, commandTimeout, sqlParms);

        /// <summary>
        /// All optional values defaulted for the eight-element asynchronous call: null transaction,
        /// 0 timeout, default token.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>
        (
            this SqlConnection    conn
          , string                procedure
          , params SqlParameter[] sqlParms
        )                                 => 
            execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, default, default, sqlParms);

        // CancellationToken
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>
        (
            this SqlConnection    conn
          , string                procedure
          , CancellationToken     cancellationToken
          , params SqlParameter[] sqlParms
        )                                 => 
            execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, default, cancellationToken, sqlParms);

        /// <summary>
        /// Transaction forwarded, with timeout 0 and a default token. The eight-element worker's
        /// Task is returned as is.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>
        (
            this SqlConnection    conn
          , string                procedure
          , SqlTransaction        transaction
          , params SqlParameter[] sqlParms
        )                                 => 
            execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, default, default, sqlParms);


        /// <summary>
        /// Timeout forwarded with a null transaction and a default token, so this call cannot be
        /// cancelled through a token.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>
        (
            this SqlConnection    conn
          , string                procedure
          , int                   commandTimeout
          , params SqlParameter[] sqlParms
        )                                 => 
            execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, commandTimeout, default, sqlParms);

        /// <summary>
        /// Transaction and timeout forwarded, and only the token is defaulted.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>
        (
            this SqlConnection    conn
          , string                procedure
          , SqlTransaction        transaction
          , int                   commandTimeout
          , params SqlParameter[] sqlParms
        )                                 => 
            execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, commandTimeout, default, sqlParms);


        // CancellationToken
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>
        (
            this SqlConnection    conn
          , string                procedure
          , int                   commandTimeout
          , CancellationToken     cancellationToken
          , params SqlParameter[] sqlParms
        )                                 => 
            execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// Full eight-element asynchronous form: every argument, including the token, goes straight
        /// to the worker.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>
        (
            this SqlConnection    conn
          , string                procedure
          , SqlTransaction        transaction
          , int                   commandTimeout
          , CancellationToken     cancellationToken
          , params SqlParameter[] sqlParms
        )                                 => 
            execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// For nine elements, Rest holds ValueTuple&lt;T8, T9&gt;, and Item8 and Item9 remain
        /// readable directly. This forwarder sends a null transaction and a 0 timeout, with the
        /// caller's parameter array, to the nine-element synchronous worker.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>
        (
            this SqlConnection    conn
          , string                procedure
          , params SqlParameter[] sqlParms
        )                                 => 
            execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, null, default, sqlParms);
    }
}
