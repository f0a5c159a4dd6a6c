/*
 * Extends SqlConnection with calls that run a stored procedure and return its rows as a list of
 * nine- or ten-item value tuples, plus calls that run query text and return its rows as objects.
 * Each public tuple overload only fills in the arguments the caller left out and forwards to a
 * private execSpVTupleList or execSpVTupleListAsync of the same arity. A missing transaction or
 * timeout becomes null, and a missing token becomes default. Each private method passes the
 * connection, procedure name, timeout and parameters to createSpCommand, hands the new command to
 * the SqlCommand extension of the same name, and disposes the command when that call finishes. The
 * ExecDynamic overloads follow the same pattern through CreateCommand and the command's own
 * ExecDynamic.
 */
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Tornenix.Extensions
{
    public static partial class SqlConnection_Extensions_Microsoft_Data_SqlClient
    {
        #region ValueTuples

        #region Synchronous Tuple List Methods

        #region execSpVTupleList - TSP Method

        /// <summary>
        /// Column 8 is read as row.Item8 and column 9 as row.Item9.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
            => execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, transaction, null, sqlParms);

        /// <summary>
        /// The int binds to commandTimeout and is widened to int? for the private helper. For
        /// example, (conn, "p", 30, p1) gives a timeout of 30 with parameters [p1]. The overloads
        /// without a timeout pass null instead, so the private layer can tell "not given" apart
        /// from any number.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
            => execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, null, commandTimeout, sqlParms);

        /// <summary>
        /// Forwards the transaction and timeout unchanged, in the same order, to the private
        /// nine-item execSpVTupleList.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            => execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, transaction, commandTimeout, sqlParms);
        #endregion

        #region execSpVTupleList - TSP Method Async

        /// <summary>
        /// Passes default as the token, which is CancellationToken.None and never signals, so this
        /// call can only end by finishing or failing.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            => execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, transaction: null, commandTimeout: null, cancellationToken: default, sqlParms);

        /// <summary>
        /// The only async nine-item overload besides the last one that lets the caller cancel
        /// without also setting a timeout. The token is passed as is to the command's async read.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, transaction: null, commandTimeout: null, cancellationToken: cancellationToken, sqlParms);

        /// <summary>
        /// Named arguments keep the positional order of the private method, so sqlParms can follow
        /// them in the call.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
            => execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, transaction: transaction, commandTimeout: null, cancellationToken: default, sqlParms: sqlParms);

        /// <summary>
        /// A timeout with no token: the read runs to completion or until the command's timeout,
        /// whichever comes first.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
            => execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, transaction: null, commandTimeout: commandTimeout, cancellationToken: default, sqlParms: sqlParms);

        /// <summary>
        /// Transaction and timeout are forwarded, and the token is default, so this call cannot be
        /// cancelled from outside.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            => execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, transaction: transaction, commandTimeout: commandTimeout, cancellationToken: default, sqlParms: sqlParms);

        /// <summary>
        /// Same as the timeout-only async overload, but the caller's token is passed through as
        /// well.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, transaction: null, commandTimeout: commandTimeout, cancellationToken: cancellationToken, sqlParms: sqlParms);

        /// <summary>
        /// The fullest nine-item async form. Every other async nine-item overload is this call with
        /// some arguments replaced by null or default.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, transaction: transaction, commandTimeout: commandTimeout, cancellationToken: cancellationToken, sqlParms: sqlParms);

        #endregion

        #region execSpVTupleList - TSP Method

        /// <summary>
        /// Column 8 is row.Item8, column 9 is row.Item9 and column 10 is row.Item10.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            => execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, null, null, sqlParms);

        /// <summary>
        /// Ten-item version of the transaction overload. The tenth type argument, TA, becomes the
        /// last tuple field, which the caller reads as Item10.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
            => execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, transaction, null, sqlParms);

        /// <summary>
        /// Ten-item timeout overload. The int becomes the int? commandTimeout of the private
        /// helper, while the transaction stays null.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
            => execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, null, commandTimeout, sqlParms);

        /// <summary>
        /// Passes both transaction and timeout. It differs from the nine-item form only in the TA
        /// column carried through to the private ten-item helper.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            => execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, transaction, commandTimeout, sqlParms);
        #endregion

        #region execSpVTupleList - TSP Method Async

        /// <summary>
        /// Ten-item async call with no transaction, no timeout and CancellationToken.None, so it
        /// behaves like the synchronous ten-item overload but returns a Task.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            => execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, transaction: null, commandTimeout: null, cancellationToken: default, sqlParms);

        /// <summary>
        /// Forwards the caller's token and leaves the transaction and timeout null.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, transaction: null, commandTimeout: null, cancellationToken: cancellationToken, sqlParms);

        /// <summary>
        /// Transaction only. The token is default, so a caller that needs cancellation has to use
        /// one of the overloads that takes a token.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
            => execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, transaction: transaction, commandTimeout: null, cancellationToken: default, sqlParms: sqlParms);

        /// <summary>
        /// Timeout only, forwarded as int?. The transaction is null and the token is default.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
            => execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, transaction: null, commandTimeout: commandTimeout, cancellationToken: default, sqlParms: sqlParms);

        /// <summary>
        /// Transaction and timeout with no token. It matches the synchronous ten-item overload with
        /// the same arguments.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            => execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, transaction: transaction, commandTimeout: commandTimeout, cancellationToken: default, sqlParms: sqlParms);

        /// <summary>
        /// Timeout plus token, with the transaction left null.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, transaction: null, commandTimeout: commandTimeout, cancellationToken: cancellationToken, sqlParms: sqlParms);

        /// <summary>
        /// The fullest ten-item async form, which every shorter ten-item async overload reduces to.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, transaction: transaction, commandTimeout: commandTimeout, cancellationToken: cancellationToken, sqlParms: sqlParms);

        #endregion
        #endregion

        #region Private Tuple List Methods

        /// <summary>
        /// Two-column helper that sets the pattern repeated for each arity below: build the
        /// command, let the command extension read all rows, then dispose the command.
        /// </summary>
        private static List<(T1, T2)> execSpVTupleList<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // The using block disposes the command on return and also when reading throws. Because
            // the result type is List, every row is already in memory when disposal happens.
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                // Row-to-tuple conversion is done by the SqlCommand extension with the same name.
                // This method only owns the command's lifetime.
                return cmd.ExecSpVTupleList<T1, T2>();
            }
        }

        /// <summary>
        /// Async counterpart of the two-column helper. The token reaches the command's async read,
        /// so cancelling it stops that read.
        /// </summary>
        private static async Task<List<(T1, T2)>> execSpVTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                // The await inside the using makes disposal wait for the read to finish. Returning
                // the task without awaiting would dispose the command while the read could still
                // be running.
                return await cmd.ExecSpVTupleListAsync<T1, T2>(cancellationToken);
            }
        }

        /// <summary>
        /// Three-column helper with the same build, read and dispose steps as the two-column one.
        /// </summary>
        private static List<(T1, T2, T3)> execSpVTupleList<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                return cmd.ExecSpVTupleList<T1, T2, T3>();
            }
        }

        /// <summary>
        /// The async three-column helper awaits inside the using for the same disposal-order reason
        /// as the two-column helper.
        /// </summary>
        private static async Task<List<(T1, T2, T3)>> execSpVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                return await cmd.ExecSpVTupleListAsync<T1, T2, T3>(cancellationToken);
            }
        }

        /// <summary>
        /// Four-column synchronous helper.
        /// </summary>
        private static List<(T1, T2, T3, T4)> execSpVTupleList<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                return cmd.ExecSpVTupleList<T1, T2, T3, T4>();
            }
        }

        /// <summary>
        /// Four-column async helper. The token is forwarded and the command is disposed only after
        /// the awaited read completes.
        /// </summary>
        private static async Task<List<(T1, T2, T3, T4)>> execSpVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                return await cmd.ExecSpVTupleListAsync<T1, T2, T3, T4>(cancellationToken);
            }
        }

        /// <summary>
        /// Five-column synchronous helper.
        /// </summary>
        private static List<(T1, T2, T3, T4, T5)> execSpVTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                return cmd.ExecSpVTupleList<T1, T2, T3, T4, T5>();
            }
        }

        /// <summary>
        /// Five-column async helper.
        /// </summary>
        private static async Task<List<(T1, T2, T3, T4, T5)>> execSpVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                return await cmd.ExecSpVTupleListAsync<T1, T2, T3, T4, T5>(cancellationToken);
            }
        }

        /// <summary>
        /// Six-column synchronous helper.
        /// </summary>
        private static List<(T1, T2, T3, T4, T5, T6)> execSpVTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                return cmd.ExecSpVTupleList<T1, T2, T3, T4, T5, T6>();
            }
        }

        /// <summary>
        /// Six-column async helper.
        /// </summary>
        private static async Task<List<(T1, T2, T3, T4, T5, T6)>> execSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                return await cmd.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
            }
        }

        /// <summary>
        /// Seven-column helper. Seven is the largest size that fits in one ValueTuple without a
        /// nested Rest part.
        /// </summary>
        private static List<(T1, T2, T3, T4, T5, T6, T7)> execSpVTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                return cmd.ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7>();
            }
        }

        /// <summary>
        /// Seven-column async helper.
        /// </summary>
        private static async Task<List<(T1, T2, T3, T4, T5, T6, T7)>> execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                return await cmd.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
            }
        }

        /// <summary>
        /// Eight-column helper. In C#, (T1…T8) is ValueTuple&lt;T1..T7, ValueTuple&lt;T8&gt;&gt;,
        /// so Item8 is stored as Rest.Item1.
        /// </summary>
        private static List<(T1, T2, T3, T4, T5, T6, T7, T8)> execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                return cmd.ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>();
            }
        }

        /// <summary>
        /// Eight-column async helper with the same nested Rest layout in its result tuples.
        /// </summary>
        private static async Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                return await cmd.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
            }
        }

        /// <summary>
        /// Each row is a flat nine-item tuple, like the rows of the reader.
        /// </summary>
        private static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // The command is created and disposed here, while the synchronous nine-item public
            // overloads only supply the arguments.
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                // Item8 and Item9 of each row are stored as Rest.Item1 and Rest.Item2 of a
                // ValueTuple<T1..T7, ValueTuple<T8, T9>>. Code that reaches the values by
                // reflection sees that nesting.
                return cmd.ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>();
            }
        }

        /// <summary>
        /// Async nine-item helper. All seven async nine-item public overloads end here.
        /// </summary>
        private static async Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                // Awaited inside the using so the command outlives the read. cancellationToken is
                // passed straight to the command's async extension.
                return await cmd.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(cancellationToken);
            }
        }

        /// <summary>
        /// Ten-item helper. Its rows are ValueTuple&lt;T1..T7, ValueTuple&lt;T8, T9, TA&gt;&gt;, so
        /// TA is stored as Rest.Item3 and read as Item10.
        /// </summary>
        private static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                // The list is complete before the using block disposes the command.
                return cmd.ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>();
            }
        }

        /// <summary>
        /// Async ten-item helper, the end point of every async ten-item public overload.
        /// </summary>
        private static async Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                // The await keeps the command alive until every row is read or the token cancels
                // the read.
                return await cmd.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(cancellationToken);
            }
        }
        #endregion
        #endregion

        #region Other Methods
        /// <summary>
        /// A call with only the query text binds to this overload. A form that needs no params
        /// expansion is preferred over the params overloads below, so this one passes an empty
        /// SqlParameter array.
        /// </summary>
        public static IEnumerable<object> ExecDynamic(this SqlConnection conn, string queryText)
        {
            // The empty array gives CreateCommand a non-null parameter list, so it receives the
            // same argument shape as a call that has parameters.
            using (SqlCommand cmd = CreateCommand(conn, queryText, new SqlParameter[] { }))
            {
                return cmd.ExecDynamic();
            }
        }

        /// <summary>
        /// Arguments that are all SqlParameter, or an explicit SqlParameter[] array, bind here
        /// rather than to the object[] overload, because SqlParameter converts more specifically
        /// than object.
        /// </summary>
        public static IEnumerable<object> ExecDynamic(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // The parameters go to CreateCommand as given. Their names and values are not checked
            // in this method.
            using (SqlCommand cmd = CreateCommand(conn, queryText, sqlParms))
            {
                return cmd.ExecDynamic();
            }
        }

        /// <summary>
        /// Takes arguments of any type. Mixed values such as an int and a string land here, and
        /// CreateCommand's object[] overload decides how each one becomes a command parameter.
        /// </summary>
        public static IEnumerable<object> ExecDynamic(this SqlConnection conn, string queryText, params object[] objParms)
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, objParms))
            {
                // The command is disposed as soon as cmd.ExecDynamic returns its sequence, which
                // is also the order used by the other two ExecDynamic overloads.
                return cmd.ExecDynamic();
            }
        }
        #endregion
    }
}
