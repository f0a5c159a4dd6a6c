/*
 * Extension methods on SqlConnection that run a stored procedure and return its results as a
 * tuple, a List of single values or a List of tuples, each in a blocking and a Task-returning
 * form. The public overloads decide nothing themselves: they fill each option the caller left out
 * with a null transaction, a null timeout or a default token, and forward to a private body that
 * takes every option. Each body gets a command from createSpCommand, attaches the transaction,
 * lets a command-level extension of the same name do the reading, and disposes the command through
 * using. The methods shown keep no state of their own, so calls on different connections do not
 * interact.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace Vallarex.Dranotra.IXTEREN.Shared.Extensions
{
    public static partial class SqlConnection_Extensions
    {
        #region ExecSpTuple

        /// <summary>
        /// Only the eight-value tuple has a public asynchronous entry point in this region. It
        /// takes every option explicitly, and the int timeout widens to int? when passed on.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure
            , SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        { return execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms); }


        /// <summary>
        /// Shared body for the two-value tuple. Each arity below repeats this shape: build the
        /// command, read one row into a tuple, then dispose the command.
        /// </summary>
        static Tuple<T1,T2> execSpTuple<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // The using block disposes the command even when reading throws. The tuple is built
            // before disposal, so the caller never touches the command.
            using(var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                // Set after createSpCommand returns and before the read, so the command runs
                // inside the caller's transaction. With SqlClient, a connection that has an open
                // local transaction rejects a command whose Transaction is null, so a caller
                // holding a transaction must pass it rather than rely on a null.
                cmd.Transaction = transaction;
                // The command-level extension of the same name does the reading. This method only
                // chooses which command it runs on and when that command is released.
                return cmd.ExecSpTuple<T1, T2>();
            }
        }
        /// <summary>
        /// The await sits inside the using block, so the command is disposed only after the
        /// asynchronous read finishes or faults. Returning the task directly would dispose the
        /// command while the read might still be running.
        /// </summary>
        static async Task<Tuple<T1,T2>> execSpTupleAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout,
            CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // Awaited, never returned as a bare task, for the same disposal-order reason as the
            // two-value form. This applies to every async body in this file.
            using(var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            { cmd.Transaction = transaction; return await cmd.ExecSpTupleAsync<T1,T2>(cancellationToken); }
        }
        /// <summary>
        /// Three-value blocking body. It matches the two-value body except for the type arguments
        /// passed to the command-level read, so a change to one arity's shape needs copying to
        /// every other arity.
        /// </summary>
        static Tuple<T1, T2, T3> execSpTuple<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // The nullable timeout is passed on unchanged. What a null timeout means is up to
            // createSpCommand, not to this body.
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                // A null transaction is accepted here and leaves the command without one.
                cmd.Transaction = transaction;
                // Returning from inside the using block still disposes the command after the tuple
                // is produced and before control reaches the caller.
                return cmd.ExecSpTuple<T1, T2, T3>();
            }
        }
        /// <summary>
        /// Because the method is async, an exception thrown by createSpCommand is carried by the
        /// returned Task instead of being thrown synchronously to the caller.
        /// </summary>
        static async Task<Tuple<T1, T2, T3>> execSpTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout,
            CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The token reaches only the read below, not createSpCommand, so building the command
            // cannot be cancelled.
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            { cmd.Transaction = transaction; return await cmd.ExecSpTupleAsync<T1, T2, T3>(cancellationToken); }
        }
        /// <summary>
        /// Four-value blocking body. It adds no checks of its own on the procedure name, the
        /// parameters or the type arguments, so any mismatch surfaces from createSpCommand or from
        /// the command-level read.
        /// </summary>
        static Tuple<T1, T2, T3, T4> execSpTuple<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // When a caller lists no parameters, C# passes an empty SqlParameter array rather than
            // null, so createSpCommand always receives an array from the public overloads.
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecSpTuple<T1, T2, T3, T4>();
            }
        }
        /// <summary>
        /// Four-value async body. The same flow applies: command, transaction, awaited read,
        /// disposal.
        /// </summary>
        static async Task<Tuple<T1, T2, T3, T4>> execSpTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout,
            CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            { cmd.Transaction = transaction; return await cmd.ExecSpTupleAsync<T1, T2, T3, T4>(cancellationToken); }
        }
        /// <summary>
        /// Five-value blocking body. If createSpCommand throws, the using block is never entered
        /// and there is no command to dispose.
        /// </summary>
        static Tuple<T1, T2, T3, T4, T5> execSpTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecSpTuple<T1, T2, T3, T4, T5>();
            }
        }
        /// <summary>
        /// Five-value async body. If the read faults, the await rethrows inside the using, the
        /// command is disposed, and the returned Task carries the fault.
        /// </summary>
        static async Task<Tuple<T1, T2, T3, T4, T5>> execSpTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout,
            CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            { cmd.Transaction = transaction; return await cmd.ExecSpTupleAsync<T1, T2, T3, T4, T5>(cancellationToken); }
        }
        /// <summary>
        /// Six-value blocking body, with the same order of steps as the smaller arities.
        /// </summary>
        static Tuple<T1, T2, T3, T4, T5, T6> execSpTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecSpTuple<T1, T2, T3, T4, T5, T6>();
            }
        }
        /// <summary>
        /// Six-value async body. The token is forwarded unchanged, so a token that is already
        /// cancelled is left for the command-level read to act on.
        /// </summary>
        static async Task<Tuple<T1, T2, T3, T4, T5, T6>> execSpTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout,
            CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // If the awaited read has already completed, execution continues synchronously, so the
            // command is disposed before the Task is even handed back.
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            { cmd.Transaction = transaction; return await cmd.ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>(cancellationToken); }
        }
        /// <summary>
        /// Seven-value blocking body. Seven is the largest arity a Tuple holds without a Rest slot.
        /// </summary>
        static Tuple<T1, T2, T3, T4, T5, T6, T7> execSpTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecSpTuple<T1, T2, T3, T4, T5, T6, T7>();
            }
        }
        /// <summary>
        /// Seven-value async body, with the same disposal order as the others.
        /// </summary>
        static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout,
            CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            { cmd.Transaction = transaction; return await cmd.ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken); }
        }
        /// <summary>
        /// With eight type arguments, a Tuple's eighth slot is its Rest member. The type built here
        /// is exactly Tuple&lt;T1..T8&gt;, as declared, with no further nesting.
        /// </summary>
        static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> execSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>();
            }
        }
        /// <summary>
        /// Same disposal order as the smaller arities: the awaited read completes before the
        /// command is disposed.
        /// </summary>
        static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout,
            CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The public eight-value async method forwards here with an int timeout. It arrives as
            // a non-null int?, so this path always carries an explicit timeout.
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            { cmd.Transaction = transaction; return await cmd.ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken); }
        }

        #endregion
        #region ExecSpScalarList
        /// <summary>
        /// Overloads without a timeout pass default(int?), which is null. This keeps "no timeout
        /// given" distinct from an explicit value such as 0.
        /// </summary>
        public static List<T> ExecSpScalarList<T>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) 
        { return execSpScalarList<T>(conn, procedure, null, default(int?), sqlParms); }
        /// <summary>
        /// A transaction without a timeout. For example, ExecSpScalarList&lt;int&gt;(conn, "p", tx,
        /// p1) forwards (tx, null, [p1]) to the shared body.
        /// </summary>
        public static List<T> ExecSpScalarList<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
        { return execSpScalarList<T>(conn, procedure, transaction, default(int?), sqlParms); }
        /// <summary>
        /// Because of the int parameter, an int placed right after the procedure name binds as the
        /// timeout. It is not taken as a parameter value, since sqlParms accepts only SqlParameter.
        /// </summary>
        public static List<T> ExecSpScalarList<T>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        { return execSpScalarList<T>(conn, procedure, null, commandTimeout, sqlParms); }
        /// <summary>
        /// Both options are given. The int widens to int?, so a value of 30 reaches createSpCommand
        /// as a non-null 30.
        /// </summary>
        public static List<T> ExecSpScalarList<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        { return execSpScalarList<T>(conn, procedure, transaction, commandTimeout, sqlParms); }


        /// <summary>
        /// Overloads without a token pass default(CancellationToken), which equals
        /// CancellationToken.None and can never be cancelled.
        /// </summary>
        public static Task<List<T>> ExecSpScalarListAsync<T>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) 
        { return execSpScalarListAsync<T>(conn, procedure, null, default(int?), default(CancellationToken), sqlParms); }
        /// <summary>
        /// Binds when a CancellationToken follows the procedure name.
        /// ExecSpScalarListAsync&lt;long&gt;(conn, "p", token) forwards a null transaction, a null
        /// timeout, that token and an empty parameter array.
        /// </summary>
        public static Task<List<T>> ExecSpScalarListAsync<T>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        { return execSpScalarListAsync<T>(conn, procedure, null, default(int?), cancellationToken, sqlParms); }
        /// <summary>
        /// A transaction without a token. The token slot gets default(CancellationToken), so the
        /// read cannot be cancelled through this overload.
        /// </summary>
        public static Task<List<T>> ExecSpScalarListAsync<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
        { return execSpScalarListAsync<T>(conn, procedure, transaction, default(int?), default(CancellationToken), sqlParms); }
        /// <summary>
        /// An int after the procedure name binds here as the timeout. Transaction and token take
        /// their null and default values.
        /// </summary>
        public static Task<List<T>> ExecSpScalarListAsync<T>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        { return execSpScalarListAsync<T>(conn, procedure, null, commandTimeout, default(CancellationToken), sqlParms); }
        /// <summary>
        /// A transaction and a timeout, without a token. Callers needing cancellation as well use
        /// the overload below, which takes all three.
        /// </summary>
        public static Task<List<T>> ExecSpScalarListAsync<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        { return execSpScalarListAsync<T>(conn, procedure, transaction, commandTimeout, default(CancellationToken), sqlParms); }
        /// <summary>
        /// This overload takes every option. The shorter async overloads only fill the missing
        /// arguments with null or default values before reaching the same shared body.
        /// </summary>
        public static Task<List<T>> ExecSpScalarListAsync<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        { return execSpScalarListAsync<T>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms); }

        /// <summary>
        /// Shared blocking body for the single-column list. The list is fully read before the
        /// command is disposed, so the returned List&lt;T&gt; does not depend on the command.
        /// </summary>
        static List<T> execSpScalarList<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // The command exists only within this block. Nothing outside this body can reach it
            // once the list is returned.
            using(var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                // Assigned before the read so that the list comes from inside the caller's
                // transaction when one is given.
                cmd.Transaction = transaction;
                // The command-level extension builds the list. This body only scopes the command
                // around it.
                return cmd.ExecSpScalarList<T>();
            }
        }
        /// <summary>
        /// The list is awaited inside the using block, so disposal waits for the whole read. If the
        /// token is cancelled, the task faults or cancels and the command is still disposed.
        /// </summary>
        static async Task<List<T>> execSpScalarListAsync<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // Async single-column body that every ExecSpScalarListAsync overload reaches. Because
            // it is async, a failure in createSpCommand is carried by the Task.
            using(var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // The token goes only to the read. If it is cancelled during the read, the await
                // throws inside the using and the command is still disposed.
                return await cmd.ExecSpScalarListAsync<T>(cancellationToken);
            }
        }

        #endregion
        #region ExecSpTupleList
        /// <summary>
        /// Tuple-list overloads come in the same four blocking and seven async shapes for each
        /// arity. Omitted options always become a null timeout or a default token.
        /// </summary>
        public static List<Tuple<T1, T2>> ExecSpTupleList<T1, T2>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        { return execSpTupleList<T1, T2>(conn, procedure, null, default(int?), sqlParms); }
        /// <summary>
        /// A transaction without a timeout. For example, ExecSpTupleList&lt;int, string&gt;(conn,
        /// "p", tx) forwards (tx, null, empty array).
        /// </summary>
        public static List<Tuple<T1, T2>> ExecSpTupleList<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
        { return execSpTupleList<T1, T2>(conn, procedure, transaction, default(int?), sqlParms); }
        /// <summary>
        /// An int right after the procedure name binds here. ExecSpTupleList&lt;int,
        /// string&gt;(conn, "p", 30, p1) runs with a null transaction, timeout 30 and [p1].
        /// </summary>
        public static List<Tuple<T1, T2>> ExecSpTupleList<T1, T2>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        { return execSpTupleList<T1, T2>(conn, procedure, null, commandTimeout, sqlParms); }
        /// <summary>
        /// Both options are given. The int timeout widens to a non-null int? on the way to the
        /// shared body.
        /// </summary>
        public static List<Tuple<T1, T2>> ExecSpTupleList<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        { return execSpTupleList<T1, T2>(conn, procedure, transaction, commandTimeout, sqlParms); }


        /// <summary>
        /// Async with no options. It forwards a null transaction, a null timeout and
        /// default(CancellationToken).
        /// </summary>
        public static Task<List<Tuple<T1, T2>>> ExecSpTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        { return execSpTupleListAsync<T1, T2>(conn, procedure, null, default(int?), default(CancellationToken), sqlParms); }
        /// <summary>
        /// A token without a timeout. A CancellationToken argument cannot bind to the int or
        /// SqlTransaction overloads, so this one is chosen.
        /// </summary>
        public static Task<List<Tuple<T1, T2>>> ExecSpTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        { return execSpTupleListAsync<T1, T2>(conn, procedure, null, default(int?), cancellationToken, sqlParms); }
        /// <summary>
        /// A transaction only. The timeout becomes null and the token default.
        /// </summary>
        public static Task<List<Tuple<T1, T2>>> ExecSpTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
        { return execSpTupleListAsync<T1, T2>(conn, procedure, transaction, default(int?), default(CancellationToken), sqlParms); }
        /// <summary>
        /// A timeout only. The transaction becomes null and the token default, so the read cannot
        /// be cancelled through this overload.
        /// </summary>
        public static Task<List<Tuple<T1, T2>>> ExecSpTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        { return execSpTupleListAsync<T1, T2>(conn, procedure, null, commandTimeout, default(CancellationToken), sqlParms); }
        /// <summary>
        /// A transaction and a timeout. The token defaults, so cancellation is unavailable unless
        /// the all-options overload below is used.
        /// </summary>
        public static Task<List<Tuple<T1, T2>>> ExecSpTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        { return execSpTupleListAsync<T1, T2>(conn, procedure, transaction, commandTimeout, default(CancellationToken), sqlParms); }
        /// <summary>
        /// This shape has a timeout and a token but no transaction, so null fills the transaction
        /// slot. It exists in the async set only, as cancellation applies only there.
        /// </summary>
        public static Task<List<Tuple<T1, T2>>> ExecSpTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        { return execSpTupleListAsync<T1, T2>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms); }
        /// <summary>
        /// Every option is given. This overload passes each argument through unchanged, and the int
        /// timeout widens to int?.
        /// </summary>
        public static Task<List<Tuple<T1, T2>>> ExecSpTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        { return execSpTupleListAsync<T1, T2>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms); }



        /// <summary>
        /// Three-value rows use the same overload set and the same defaults as the two-value rows
        /// above.
        /// </summary>
        public static List<Tuple<T1, T2, T3>> ExecSpTupleList<T1, T2, T3>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        { return execSpTupleList<T1, T2, T3>(conn, procedure, null, default(int?), sqlParms); }
        /// <summary>
        /// Three-value rows with a transaction only. The timeout becomes null.
        /// </summary>
        public static List<Tuple<T1, T2, T3>> ExecSpTupleList<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
        { return execSpTupleList<T1, T2, T3>(conn, procedure, transaction, default(int?), sqlParms); }
        /// <summary>
        /// Three-value rows with a timeout only. The transaction becomes null.
        /// </summary>
        public static List<Tuple<T1, T2, T3>> ExecSpTupleList<T1, T2, T3>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        { return execSpTupleList<T1, T2, T3>(conn, procedure, null, commandTimeout, sqlParms); }
        /// <summary>
        /// Three-value rows with both a transaction and a timeout, passed through unchanged.
        /// </summary>
        public static List<Tuple<T1, T2, T3>> ExecSpTupleList<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        { return execSpTupleList<T1, T2, T3>(conn, procedure, transaction, commandTimeout, sqlParms); }


        /// <summary>
        /// Async three-value rows with no options. Null, null and a default token fill the slots.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        { return execSpTupleListAsync<T1, T2, T3>(conn, procedure, null, default(int?), default(CancellationToken), sqlParms); }
        /// <summary>
        /// Async three-value rows with a token only. The transaction and the timeout stay null.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        { return execSpTupleListAsync<T1, T2, T3>(conn, procedure, null, default(int?), cancellationToken, sqlParms); }
        /// <summary>
        /// Async three-value rows with a transaction only. The token defaults.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
        { return execSpTupleListAsync<T1, T2, T3>(conn, procedure, transaction, default(int?), default(CancellationToken), sqlParms); }
        /// <summary>
        /// Async three-value rows with a timeout only. The transaction is null and the token
        /// defaults.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        { return execSpTupleListAsync<T1, T2, T3>(conn, procedure, null, commandTimeout, default(CancellationToken), sqlParms); }
        /// <summary>
        /// Async three-value rows with a transaction and a timeout. The token defaults.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        { return execSpTupleListAsync<T1, T2, T3>(conn, procedure, transaction, commandTimeout, default(CancellationToken), sqlParms); }
        /// <summary>
        /// Async three-value rows with a timeout and a token. The transaction slot is filled with
        /// null.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        { return execSpTupleListAsync<T1, T2, T3>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms); }
        /// <summary>
        /// Async three-value rows with every option, all passed through unchanged.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        { return execSpTupleListAsync<T1, T2, T3>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms); }
        
        /// <summary>
        /// Four-value rows use the same overload set and the same defaults as the two-value rows
        /// above.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4>> ExecSpTupleList<T1, T2, T3, T4>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        { return execSpTupleList<T1, T2, T3, T4>(conn, procedure, null, default(int?), sqlParms); }
        /// <summary>
        /// Four-value rows with a transaction only. The timeout becomes null.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4>> ExecSpTupleList<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
        { return execSpTupleList<T1, T2, T3, T4>(conn, procedure, transaction, default(int?), sqlParms); }
        /// <summary>
        /// Four-value rows with a timeout only. For example, ExecSpTupleList&lt;int, int, string,
        /// bool&gt;(conn, "p", 15) forwards (null, 15, empty array).
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4>> ExecSpTupleList<T1, T2, T3, T4>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        { return execSpTupleList<T1, T2, T3, T4>(conn, procedure, null, commandTimeout, sqlParms); }
        /// <summary>
        /// Four-value rows with both options, passed through unchanged.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4>> ExecSpTupleList<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        { return execSpTupleList<T1, T2, T3, T4>(conn, procedure, transaction, commandTimeout, sqlParms); }


        /// <summary>
        /// Async four-value rows with no options. Null, null and a default token fill the slots.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        { return execSpTupleListAsync<T1, T2, T3, T4>(conn, procedure, null, default(int?), default(CancellationToken), sqlParms); }
        /// <summary>
        /// Async four-value rows with a token only. The transaction and the timeout stay null.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        { return execSpTupleListAsync<T1, T2, T3, T4>(conn, procedure, null, default(int?), cancellationToken, sqlParms); }
        /// <summary>
        /// Async four-value rows with a transaction only. The token defaults.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
        { return execSpTupleListAsync<T1, T2, T3, T4>(conn, procedure, transaction, default(int?), default(CancellationToken), sqlParms); }
        /// <summary>
        /// Async four-value rows with a timeout only. The transaction is null and the token
        /// defaults.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        { return execSpTupleListAsync<T1, T2, T3, T4>(conn, procedure, null, commandTimeout, default(CancellationToken), sqlParms); }
        /// <summary>
        /// Async four-value rows with a transaction and a timeout. The token defaults.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        { return execSpTupleListAsync<T1, T2, T3, T4>(conn, procedure, transaction, commandTimeout, default(CancellationToken), sqlParms); }
        /// <summary>
        /// Async four-value rows with a timeout and a token. The transaction slot is filled with
        /// null.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        { return execSpTupleListAsync<T1, T2, T3, T4>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms); }
        /// <summary>
        /// Async four-value rows with every option, forwarded unchanged to the shared async body.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        { return execSpTupleListAsync<T1, T2, T3, T4>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms); }

        #endregion
    }
}
