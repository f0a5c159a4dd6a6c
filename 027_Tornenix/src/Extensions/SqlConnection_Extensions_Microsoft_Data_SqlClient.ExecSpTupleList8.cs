/*
 * Runs a stored procedure and returns its rows as a list of eight-item Tuple values, in sync and
 * async forms. Each public overload fills in whatever the caller left out (a null transaction, a
 * null timeout, or the default token that never cancels) and forwards everything to the private
 * eight-item helper. Each helper builds a SqlCommand through createSpCommand from the connection,
 * procedure name, timeout and parameters. It then hands the command to the SqlCommand extension of
 * the same arity that produces the list, and disposes the command once that call has finished.
 * Private helpers for two through eight items sit here, one sync and one async per item count.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;

namespace Tornenix.Extensions
{
    public static partial class SqlConnection_Extensions_Microsoft_Data_SqlClient
    {
        //ExecSpTupleList
        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            { return execSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, commandTimeout, sqlParms); }

        //ExecSpTupleListAsync
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            { return execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, (SqlTransaction)null, null, default(CancellationToken), sqlParms); }
        /// <summary>
        /// Takes only a token: the transaction and the timeout go to the helper as null. The token
        /// reaches the SqlCommand extension, so cancelling it affects the running read, not just
        /// the start of the call.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            { return execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, (SqlTransaction)null, null, cancellationToken, sqlParms); }

        /// <summary>
        /// Passing a plain null as the int? timeout leaves createSpCommand without a caller-chosen
        /// timeout. An int overload follows because a null literal cannot bind to int.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
            { return execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, null, default(CancellationToken), sqlParms); }

        /// <summary>
        /// An int right after the procedure name binds here instead of to the params array. For
        /// example, ExecSpTupleListAsync&lt;...&gt;(conn, "p", 30) gives commandTimeout = 30 with
        /// an empty parameter array.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
            { return execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, (SqlTransaction)null, commandTimeout, default(CancellationToken), sqlParms); }
        /// <summary>
        /// Forwards both the transaction and the timeout; the int widens to int? when passed to the
        /// helper.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            { return execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, commandTimeout, default(CancellationToken), sqlParms); }

        /// <summary>
        /// Adds a token to the timeout-only form; the transaction stays null.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            { return execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, (SqlTransaction)null, commandTimeout, cancellationToken, sqlParms); }
        /// <summary>
        /// The fullest form; all values pass through unchanged, so the other async overloads are
        /// shorthands for this one.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            { return execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms); }



        //helper functions for ExecSpTupleList
        private static List<Tuple<T1, T2>> execSpTupleList<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // The using block disposes the command as soon as the list has been returned, so each
            // call builds a fresh command and none is kept between calls.
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
                return cmd.ExecSpTupleList<T1, T2>();
        }
        /// <summary>
        /// Takes the same arguments as the sync helper plus a token, so a sync/async pair of one
        /// item count stays interchangeable apart from awaiting.
        /// </summary>
        private static async Task<List<Tuple<T1, T2>>> execSpTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The await sits inside the using block, so the command is disposed only after the
            // asynchronous read completes; returning the task without awaiting would dispose the
            // command while the read could still be running.
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
                return await cmd.ExecSpTupleListAsync<T1, T2>(cancellationToken);
        }
        /// <summary>
        /// Same pattern for three items: build the command, run the matching SqlCommand extension,
        /// dispose.
        /// </summary>
        private static List<Tuple<T1, T2, T3>> execSpTupleList<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
                return cmd.ExecSpTupleList<T1, T2, T3>();
        }
        private static async Task<List<Tuple<T1, T2, T3>>> execSpTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The token goes only to the SqlCommand extension; createSpCommand receives no token.
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
                return await cmd.ExecSpTupleListAsync<T1, T2, T3>(cancellationToken);
        }
        /// <summary>
        /// Four-item form; the tuple type parameters only shape the result and are passed on
        /// unchanged.
        /// </summary>
        private static List<Tuple<T1, T2, T3, T4>> execSpTupleList<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
                return cmd.ExecSpTupleList<T1, T2, T3, T4>();
        }
        private static async Task<List<Tuple<T1, T2, T3, T4>>> execSpTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // Awaited inside using for the same reason as the two-item async helper.
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
                return await cmd.ExecSpTupleListAsync<T1, T2, T3, T4>(cancellationToken);
        }
        /// <summary>
        /// Five-item sync helper; transaction and timeout sit in the same parameter positions as in
        /// the others.
        /// </summary>
        private static List<Tuple<T1, T2, T3, T4, T5>> execSpTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
                return cmd.ExecSpTupleList<T1, T2, T3, T4, T5>();
        }
        private static async Task<List<Tuple<T1, T2, T3, T4, T5>>> execSpTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
                return await cmd.ExecSpTupleListAsync<T1, T2, T3, T4, T5>(cancellationToken);
        }
        /// <summary>
        /// Six-item form. Changing createSpCommand's arguments means editing every helper here
        /// alike.
        /// </summary>
        private static List<Tuple<T1, T2, T3, T4, T5, T6>> execSpTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
                return cmd.ExecSpTupleList<T1, T2, T3, T4, T5, T6>();
        }
        private static async Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> execSpTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
                return await cmd.ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
        }
        /// <summary>
        /// Seven-item form, the largest Tuple arity before the eighth slot.
        /// </summary>
        private static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> execSpTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
                return cmd.ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7>();
        }
        private static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
                return await cmd.ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
        }
        /// <summary>
        /// Sync target of the eight-item ExecSpTupleList overload above, which always supplies both
        /// a transaction and a timeout.
        /// </summary>
        private static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> execSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
                return cmd.ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>();
        }
        /// <summary>
        /// Target of every eight-item async overload above; a null transaction or timeout arrives
        /// here when the caller omitted one.
        /// </summary>
        private static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
                return await cmd.ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
        }
    }
}
