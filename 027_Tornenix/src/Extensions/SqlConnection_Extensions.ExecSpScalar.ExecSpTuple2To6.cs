/*
 * Runs stored procedures and free query text on a SqlConnection and returns the result as one
 * scalar value, as a System.Tuple of two to six values, or as a list of ten-element value tuples.
 * Each public overload only fills in the arguments the caller left out and forwards to one private
 * worker per result shape. A missing transaction or timeout becomes null, and a missing token
 * becomes default(CancellationToken). The scalar and list workers build a command, attach the
 * transaction, pass the command to the matching command-level extension, and dispose it once that
 * call returns or its task completes.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace Tornenix.Extensions
{
    public static partial class SqlConnection_Extensions
    {

        #region "execVTupleList" "execVTupleListAsync" "execVTupleListSp" "execVTupleListSpAsync"

        /// <summary>
        /// Synchronous worker for value-tuple lists built from free query text, not a procedure
        /// name. It builds the command through createCommand and sets the transaction on it. It
        /// then returns the list produced by the command-level ExecVTupleList, passing the ten type
        /// arguments T1 through TA on in their given order. A null commandTimeout means the caller
        /// gave no timeout, and createCommand decides what the command then uses.
        /// </summary>
        private static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
            (this SqlConnection conn, string queryText
            , SqlTransaction transaction, int? commandTimeout
            , params SqlParameter[] sqlParms)
        {
            // The using block disposes the command on every exit, both after the list is returned
            // and when creation, execution or conversion throws, so no command outlives this call.
            using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                // The transaction is set after the command is built and before it runs, so the
                // command executes inside the caller's transaction. A null transaction leaves the
                // command without one. SqlClient rejects a command without a matching transaction
                // while the connection has a pending local transaction, so callers must pass that
                // transaction whenever one is open.
                cmd.Transaction = transaction;
                return cmd.ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>();
            }
        }

        /// <summary>
        /// Asynchronous twin of execVTupleList with the same steps. The cancellation token is given
        /// only to the execution call, so cancelling it cannot interrupt command creation, only the
        /// work awaited afterwards.
        /// </summary>
        private static async
            Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>>
            execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
            (this SqlConnection conn, string queryText
            , SqlTransaction transaction, int? commandTimeout
            , CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            // The command is created and configured synchronously, before the first await.
            // Exceptions from createCommand therefore still surface through the returned task,
            // because this method is async.
            using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // The await has to stay inside the using block. Disposal then waits until the
                // command-level call has finished. Returning that call's task without awaiting it
                // would dispose the command while the query might still be running.
                return await cmd.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(cancellationToken);
            }
        }
        #endregion

        #region "execSpScalar" "execSpScalarAsync"
        /// <summary>
        /// Shortest scalar overload, with no transaction and no timeout. For example,
        /// ExecSpScalar&lt;int&gt;(conn, "p") arrives at the worker as ("p", null, null, an empty
        /// array), because a params argument with no values becomes a zero-length array rather than
        /// null.
        /// </summary>
        public static T ExecSpScalar<T>
            (this SqlConnection conn, string procedure
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpScalar<T>(procedure, null, null, sqlParms);
        }
        /// <summary>
        /// Runs the procedure inside the given transaction and leaves the timeout unset (null). The
        /// transaction must belong to conn, per the SqlClient rule noted on the workers.
        /// </summary>
        public static T ExecSpScalar<T>
            (this SqlConnection conn, string procedure
            , SqlTransaction transaction
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpScalar<T>(procedure, transaction, null, sqlParms);
        }
        /// <summary>
        /// Takes a non-nullable int, so a caller who names a timeout always supplies a real value.
        /// For example, ExecSpScalar&lt;int&gt;(conn, "p", 30, p1) reaches the worker as ("p",
        /// null, 30, [p1]). The implicit int to int? conversion keeps 30, while the other overloads
        /// send null.
        /// </summary>
        public static T ExecSpScalar<T>
            (this SqlConnection conn, string procedure
            , int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpScalar<T>(procedure, null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Full synchronous form: both transaction and timeout come from the caller and are passed
        /// on unchanged.
        /// </summary>
        public static T ExecSpScalar<T>
            (this SqlConnection conn, string procedure
            , SqlTransaction transaction, int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpScalar<T>(procedure, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Async scalar overload with every option left out: null transaction, null timeout and
        /// default(CancellationToken). That token is CancellationToken.None and is never cancelled,
        /// so the call runs until the database finishes or fails.
        /// </summary>
        public static Task<T> ExecSpScalarAsync<T>
            (this SqlConnection conn, string procedure
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpScalarAsync<T>(procedure, null, null, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Same as the shortest async overload, but the caller's token goes to the worker.
        /// Cancelling the token affects only the awaited execution, as described on
        /// execSpScalarAsync.
        /// </summary>
        public static Task<T> ExecSpScalarAsync<T>
            (this SqlConnection conn, string procedure
            , CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpScalarAsync<T>(procedure, null, null, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Runs inside the caller's transaction with no timeout and a token that never cancels.
        /// </summary>
        public static Task<T> ExecSpScalarAsync<T>
            (this SqlConnection conn, string procedure
            , SqlTransaction transaction
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpScalarAsync<T>(procedure, transaction, null, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// The timeout is given as a plain int and widened to int? for the worker. The transaction
        /// stays null and the token is default.
        /// </summary>
        public static Task<T> ExecSpScalarAsync<T>
            (this SqlConnection conn, string procedure
            , int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpScalarAsync<T>(procedure, null, commandTimeout, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Transaction and timeout come from the caller. Cancellation is the uncancellable default
        /// token.
        /// </summary>
        public static Task<T> ExecSpScalarAsync<T>
            (this SqlConnection conn, string procedure
            , SqlTransaction transaction, int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpScalarAsync<T>(procedure, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Timeout and token come from the caller, with no transaction. This and the next overload
        /// are the only async scalar forms that combine a timeout with a caller token.
        /// </summary>
        public static Task<T> ExecSpScalarAsync<T>
            (this SqlConnection conn, string procedure
            , int commandTimeout, CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpScalarAsync<T>(procedure, null, commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Full async form. Every argument goes to execSpScalarAsync unchanged, so every other
        /// async scalar overload is this call with some values defaulted.
        /// </summary>
        public static Task<T> ExecSpScalarAsync<T>
            (this SqlConnection conn, string procedure
            , SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpScalarAsync<T>(procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }


        /// <summary>
        /// Synchronous scalar worker that every public ExecSpScalar overload reaches. It uses
        /// createSpCommand, which receives the procedure name rather than query text. The value
        /// comes back from the command-level ExecSpScalar&lt;T&gt;, so both the typed result and
        /// the handling of an empty result are decided there and not in this method.
        /// </summary>
        private static T execSpScalar<T>
            (this SqlConnection conn, string procedure
            , SqlTransaction transaction, int? commandTimeout
            , params SqlParameter[] sqlParms)
        {
            // The command exists only for this call. The using block disposes it when the scalar
            // is returned or when an exception leaves the block.
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                // The transaction is set after construction, the same ordering rule as in
                // execVTupleList. A null transaction runs the procedure outside any explicit
                // transaction.
                cmd.Transaction = transaction;
                // The type argument T passes through unchanged, so ExecSpScalar<long> on the
                // connection turns into ExecSpScalar<long> on the command.
                return cmd.ExecSpScalar<T>();
            }
        }
        /// <summary>
        /// Async scalar worker that every ExecSpScalarAsync overload reaches. Like the synchronous
        /// worker it builds the command first, then attaches the transaction, and only then awaits
        /// execution with the caller's token.
        /// </summary>
        private static async
            Task<T> execSpScalarAsync<T>
            (this SqlConnection conn, string procedure
            , SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            // Construction and parameter attachment happen before any await, so they run on the
            // calling thread as part of the first synchronous segment of this async method.
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // Awaiting inside the using block keeps the command alive until the command-level
                // ExecSpScalarAsync completes. Only after that, and only then, is the command
                // disposed, whether the task succeeded, faulted or was cancelled.
                return await cmd.ExecSpScalarAsync<T>(cancellationToken);
            }
        }
        #endregion

        #region "Tuple<T1...> ExecSpTuple" "Tuple<T1...> ExecSpTupleAsync"

        #region "T2" "T2Async"
        /// <summary>
        /// Two-value overload that returns a reference-type System.Tuple rather than a value tuple.
        /// With no transaction and no timeout it forwards default(SqlTransaction), which is null,
        /// and a null timeout to execSpTuple&lt;T1, T2&gt;.
        /// </summary>
        public static Tuple<T1,T2>
            ExecSpTuple<T1, T2>
            (this SqlConnection conn, string procedure
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTuple<T1, T2>(procedure, default(SqlTransaction), null, sqlParms);
        }
        /// <summary>
        /// Two-value form with a caller transaction and no timeout.
        /// </summary>
        public static Tuple<T1, T2>
            ExecSpTuple<T1, T2>
            (this SqlConnection conn, string procedure
            , SqlTransaction transaction
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTuple<T1, T2>(procedure, transaction, null, sqlParms);
        }
        /// <summary>
        /// Two-value form with a caller timeout. For example, ExecSpTuple&lt;int, string&gt;(conn,
        /// "p", 15) forwards ("p", null, 15, an empty parameter array).
        /// </summary>
        public static Tuple<T1, T2>
            ExecSpTuple<T1, T2>
            (this SqlConnection conn, string procedure
            , int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTuple<T1, T2>(procedure, default(SqlTransaction), commandTimeout, sqlParms);
        }
        /// <summary>
        /// Full synchronous two-value form. Transaction and timeout go through unchanged.
        /// </summary>
        public static Tuple<T1, T2>
            ExecSpTuple<T1, T2>
            (this SqlConnection conn, string procedure
            , SqlTransaction transaction, int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTuple<T1, T2>(procedure, transaction, commandTimeout, sqlParms);
        }


        /// <summary>
        /// Async two-value overload with nothing supplied: null transaction, null timeout and the
        /// never-cancelled default token.
        /// </summary>
        public static Task<Tuple<T1, T2>>
            ExecSpTupleAsync<T1, T2>
            (this SqlConnection conn, string procedure
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2>(procedure, default(SqlTransaction), null, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// As above, but the caller's token controls cancellation.
        /// </summary>
        public static Task<Tuple<T1, T2>>
            ExecSpTupleAsync<T1, T2>
            (this SqlConnection conn, string procedure
            , CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2>(procedure, default(SqlTransaction), null, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Async two-value form inside the caller's transaction, with no timeout and the default
        /// token.
        /// </summary>
        public static Task<Tuple<T1, T2>>
            ExecSpTupleAsync<T1, T2>
            (this SqlConnection conn, string procedure
            , SqlTransaction transaction
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2>(procedure, transaction, null, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Async two-value form with only a timeout. The int is widened to int? for
        /// execSpTupleAsync.
        /// </summary>
        public static Task<Tuple<T1, T2>>
            ExecSpTupleAsync<T1, T2>
            (this SqlConnection conn, string procedure
            , int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2>(procedure, default(SqlTransaction), commandTimeout, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Async two-value form with timeout and token and no transaction.
        /// </summary>
        public static Task<Tuple<T1, T2>>
            ExecSpTupleAsync<T1, T2>
            (this SqlConnection conn, string procedure
            , int commandTimeout, CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2>(procedure, default(SqlTransaction), commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Full async two-value form. Each of the six async two-value overloads is this call with
        /// some arguments defaulted.
        /// </summary>
        public static Task<Tuple<T1, T2>>
            ExecSpTupleAsync<T1, T2>
            (this SqlConnection conn, string procedure
            , SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2>(procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        #endregion

        #region "T3" "T3Async"
        /// <summary>
        /// Three-value tuple overloads follow the same filling pattern as the two-value set. This
        /// one forwards a null transaction and a null timeout to execSpTuple&lt;T1, T2, T3&gt;.
        /// </summary>
        public static Tuple<T1, T2, T3>
            ExecSpTuple<T1, T2, T3>
            (this SqlConnection conn, string procedure
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTuple<T1, T2, T3>(procedure, default(SqlTransaction), null, sqlParms);
        }
        /// <summary>
        /// Caller transaction with no timeout. The transaction must be one open on conn.
        /// </summary>
        public static Tuple<T1, T2, T3>
            ExecSpTuple<T1, T2, T3>
            (this SqlConnection conn, string procedure
            , SqlTransaction transaction
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTuple<T1, T2, T3>(procedure, transaction, null, sqlParms);
        }
        /// <summary>
        /// Caller timeout with no transaction. The int becomes int? on the way to the worker.
        /// </summary>
        public static Tuple<T1, T2, T3>
            ExecSpTuple<T1, T2, T3>
            (this SqlConnection conn, string procedure
            , int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTuple<T1, T2, T3>(procedure, default(SqlTransaction), commandTimeout, sqlParms);
        }
        /// <summary>
        /// Full synchronous three-value form.
        /// </summary>
        public static Tuple<T1, T2, T3>
            ExecSpTuple<T1, T2, T3>
            (this SqlConnection conn, string procedure
            , SqlTransaction transaction, int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTuple<T1, T2, T3>(procedure, transaction, commandTimeout, sqlParms);
        }


        /// <summary>
        /// Async three-value form with every option defaulted, including the uncancellable token.
        /// </summary>
        public static Task<Tuple<T1, T2, T3>>
            ExecSpTupleAsync<T1, T2, T3>
            (this SqlConnection conn, string procedure
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2, T3>(procedure, default(SqlTransaction), null, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Only the cancellation token comes from the caller.
        /// </summary>
        public static Task<Tuple<T1, T2, T3>>
            ExecSpTupleAsync<T1, T2, T3>
            (this SqlConnection conn, string procedure
            , CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2, T3>(procedure, default(SqlTransaction), null, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Runs in the caller's transaction with no timeout and the default token.
        /// </summary>
        public static Task<Tuple<T1, T2, T3>>
            ExecSpTupleAsync<T1, T2, T3>
            (this SqlConnection conn, string procedure
            , SqlTransaction transaction
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2, T3>(procedure, transaction, null, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Only a timeout is supplied. Transaction and token fall back to their defaults.
        /// </summary>
        public static Task<Tuple<T1, T2, T3>>
            ExecSpTupleAsync<T1, T2, T3>
            (this SqlConnection conn, string procedure
            , int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2, T3>(procedure, default(SqlTransaction), commandTimeout, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Transaction and timeout are supplied. Cancellation stays at the default token.
        /// </summary>
        public static Task<Tuple<T1, T2, T3>>
            ExecSpTupleAsync<T1, T2, T3>
            (this SqlConnection conn, string procedure
            , SqlTransaction transaction, int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2, T3>(procedure, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Timeout and token are supplied, with no transaction.
        /// </summary>
        public static Task<Tuple<T1, T2, T3>>
            ExecSpTupleAsync<T1, T2, T3>
            (this SqlConnection conn, string procedure
            , int commandTimeout, CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2, T3>(procedure, default(SqlTransaction), commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Full async three-value form. All other async three-value overloads reduce to this
        /// argument list.
        /// </summary>
        public static Task<Tuple<T1, T2, T3>>
            ExecSpTupleAsync<T1, T2, T3>
            (this SqlConnection conn, string procedure
            , SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2, T3>(procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        #endregion

        #region "T4" "T4Async"
        /// <summary>
        /// Four-value overloads repeat the pattern. This one forwards a null transaction and a null
        /// timeout to execSpTuple&lt;T1, T2, T3, T4&gt;.
        /// </summary>
        public static Tuple<T1, T2, T3, T4>
            ExecSpTuple<T1, T2, T3, T4>
            (this SqlConnection conn, string procedure
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTuple<T1, T2, T3, T4>(procedure, default(SqlTransaction), null, sqlParms);
        }
        /// <summary>
        /// Caller transaction, null timeout.
        /// </summary>
        public static Tuple<T1, T2, T3, T4>
            ExecSpTuple<T1, T2, T3, T4>
            (this SqlConnection conn, string procedure
            , SqlTransaction transaction
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTuple<T1, T2, T3, T4>(procedure, transaction, null, sqlParms);
        }
        /// <summary>
        /// Caller timeout, null transaction.
        /// </summary>
        public static Tuple<T1, T2, T3, T4>
            ExecSpTuple<T1, T2, T3, T4>
            (this SqlConnection conn, string procedure
            , int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTuple<T1, T2, T3, T4>(procedure, default(SqlTransaction), commandTimeout, sqlParms);
        }
        /// <summary>
        /// Full synchronous four-value form.
        /// </summary>
        public static Tuple<T1, T2, T3, T4>
            ExecSpTuple<T1, T2, T3, T4>
            (this SqlConnection conn, string procedure
            , SqlTransaction transaction, int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTuple<T1, T2, T3, T4>(procedure, transaction, commandTimeout, sqlParms);
        }


        /// <summary>
        /// Async four-value form with all options defaulted.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>>
            ExecSpTupleAsync<T1, T2, T3, T4>
            (this SqlConnection conn, string procedure
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2, T3, T4>(procedure, default(SqlTransaction), null, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Caller token only.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>>
            ExecSpTupleAsync<T1, T2, T3, T4>
            (this SqlConnection conn, string procedure
            , CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2, T3, T4>(procedure, default(SqlTransaction), null, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Caller transaction only.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>>
            ExecSpTupleAsync<T1, T2, T3, T4>
            (this SqlConnection conn, string procedure
            , SqlTransaction transaction
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2, T3, T4>(procedure, transaction, null, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Caller timeout only.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>>
            ExecSpTupleAsync<T1, T2, T3, T4>
            (this SqlConnection conn, string procedure
            , int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2, T3, T4>(procedure, default(SqlTransaction), commandTimeout, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Caller transaction and timeout with the default token.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>>
            ExecSpTupleAsync<T1, T2, T3, T4>
            (this SqlConnection conn, string procedure
            , SqlTransaction transaction, int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2, T3, T4>(procedure, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Caller timeout and token with no transaction.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>>
            ExecSpTupleAsync<T1, T2, T3, T4>
            (this SqlConnection conn, string procedure
            , int commandTimeout, CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2, T3, T4>(procedure, default(SqlTransaction), commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Full async four-value form, passed through unchanged.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>>
            ExecSpTupleAsync<T1, T2, T3, T4>
            (this SqlConnection conn, string procedure
            , SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2, T3, T4>(procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        #endregion

        #region "T5" "T5Async"
        /// <summary>
        /// Five-value overloads, the same pattern again. This one forwards a null transaction and a
        /// null timeout to execSpTuple&lt;T1, T2, T3, T4, T5&gt;.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5>
            ExecSpTuple<T1, T2, T3, T4, T5>
            (this SqlConnection conn, string procedure
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTuple<T1, T2, T3, T4, T5>(procedure, default(SqlTransaction), null, sqlParms);
        }
        /// <summary>
        /// Caller transaction, null timeout.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5>
            ExecSpTuple<T1, T2, T3, T4, T5>
            (this SqlConnection conn, string procedure
            , SqlTransaction transaction
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTuple<T1, T2, T3, T4, T5>(procedure, transaction, null, sqlParms);
        }
        /// <summary>
        /// Caller timeout, null transaction.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5>
            ExecSpTuple<T1, T2, T3, T4, T5>
            (this SqlConnection conn, string procedure
            , int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTuple<T1, T2, T3, T4, T5>(procedure, default(SqlTransaction), commandTimeout, sqlParms);
        }
        /// <summary>
        /// Full synchronous five-value form.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5>
            ExecSpTuple<T1, T2, T3, T4, T5>
            (this SqlConnection conn, string procedure
            , SqlTransaction transaction, int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTuple<T1, T2, T3, T4, T5>(procedure, transaction, commandTimeout, sqlParms);
        }


        /// <summary>
        /// Async five-value form with all options defaulted.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>>
            ExecSpTupleAsync<T1, T2, T3, T4, T5>
            (this SqlConnection conn, string procedure
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2, T3, T4, T5>(procedure, default(SqlTransaction), null, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Caller token only.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>>
            ExecSpTupleAsync<T1, T2, T3, T4, T5>
            (this SqlConnection conn, string procedure
            , CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2, T3, T4, T5>(procedure, default(SqlTransaction), null, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Caller transaction only.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>>
            ExecSpTupleAsync<T1, T2, T3, T4, T5>
            (this SqlConnection conn, string procedure
            , SqlTransaction transaction
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2, T3, T4, T5>(procedure, transaction, null, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Caller timeout only.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>>
            ExecSpTupleAsync<T1, T2, T3, T4, T5>
            (this SqlConnection conn, string procedure
            , int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2, T3, T4, T5>(procedure, default(SqlTransaction), commandTimeout, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Caller transaction and timeout with the default token.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>>
            ExecSpTupleAsync<T1, T2, T3, T4, T5>
            (this SqlConnection conn, string procedure
            , SqlTransaction transaction, int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2, T3, T4, T5>(procedure, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Caller timeout and token with no transaction.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>>
            ExecSpTupleAsync<T1, T2, T3, T4, T5>
            (this SqlConnection conn, string procedure
            , int commandTimeout, CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2, T3, T4, T5>(procedure, default(SqlTransaction), commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Full async five-value form.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>>
            ExecSpTupleAsync<T1, T2, T3, T4, T5>
            (this SqlConnection conn, string procedure
            , SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2, T3, T4, T5>(procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        #endregion

        #region "T6" "T6Async"
        /// <summary>
        /// Six-value overloads. This one forwards a null transaction and a null timeout to
        /// execSpTuple&lt;T1, T2, T3, T4, T5, T6&gt;.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6>
            ExecSpTuple<T1, T2, T3, T4, T5, T6>
            (this SqlConnection conn, string procedure
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTuple<T1, T2, T3, T4, T5, T6>(procedure, default(SqlTransaction), null, sqlParms);
        }
        /// <summary>
        /// Caller transaction, null timeout.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6>
            ExecSpTuple<T1, T2, T3, T4, T5, T6>
            (this SqlConnection conn, string procedure
            , SqlTransaction transaction
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTuple<T1, T2, T3, T4, T5, T6>(procedure, transaction, null, sqlParms);
        }
        /// <summary>
        /// Caller timeout, null transaction.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6>
            ExecSpTuple<T1, T2, T3, T4, T5, T6>
            (this SqlConnection conn, string procedure
            , int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTuple<T1, T2, T3, T4, T5, T6>(procedure, default(SqlTransaction), commandTimeout, sqlParms);
        }
        /// <summary>
        /// Full synchronous six-value form.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6>
            ExecSpTuple<T1, T2, T3, T4, T5, T6>
            (this SqlConnection conn, string procedure
            , SqlTransaction transaction, int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTuple<T1, T2, T3, T4, T5, T6>(procedure, transaction, commandTimeout, sqlParms);
        }


        /// <summary>
        /// Async six-value form with the transaction, timeout and token all defaulted.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>>
            ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>
            (this SqlConnection conn, string procedure
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2, T3, T4, T5, T6>(procedure, default(SqlTransaction), null, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Caller token only. There is no transaction and no timeout.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>>
            ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>
            (this SqlConnection conn, string procedure
            , CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2, T3, T4, T5, T6>(procedure, default(SqlTransaction), null, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Caller transaction with a null timeout and the default token, which is never cancelled.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>>
            ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>
            (this SqlConnection conn, string procedure
            , SqlTransaction transaction
            , params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2, T3, T4, T5, T6>(procedure, transaction, null, default(CancellationToken), sqlParms);
        }
        #endregion


        #endregion "Tuple<T1..." ExecSpTuple;


    }

}
