/*
 * Extension methods on SqlConnection that run a query and return its rows as a list of 7- or
 * 8-item tuples, or run a stored procedure and return one typed scalar or one 2- or 3-item tuple.
 * Each public overload only fills in what the caller left out (a null transaction, a null timeout,
 * the default cancellation token) and forwards to one private helper per result shape. The helper
 * builds a command with createCommand or createSpCommand, attaches the transaction, and calls the
 * SqlCommand extension of the same name, which reads the results. The command exists only for that
 * one call and is disposed when the helper finishes.
 */
using Vallarex.Dranotra.IXTEREN.Shared.Extensions;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace Vallarex.Dranotra.IXTEREN.Shared.Extensions {
    public static partial class SqlConnection_Extensions {

        #region Tuples
        /// <summary>
        /// Seven-column async overload for a caller already inside a transaction. The timeout goes
        /// through as null, so the helper's int? parameter has no value. default(CancellationToken)
        /// equals CancellationToken.None, so nothing outside can cancel the read once it starts.
        /// </summary>
        public static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            return await execTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, null, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// This overload leaves the transaction null. On a connection with an open SqlTransaction,
        /// SqlClient refuses a command whose Transaction is unset, so code running inside a
        /// transaction must use an overload that takes one. A call such as
        /// ExecTupleListAsync&lt;...&gt;(conn, sql, 30, p1) binds here because 30 is an int, not a
        /// SqlParameter, and forwards (conn, sql, null, 30, None, [p1]).
        /// </summary>
        public static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            return await execTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Transaction and timeout are both given. The only thing left at its default is
        /// cancellation, which again is the token that never fires.
        /// </summary>
        public static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return await execTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Timeout plus a caller token, with no transaction. Cancelling the token reaches the
        /// reader through the helper's awaited call, so the caller sees the read abort instead of
        /// waiting out the timeout.
        /// </summary>
        public static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return await execTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// The fullest seven-column form passes every argument through unchanged. The other
        /// seven-column async overloads here reduce to this same helper call with some arguments
        /// replaced by null or the default token.
        /// </summary>
        public static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return await execTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Synchronous eight-column form with only the query and parameters: transaction and
        /// timeout are both null. The sync overloads take no token because the sync helper has no
        /// way to cancel.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            return execTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, null, sqlParms);
        }

        /// <summary>
        /// Synchronous eight-column read that joins the caller's transaction. The transaction is
        /// only assigned to the command; committing or rolling it back stays with the caller.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            return execTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction,null, sqlParms);
        }

        /// <summary>
        /// A plain int timeout becomes a non-null int? on the way in, which is how the helper tells
        /// "timeout supplied" from the null the shorter overloads pass.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            return execTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Synchronous eight-column form with both transaction and timeout supplied, forwarded as
        /// is.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return execTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Async eight-column form with no options: null transaction, null timeout, uncancellable
        /// token.
        /// </summary>
        public static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            return await execTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, null, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// The token comes before the params array so that trailing SqlParameter arguments still
        /// bind to sqlParms.
        /// </summary>
        public static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return await execTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, null, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Async eight-column read inside a transaction; the timeout stays null and the token is
        /// the default one.
        /// </summary>
        public static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            return await execTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, null, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Async eight-column read with only a timeout; the transaction is null, so this is for
        /// connections not inside a transaction.
        /// </summary>
        public static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            return await execTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Transaction and timeout supplied, with no way to cancel from the caller's side.
        /// </summary>
        public static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return await execTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Timeout and token without a transaction. Both limits apply: whichever is reached first
        /// ends the read.
        /// </summary>
        public static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return await execTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// The widest eight-column overload. It forwards every argument, so changes to defaulting
        /// belong in the shorter overloads above.
        /// </summary>
        public static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return await execTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }



        /// <summary>
        /// The private helpers below all follow one pattern: build the command, attach the
        /// transaction, delegate the read, dispose the command. Apart from the SP ones, this file's
        /// public overloads reach only the seven- and eight-column helpers.
        /// </summary>
        private static List<Tuple<T1, T2>> execTupleList<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms) {

            // The transaction is set after createCommand returns and before anything runs, so the
            // command carries it for its whole execution. A null here simply leaves the command
            // without a transaction. The using block disposes the command even when the read
            // throws.
            using(var cmd = createCommand(conn, queryText, commandTimeout, sqlParms)) { cmd.Transaction = transaction; return cmd.ExecTupleList<T1, T2>(); }

        }

        /// <summary>
        /// Async counterpart of the two-column helper. The cancellation token is handed straight to
        /// the SqlCommand extension, not kept here.
        /// </summary>
        private static async Task<List<Tuple<T1, T2>>> execTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {

            // The await sits inside the using block, so the command is disposed only after the
            // read has finished. Returning the task without awaiting it would dispose the command
            // while the query could still be running.
            using(SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms)) { cmd.Transaction = transaction; return await cmd.ExecTupleListAsync<T1, T2>(cancellationToken); }

        }



        /// <summary>
        /// Three-column helper, same steps as the two-column one: the command-level transaction,
        /// timeout and parameters all come from the caller.
        /// </summary>
        private static List<Tuple<T1, T2, T3>> execTupleList<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms) {

            using(var cmd = createCommand(conn, queryText, commandTimeout, sqlParms)) { cmd.Transaction = transaction; return cmd.ExecTupleList<T1, T2, T3>(); }

        }

        /// <summary>
        /// Async three-column helper; disposal waits for the awaited read, as in the two-column
        /// case.
        /// </summary>
        private static async Task<List<Tuple<T1, T2, T3>>> execTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {

            using(SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms)) { cmd.Transaction = transaction; return await cmd.ExecTupleListAsync<T1, T2, T3>(cancellationToken); }

        }


        /// <summary>
        /// Four-column synchronous helper; only the tuple arity passed to the SqlCommand extension
        /// differs.
        /// </summary>
        private static List<Tuple<T1, T2, T3, T4>> execTupleList<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms) {

            using(var cmd = createCommand(conn, queryText, commandTimeout, sqlParms)) { cmd.Transaction = transaction; return cmd.ExecTupleList<T1, T2, T3, T4>(); }
        }

        /// <summary>
        /// Four-column async helper, cancelled only through the token it forwards.
        /// </summary>
        private static async Task<List<Tuple<T1, T2, T3, T4>>> execTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {

            using(var cmd = createCommand(conn, queryText, commandTimeout, sqlParms)) { cmd.Transaction = transaction; return await cmd.ExecTupleListAsync<T1, T2, T3, T4>(cancellationToken); }
        }

        /// <summary>
        /// Five-column synchronous helper.
        /// </summary>
        private static List<Tuple<T1, T2, T3, T4, T5>> execTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms) {

            using(var cmd = createCommand(conn, queryText, commandTimeout, sqlParms)) { cmd.Transaction = transaction; return cmd.ExecTupleList<T1, T2, T3, T4, T5>(); }

        }

        /// <summary>
        /// Five-column async helper; the command stays alive until the awaited read completes.
        /// </summary>
        private static async Task<List<Tuple<T1, T2, T3, T4, T5>>> execTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {

            using(var cmd = createCommand(conn, queryText, commandTimeout, sqlParms)) { cmd.Transaction = transaction; return await cmd.ExecTupleListAsync<T1, T2, T3, T4, T5>(cancellationToken); }

        }

        /// <summary>
        /// Six-column synchronous helper.
        /// </summary>
        private static List<Tuple<T1, T2, T3, T4, T5, T6>> execTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms) {

            using(var cmd = createCommand(conn, queryText, commandTimeout, sqlParms)) { cmd.Transaction = transaction; return cmd.ExecTupleList<T1, T2, T3, T4, T5, T6>(); }

        }

        /// <summary>
        /// Six-column async helper.
        /// </summary>
        private static async Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> execTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {

            using(var cmd = createCommand(conn, queryText, commandTimeout, sqlParms)) { cmd.Transaction = transaction; return await cmd.ExecTupleListAsync<T1, T2, T3, T4, T5, T6>(cancellationToken); }

        }

        /// <summary>
        /// Seven-column synchronous helper, target of the seven-column sync path. Each row becomes
        /// one Tuple with seven items.
        /// </summary>
        private static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> execTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms) {

            using(var cmd = createCommand(conn, queryText, commandTimeout, sqlParms)) { cmd.Transaction = transaction; return cmd.ExecTupleList<T1, T2, T3, T4, T5, T6, T7>(); }

        }

        /// <summary>
        /// Seven-column async helper that every seven-column async overload in this file ends in.
        /// </summary>
        private static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> execTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {

            using(var cmd = createCommand(conn, queryText, commandTimeout, sqlParms)) { cmd.Transaction = transaction; return await cmd.ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken); }

        }

        /// <summary>
        /// In .NET, Tuple with eight type arguments treats the eighth as TRest, the tuple holding
        /// the remaining items. A value of this type therefore exposes its last part through Rest
        /// rather than an Item8 property.
        /// </summary>
        private static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> execTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms) {

            using(var cmd = createCommand(conn, queryText, commandTimeout, sqlParms)) { cmd.Transaction = transaction; return cmd.ExecTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(); }

        }

        /// <summary>
        /// Eight-column async helper; all eight-column async overloads above end here.
        /// </summary>
        private static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> execTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {

            using(var cmd = createCommand(conn, queryText, commandTimeout, sqlParms)) { cmd.Transaction = transaction; return await cmd.ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken); }

        }
        #endregion

        /// <summary>
        /// Runs a stored procedure by name and returns one value of type T. The helper builds the
        /// command with createSpCommand instead of createCommand, with null transaction and null
        /// timeout.
        /// </summary>
        public static T ExecSpScalar<T>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {
            return execSpScalar<T>(conn, procedure, null, null, sqlParms);
        }

        /// <summary>
        /// Scalar call inside the caller's transaction, with no timeout given.
        /// </summary>
        public static T ExecSpScalar<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            return execSpScalar<T>(conn, procedure, transaction, null, sqlParms);
        }

        /// <summary>
        /// Scalar call with a timeout. For example, ExecSpScalar&lt;int&gt;(conn, "p", 30) forwards
        /// (conn, "p", null, 30, []).
        /// </summary>
        public static T ExecSpScalar<T>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
            return execSpScalar<T>(conn, procedure, null, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Scalar call with both transaction and timeout.
        /// </summary>
        public static T ExecSpScalar<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return execSpScalar<T>(conn, procedure, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Async scalar with nothing but the procedure and parameters; the read cannot be
        /// cancelled.
        /// </summary>
        public static async Task<T> ExecSpScalarAsync<T>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {
            return await execSpScalarAsync<T>(conn, procedure, null, null, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Async scalar with a caller token and no transaction or timeout.
        /// </summary>
        public static async Task<T> ExecSpScalarAsync<T>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return await execSpScalarAsync<T>(conn, procedure, null, null, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Async scalar inside a transaction, with no timeout or token.
        /// </summary>
        public static async Task<T> ExecSpScalarAsync<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            return await execSpScalarAsync<T>(conn, procedure, transaction, null, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Async scalar with a timeout only. A call such as ExecSpScalarAsync&lt;int&gt;(conn, "p",
        /// 30, token) skips this overload and binds to the timeout-plus-token one below.
        /// </summary>
        public static async Task<T> ExecSpScalarAsync<T>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
            return await execSpScalarAsync<T>(conn, procedure, null, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Async scalar with transaction and timeout, and the default token.
        /// </summary>
        public static async Task<T> ExecSpScalarAsync<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return await execSpScalarAsync<T>(conn, procedure, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Timeout and token without a transaction.
        /// </summary>
        public static async Task<T> ExecSpScalarAsync<T>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return await execSpScalarAsync<T>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Widest scalar overload, forwarding all five settings unchanged.
        /// </summary>
        public static async Task<T> ExecSpScalarAsync<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return await execSpScalarAsync<T>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }



        /// <summary>
        /// The returned T comes entirely from the SqlCommand extension ExecSpScalar; this helper
        /// only prepares and disposes the command.
        /// </summary>
        private static T execSpScalar<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms) {
            using(var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms)) { cmd.Transaction = transaction; return cmd.ExecSpScalar<T>(); }
        }

        /// <summary>
        /// Async scalar helper. Because it awaits inside the using block, the command outlives the
        /// query by exactly as long as the read takes.
        /// </summary>
        private static async Task<T> execSpScalarAsync<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            using(var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms)) { cmd.Transaction = transaction; return await cmd.ExecSpScalarAsync<T>(cancellationToken); }
        }





        #region ExecSpTuple

        /// <summary>
        /// Runs a stored procedure and returns a single two-item tuple, not a list. It forwards to
        /// execSpTuple with a null transaction and a null timeout.
        /// </summary>
        public static Tuple<T1, T2> ExecSpTuple<T1, T2>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {

            return execSpTuple<T1, T2>(conn, procedure, null, null, sqlParms);
        }

        /// <summary>
        /// Two-item procedure tuple inside the caller's transaction.
        /// </summary>
        public static Tuple<T1, T2> ExecSpTuple<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) {

            return execSpTuple<T1, T2>(conn, procedure, transaction, null, sqlParms);

        }

        /// <summary>
        /// Two-item procedure tuple with only a timeout.
        /// </summary>
        public static Tuple<T1, T2> ExecSpTuple<T1, T2>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {

            return execSpTuple<T1, T2>(conn, procedure, null, commandTimeout, sqlParms);

        }

        /// <summary>
        /// Two-item procedure tuple with both transaction and timeout.
        /// </summary>
        public static Tuple<T1, T2> ExecSpTuple<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {

            return execSpTuple<T1, T2>(conn, procedure, transaction, commandTimeout, sqlParms);
        }


        /// <summary>
        /// Async two-item procedure tuple with every option defaulted.
        /// </summary>
        public static async Task<Tuple<T1, T2>> ExecSpTupleAsync<T1, T2>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {

            return await execSpTupleAsync<T1, T2>(conn, procedure, null, null, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Async two-item procedure tuple with a caller token; transaction and timeout stay null.
        /// </summary>
        public static async Task<Tuple<T1, T2>> ExecSpTupleAsync<T1, T2>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {

            return await execSpTupleAsync<T1, T2>(conn, procedure, null, null, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Async two-item procedure tuple inside a transaction, with the default token.
        /// </summary>
        public static async Task<Tuple<T1, T2>> ExecSpTupleAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) {

            return await execSpTupleAsync<T1, T2>(conn, procedure, transaction, null, default(CancellationToken), sqlParms);

        }

        /// <summary>
        /// Async two-item procedure tuple with a timeout only.
        /// </summary>
        public static async Task<Tuple<T1, T2>> ExecSpTupleAsync<T1, T2>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {

            return await execSpTupleAsync<T1, T2>(conn, procedure, null, commandTimeout, default(CancellationToken), sqlParms);

        }

        /// <summary>
        /// Async two-item procedure tuple with timeout and token; the transaction stays null.
        /// </summary>
        public static async Task<Tuple<T1, T2>> ExecSpTupleAsync<T1, T2>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {

            return await execSpTupleAsync<T1, T2>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Widest async two-item procedure tuple, passing every setting through.
        /// </summary>
        public static async Task<Tuple<T1, T2>> ExecSpTupleAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {

            return await execSpTupleAsync<T1, T2>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);

        }

        /// <summary>
        /// Same as the two-item form but returning a three-item tuple, with transaction and timeout
        /// null.
        /// </summary>
        public static Tuple<T1, T2, T3> ExecSpTuple<T1, T2, T3>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {

            return execSpTuple<T1, T2, T3>(conn, procedure, null, null, sqlParms);
        }

        /// <summary>
        /// Three-item procedure tuple inside the caller's transaction.
        /// </summary>
        public static Tuple<T1, T2, T3> ExecSpTuple<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) {

            return execSpTuple<T1, T2, T3>(conn, procedure, transaction, null, sqlParms);

        }

        /// <summary>
        /// Three-item procedure tuple with a timeout only.
        /// </summary>
        public static Tuple<T1, T2, T3> ExecSpTuple<T1, T2, T3>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {

            return execSpTuple<T1, T2, T3>(conn, procedure, null, commandTimeout, sqlParms);

        }

        /// <summary>
        /// Three-item procedure tuple with both transaction and timeout.
        /// </summary>
        public static Tuple<T1, T2, T3> ExecSpTuple<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {

            return execSpTuple<T1, T2, T3>(conn, procedure, transaction, commandTimeout, sqlParms);
        }


        /// <summary>
        /// Async three-item procedure tuple with every option defaulted.
        /// </summary>
        public static async Task<Tuple<T1, T2, T3>> ExecSpTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {

            return await execSpTupleAsync<T1, T2, T3>(conn, procedure, null, null, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Async three-item procedure tuple that takes only a token, leaving transaction and
        /// timeout null.
        /// </summary>
        public static async Task<Tuple<T1, T2, T3>> ExecSpTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {

            return await execSpTupleAsync<T1, T2, T3>(conn, procedure, null, null, cancellationToken, sqlParms);
        }
        #endregion
    }
}
