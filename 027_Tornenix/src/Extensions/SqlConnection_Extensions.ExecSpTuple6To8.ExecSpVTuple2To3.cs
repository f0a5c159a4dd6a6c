/*
 * Runs a stored procedure on a SqlConnection and returns its result either as a System.Tuple of
 * six to eight items or as a value tuple of two or three items, in blocking and Task-based forms.
 * Each public overload only fills in the arguments its caller left out and forwards to a private
 * helper of the same arity. An omitted transaction becomes null, an omitted timeout becomes a null
 * int?, and an omitted token becomes CancellationToken.None. The helpers, for arities two through
 * eight, build the command with createSpCommand, attach the transaction, hand off to the command's
 * own ExecSpTuple or ExecSpTupleAsync, and dispose the command once the result is back. The
 * value-tuple overloads forward the same way to execSpVTuple and execSpVTupleAsync.
 */
namespace Tornenix.Extensions
{
    using System;
    using System.Data.SqlClient;
    using System.Threading;
    using System.Threading.Tasks;


    #pragma warning disable S1133    // Deprecated code to remove

    public static partial class SqlConnection_Extensions
    {
        #region ExecSpTuple

        /// <summary>
        /// The int timeout widens to the helper's int?, and the missing transaction is passed as
        /// null. For example, ExecSpTupleAsync&lt;int, string, int, int, int, int&gt;(conn, "p",
        /// 30, parm) forwards as (conn, "p", null, 30, CancellationToken.None, [parm]).
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) => execSpTupleAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, null, commandTimeout, default, sqlParms);

        /// <summary>
        /// The transaction is attached to the command inside the helper, so it must belong to conn.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => execSpTupleAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, commandTimeout, default, sqlParms);

        /// <summary>
        /// The token is only handed on to the command-level async call, which decides when
        /// cancellation is observed.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execSpTupleAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// Every argument is given here, so nothing is defaulted before forwarding.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execSpTupleAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);


        /// <summary>
        /// default(int?) is null, so the helper receives no timeout value at all, which differs
        /// from passing 0.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) => execSpTuple<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, default(int?), sqlParms);

        /// <summary>
        /// Only the transaction is added, and the timeout stays null.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) => execSpTuple<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, default(int?), sqlParms);

        /// <summary>
        /// A bare int in third position selects this overload, because an int converts to neither
        /// SqlTransaction nor SqlParameter. For example, (conn, "p", 30) forwards as (conn, "p",
        /// null, 30, []).
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) => execSpTuple<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, commandTimeout, sqlParms);

        /// <summary>
        /// Both optional values are given, so the call is passed through unchanged.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => execSpTuple<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, commandTimeout, sqlParms);


        /// <summary>
        /// The first default binds to the helper's int? and so is null; the second binds to
        /// CancellationToken and so is CancellationToken.None.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) => execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, default, default, sqlParms);

        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, default, cancellationToken, sqlParms);

        /// <summary>
        /// As with the blocking forms, the transaction must be open on conn for the command to run
        /// inside it.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) => execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, default, default, sqlParms);

        /// <summary>
        /// A timeout without a token still forwards CancellationToken.None, so the call cannot be
        /// cancelled.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) => execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, commandTimeout, default, sqlParms);

        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, commandTimeout, default, sqlParms);

        /// <summary>
        /// This is the cancellable form without a transaction; null is passed in its place.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);

        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);


        /// <summary>
        /// In System.Tuple the eighth type argument fills the TRest slot, whose constructor
        /// requires a tuple type. So T8 here is expected to be a tuple such as Tuple&lt;X&gt;, and
        /// the eighth value is read through Rest.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) => execSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, default, sqlParms);

        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) => execSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, default, sqlParms);

        /// <summary>
        /// The timeout is passed as given and is not checked here; its range is whatever the
        /// command accepts.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) => execSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, commandTimeout, sqlParms);

        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => execSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, commandTimeout, sqlParms);


        /// <summary>
        /// The same defaulting as the seven-item async forms applies: a null timeout and
        /// CancellationToken.None.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) => execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, default, default, sqlParms);

        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, default, cancellationToken, sqlParms);

        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) => execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, default, default, sqlParms);

        /// <summary>
        /// With this overload, a call like (conn, "p", 30, parm) ends up as (conn, "p", null, 30,
        /// CancellationToken.None, [parm]).
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) => execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, commandTimeout, default, sqlParms);

        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, commandTimeout, default, sqlParms);

        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// This is the only eight-item async form that forwards both a timeout and a token along
        /// with the transaction.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);

        
        /// <summary>
        /// Blocking helper for two items. It is reached only through the public overloads, which
        /// have already replaced missing arguments with null or default values.
        /// </summary>
        private static Tuple<T1, T2> execSpTuple<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                // The transaction is set after the command is built because createSpCommand takes
                // no transaction. SqlClient refuses to run a command without its Transaction set
                // when the connection has a pending local transaction, so this step is needed when
                // one is open. Null leaves the command outside any transaction.
                cmd.Transaction = transaction;
                // Returning inside the using disposes the command on the way out, both after a
                // normal result and when ExecSpTuple throws.
                return cmd.ExecSpTuple<T1, T2>();
            }
        }


        /// <summary>
        /// Because the method is async, an exception from createSpCommand or from setting the
        /// transaction is stored in the returned Task rather than thrown to the caller directly.
        /// </summary>
        private static async Task<Tuple<T1, T2>> execSpTupleAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // The await sits inside the using, so the command is disposed only after the read
                // finishes. Returning the Task without awaiting would dispose the command while
                // the call was still running.
                return await cmd.ExecSpTupleAsync<T1, T2>(cancellationToken);
            }
        }

        /// <summary>
        /// Same sequence for three items: build the command, attach the transaction, execute, then
        /// dispose.
        /// </summary>
        private static Tuple<T1, T2, T3> execSpTuple<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // The type arguments are passed in order, so T1 to T3 must match how the
                // command-level call maps the procedure's output.
                return cmd.ExecSpTuple<T1, T2, T3>();
            }
        }


        /// <summary>
        /// Three-item async helper; its disposal and exception behaviour match the two-item
        /// version.
        /// </summary>
        private static async Task<Tuple<T1, T2, T3>> execSpTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecSpTupleAsync<T1, T2, T3>(cancellationToken);
            }
        }


        /// <summary>
        /// Four-item blocking helper, with the same steps as the smaller arities.
        /// </summary>
        private static Tuple<T1, T2, T3, T4> execSpTuple<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecSpTuple<T1, T2, T3, T4>();
            }
        }


        /// <summary>
        /// The token reaches only the command-level call; building the command and setting the
        /// transaction do not observe it.
        /// </summary>
        private static async Task<Tuple<T1, T2, T3, T4>> execSpTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecSpTupleAsync<T1, T2, T3, T4>(cancellationToken);
            }
        }


        /// <summary>
        /// Five-item blocking helper.
        /// </summary>
        private static Tuple<T1, T2, T3, T4, T5> execSpTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecSpTuple<T1, T2, T3, T4, T5>();
            }
        }

        /// <summary>
        /// Five-item async helper; the command lives until the awaited result arrives.
        /// </summary>
        private static async Task<Tuple<T1, T2, T3, T4, T5>> execSpTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecSpTupleAsync<T1, T2, T3, T4, T5>(cancellationToken);
            }
        }


        /// <summary>
        /// Six-item blocking helper, the target of the six-item public overloads.
        /// </summary>
        private static Tuple<T1, T2, T3, T4, T5, T6> execSpTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecSpTuple<T1, T2, T3, T4, T5, T6>();
            }
        }


        /// <summary>
        /// Target of the six-item async overloads at the top, which always pass a timeout.
        /// </summary>
        private static async Task<Tuple<T1, T2, T3, T4, T5, T6>> execSpTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
            }
        }

        /// <summary>
        /// Seven-item blocking helper; Tuple&lt;T1..T7&gt; is the largest System.Tuple without a
        /// Rest slot.
        /// </summary>
        private static Tuple<T1, T2, T3, T4, T5, T6, T7> execSpTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // The transaction has already been set on the previous line, so the execution runs
                // inside it when one was given.
                return cmd.ExecSpTuple<T1, T2, T3, T4, T5, T6, T7>();
            }
        }


        /// <summary>
        /// Seven-item async helper.
        /// </summary>
        private static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
            }
        }

        /// <summary>
        /// Eight-item blocking helper; the TRest rule described above applies to T8 here as well.
        /// </summary>
        private static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> execSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>();
            }
        }

        /// <summary>
        /// Eight-item async helper; disposal still waits for the awaited call.
        /// </summary>
        private static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
            }
        }

        #endregion


        #region ExecSpVTuple


        /// <summary>
        /// This returns a ValueTuple, a struct whose items are fields Item1 and Item2, rather than
        /// a System.Tuple object. The work is forwarded to execSpVTuple with a null transaction and
        /// a null timeout.
        /// </summary>
        public static (T1, T2) ExecSpVTuple<T1, T2>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) => execSpVTuple<T1, T2>(conn, procedure, null, default(int?), sqlParms);

        public static (T1, T2) ExecSpVTuple<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) => execSpVTuple<T1, T2>(conn, procedure, transaction, default(int?), sqlParms);

        /// <summary>
        /// Passing 30 forwards as (conn, "p", null, 30, parms); the int widens to int?.
        /// </summary>
        public static (T1, T2) ExecSpVTuple<T1, T2>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) => execSpVTuple<T1, T2>(conn, procedure, null, commandTimeout, sqlParms);

        public static (T1, T2) ExecSpVTuple<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => execSpVTuple<T1, T2>(conn, procedure, transaction, commandTimeout, sqlParms);


        /// <summary>
        /// The first default is a null timeout and the second is CancellationToken.None, as in the
        /// reference-tuple forms.
        /// </summary>
        public static Task<(T1, T2)> ExecSpVTupleAsync<T1, T2>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) => execSpVTupleAsync<T1, T2>(conn, procedure, null, default, default, sqlParms);

        /// <summary>
        /// A token without a timeout still forwards a null timeout.
        /// </summary>
        public static Task<(T1, T2)> ExecSpVTupleAsync<T1, T2>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execSpVTupleAsync<T1, T2>(conn, procedure, null, default, cancellationToken, sqlParms);

        public static Task<(T1, T2)> ExecSpVTupleAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) => execSpVTupleAsync<T1, T2>(conn, procedure, transaction, default, default, sqlParms);

        public static Task<(T1, T2)> ExecSpVTupleAsync<T1, T2>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) => execSpVTupleAsync<T1, T2>(conn, procedure, null, commandTimeout, default, sqlParms);

        /// <summary>
        /// The timeout and transaction are passed through, but the call cannot be cancelled.
        /// </summary>
        public static Task<(T1, T2)> ExecSpVTupleAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => execSpVTupleAsync<T1, T2>(conn, procedure, transaction, commandTimeout, default, sqlParms);

        public static Task<(T1, T2)> ExecSpVTupleAsync<T1, T2>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execSpVTupleAsync<T1, T2>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// All arguments are explicit, so nothing is defaulted.
        /// </summary>
        public static Task<(T1, T2)> ExecSpVTupleAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execSpVTupleAsync<T1, T2>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);


        /// <summary>
        /// The three-item value-tuple forms follow the same scheme; the untyped default here
        /// resolves to a null int?.
        /// </summary>
        public static (T1, T2, T3) ExecSpVTuple<T1, T2, T3>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) => execSpVTuple<T1, T2, T3>(conn, procedure, null, default, sqlParms);

        public static (T1, T2, T3) ExecSpVTuple<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) => execSpVTuple<T1, T2, T3>(conn, procedure, transaction, default, sqlParms);

        public static (T1, T2, T3) ExecSpVTuple<T1, T2, T3>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) => execSpVTuple<T1, T2, T3>(conn, procedure, null, commandTimeout, sqlParms);

        /// <summary>
        /// Both the transaction and the timeout are forwarded as given.
        /// </summary>
        public static (T1, T2, T3) ExecSpVTuple<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => execSpVTuple<T1, T2, T3>(conn, procedure, transaction, commandTimeout, sqlParms);


        /// <summary>
        /// This asynchronous form passes a null transaction, a null timeout and
        /// CancellationToken.None, so it runs outside any transaction and cannot be cancelled.
        /// </summary>
        public static Task<(T1, T2, T3)> ExecSpVTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) => execSpVTupleAsync<T1, T2, T3>(conn, procedure, null, default, default, sqlParms);

#endregion

    }

    #pragma warning restore S1133
}
