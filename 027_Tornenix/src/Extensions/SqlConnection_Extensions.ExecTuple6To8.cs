/*
 * Runs one SQL query text on a connection and returns its results as a Tuple of typed values,
 * either blocking or as a Task. Each public overload fills in the options it does not take with
 * defaults (null transaction, null timeout, CancellationToken.None) and forwards to the private
 * execTuple or execTupleAsync of the same arity. That helper builds a SqlCommand through
 * createCommand, attaches the transaction, and hands the command to the SqlCommand-level ExecTuple
 * or ExecTupleAsync to read the results. It disposes the command when that call ends. No code here
 * opens or closes the connection, so its state is left to the caller and to the calls it reaches.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Tornenix.Extensions
{
    public static partial class SqlConnection_Extensions
    {
        /// <summary>
        /// Blocking six-value form bound to a transaction. The timeout slot is passed as null, so
        /// whatever createCommand does with a missing timeout applies. The transaction is assigned
        /// straight onto the command, so it has to belong to conn for SqlClient to run it.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6> ExecTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execTuple<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, null, sqlParms);
        }

        /// <summary>
        /// The int timeout converts implicitly to execTuple's int? slot. A null transaction leaves
        /// the command outside any transaction, so this form suits a connection with no local
        /// transaction open.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6> ExecTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTuple<T1, T2, T3, T4, T5, T6>(conn, queryText, null, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Nothing is defaulted here. The other blocking six-value overloads make this same call
        /// with the transaction, the timeout or both set to null.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6> ExecTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTuple<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Async six-value form with every option defaulted: no transaction, null timeout and
        /// CancellationToken.None. The caller therefore has no way to cancel the read through this
        /// overload.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, null, CancellationToken.None, sqlParms);
        }

        /// <summary>
        /// The token is the one option set here. It travels through execTupleAsync into the
        /// command-level ExecTupleAsync, which is where cancellation can take effect.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, null, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Async form inside a transaction, with no timeout and no cancellation. The transaction is
        /// assigned to the command before the read starts.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, null, CancellationToken.None, sqlParms);
        }

        /// <summary>
        /// Sets a timeout without a token. The value goes to createCommand as a non-null int?, so
        /// the null-timeout path of createCommand is not taken.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, commandTimeout, CancellationToken.None, sqlParms);
        }

        /// <summary>
        /// Combines transaction and timeout and keeps CancellationToken.None, so the read cannot be
        /// cancelled from this overload.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, CancellationToken.None, sqlParms);
        }

        /// <summary>
        /// Timeout and token without a transaction. The timeout value is passed on to
        /// createCommand, while the token is handled by the command-level read.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Fullest six-value async form. Every other async six-value overload here is this call
        /// with some arguments replaced by null or CancellationToken.None.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// The seven-value overloads follow the same defaulting pattern as the six-value ones. This
        /// blocking form passes null for both the transaction and the timeout.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execTuple<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, null, sqlParms);
        }

        /// <summary>
        /// Blocking seven-value read inside a transaction, with the timeout left null.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execTuple<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, null, sqlParms);
        }

        /// <summary>
        /// Blocking seven-value read with a timeout and no transaction. The int becomes a non-null
        /// int? for createCommand.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTuple<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Both options are supplied and forwarded unchanged to the seven-value execTuple.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTuple<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Async seven-value read with all defaults: no transaction, null timeout and
        /// CancellationToken.None.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, null, CancellationToken.None, sqlParms);
        }

        /// <summary>
        /// Cancellable seven-value read. The token is the only non-default option passed down.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, null, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Async seven-value read attached to the caller's transaction. It cannot be cancelled
        /// through this overload.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, null, CancellationToken.None, sqlParms);
        }

        /// <summary>
        /// Async seven-value read with a timeout. No transaction is attached and no token is given.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, commandTimeout, CancellationToken.None, sqlParms);
        }

        /// <summary>
        /// Transaction and timeout are set, and the token stays CancellationToken.None.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, CancellationToken.None, sqlParms);
        }

        /// <summary>
        /// Timeout plus token, without a transaction.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Fullest seven-value async form. The other seven-value async overloads reduce to this
        /// argument list with defaults filled in.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// The eight-value overloads repeat the pattern again. This blocking form defaults both the
        /// transaction and the timeout to null.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, null, sqlParms);
        }

        /// <summary>
        /// Blocking eight-value read inside a transaction, with the timeout left null.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, null, sqlParms);
        }

        /// <summary>
        /// Blocking eight-value read with a timeout and no transaction.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Both transaction and timeout are forwarded to the eight-value execTuple.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Async eight-value read with all defaults, including CancellationToken.None.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, null, CancellationToken.None, sqlParms);
        }

        /// <summary>
        /// Cancellable eight-value read, with no transaction and a null timeout.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, null, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Async eight-value read inside the caller's transaction. It cannot be cancelled through
        /// this overload.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, null, CancellationToken.None, sqlParms);
        }

        /// <summary>
        /// Async eight-value read with a timeout only.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, commandTimeout, CancellationToken.None, sqlParms);
        }

        /// <summary>
        /// Transaction and timeout are set, and the token stays CancellationToken.None.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, CancellationToken.None, sqlParms);
        }

        /// <summary>
        /// Timeout plus token, without a transaction.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Fullest eight-value async form. Each argument passes unchanged to execTupleAsync.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Blocking core for two values. It builds the command, attaches the transaction, and lets
        /// the SqlCommand-level ExecTuple produce the tuple. The connection is not disposed here.
        /// </summary>
        private static Tuple<T1, T2> execTuple<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // The using block disposes the command after ExecTuple returns or throws. A failing
            // query therefore still releases the command before the exception reaches the caller.
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                // Assigned after createCommand, so a null leaves the command without a
                // transaction. In SqlClient, a command run on a connection that has an open local
                // transaction must carry that transaction, or execution throws.
                cmd.Transaction = transaction;
                return cmd.ExecTuple<T1, T2>();
            }
        }

        /// <summary>
        /// Async core for two values. The same steps as execTuple are followed, with the token
        /// passed to the read.
        /// </summary>
        private static async Task<Tuple<T1, T2>> execTupleAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // Awaiting inside the using keeps the command alive until the read completes.
                // Returning the task without await would dispose the command while the query could
                // still be running.
                return await cmd.ExecTupleAsync<T1, T2>(cancellationToken);
            }
        }

        /// <summary>
        /// Blocking core for three values. The steps match the two-value helper, and only the tuple
        /// arity changes.
        /// </summary>
        private static Tuple<T1, T2, T3> execTuple<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // The result is returned from inside the using, so the command is disposed after
                // the tuple has been produced.
                return cmd.ExecTuple<T1, T2, T3>();
            }
        }

        /// <summary>
        /// Async core for three values.
        /// </summary>
        private static async Task<Tuple<T1, T2, T3>> execTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // Awaited before leaving the using, for the same disposal reason as in the
                // two-value helper.
                return await cmd.ExecTupleAsync<T1, T2, T3>(cancellationToken);
            }
        }

        /// <summary>
        /// Blocking core for four values.
        /// </summary>
        private static Tuple<T1, T2, T3, T4> execTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecTuple<T1, T2, T3, T4>();
            }
        }

        /// <summary>
        /// Async core for four values. The command is disposed once the awaited read finishes or
        /// faults.
        /// </summary>
        private static async Task<Tuple<T1, T2, T3, T4>> execTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecTupleAsync<T1, T2, T3, T4>(cancellationToken);
            }
        }

        /// <summary>
        /// Blocking core for five values.
        /// </summary>
        private static Tuple<T1, T2, T3, T4, T5> execTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecTuple<T1, T2, T3, T4, T5>();
            }
        }

        /// <summary>
        /// Async core for five values.
        /// </summary>
        private static async Task<Tuple<T1, T2, T3, T4, T5>> execTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecTupleAsync<T1, T2, T3, T4, T5>(cancellationToken);
            }
        }

        /// <summary>
        /// Blocking core for six values, reached from the public six-value ExecTuple overloads
        /// above.
        /// </summary>
        private static Tuple<T1, T2, T3, T4, T5, T6> execTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecTuple<T1, T2, T3, T4, T5, T6>();
            }
        }

        /// <summary>
        /// Async core for six values, reached from the public six-value ExecTupleAsync overloads.
        /// </summary>
        private static async Task<Tuple<T1, T2, T3, T4, T5, T6>> execTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                // A transaction that does not belong to conn is passed straight through, and
                // SqlClient rejects it when the command runs.
                cmd.Transaction = transaction;
                return await cmd.ExecTupleAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
            }
        }

        /// <summary>
        /// Blocking core for seven values, reached from the public seven-value ExecTuple overloads.
        /// </summary>
        private static Tuple<T1, T2, T3, T4, T5, T6, T7> execTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecTuple<T1, T2, T3, T4, T5, T6, T7>();
            }
        }

        /// <summary>
        /// Async core for seven values.
        /// </summary>
        private static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> execTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // Cancellation is left to the command-level ExecTupleAsync. This helper only
                // forwards the token.
                return await cmd.ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
            }
        }

        /// <summary>
        /// Blocking core for eight values, reached from the public eight-value ExecTuple overloads.
        /// </summary>
        private static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> execTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecTuple<T1, T2, T3, T4, T5, T6, T7, T8>();
            }
        }

        /// <summary>
        /// Async core for eight values.
        /// </summary>
        private static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> execTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // The await keeps the using scope, and with it the command, open until the
                // eight-value read finishes.
                return await cmd.ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
            }
        }
    }
}
