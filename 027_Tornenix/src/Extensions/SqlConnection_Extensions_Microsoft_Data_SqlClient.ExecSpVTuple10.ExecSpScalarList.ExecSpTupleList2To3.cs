/*
 * Extension methods on a Microsoft.Data.SqlClient SqlConnection that run a stored procedure and
 * return its result in one of three shapes: a value tuple of two to ten elements, a list of single
 * values, or a list of two- or three-element System.Tuple rows. Each public overload fills in only
 * the arguments the caller left out, using null for transaction and timeout and
 * CancellationToken.None for cancellation, and forwards to a private core method. Each core method
 * builds the command with createSpCommand, attaches the transaction and hands execution to the
 * matching extension on the command itself. It then disposes the command when that call returns or
 * its task completes.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EX = Tornenix.Ensure;
namespace Tornenix.Extensions
{
    public static partial class SqlConnection_Extensions_Microsoft_Data_SqlClient
    {
        #region ExecSpVTupleAsync
        /// <summary>
        /// Ten-element async form with a transaction but no timeout. The timeout is passed as null,
        /// so createSpCommand chooses it, and cancellation is turned off with
        /// CancellationToken.None.
        /// </summary>
        public static async Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            return await execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, transaction, null, CancellationToken.None, sqlParms);
        }
        /// <summary>
        /// Timeout without a transaction. The int widens to int? on the way to the core, so a value
        /// of 30 arrives as 30 and is never treated as absent. The command runs with Transaction
        /// left null.
        /// </summary>
        public static async Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            return await execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, null, commandTimeout, CancellationToken.None, sqlParms);
        }
        /// <summary>
        /// Transaction and timeout together, still without cancellation. Every argument the caller
        /// gives is passed through unchanged.
        /// </summary>
        public static async Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            return await execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, transaction, commandTimeout, CancellationToken.None, sqlParms);
        }
        /// <summary>
        /// Timeout and token but no transaction. The token is not checked here; it is only handed
        /// down to the command-level ExecSpVTupleAsync.
        /// </summary>
        public static async Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            return await execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Fullest ten-element overload and a plain pass-through. For example, (conn, "proc", tx,
        /// 30, token, p1, p2) reaches execSpVTupleAsync as (conn, "proc", tx, 30, token, [p1, p2]).
        /// </summary>
        public static async Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            return await execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        #endregion
        #region execSpVTuple        
        /// <summary>
        /// Synchronous two-element core. Every execSpVTuple and execSpVTupleAsync core below has
        /// this same shape: build the command, attach the transaction, execute it, then dispose it.
        /// Only the arity of the tuple asked of the command-level extension changes.
        /// </summary>
        static (T1, T2) execSpVTuple<T1, T2>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int? commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            // The using block disposes the command once the result is returned or an exception
            // leaves the block, so no command outlives the call. The connection itself is neither
            // opened nor closed here, so its state is the caller's responsibility.
            using (var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms))
            {
                // Set after creation because createSpCommand takes no transaction argument. Null
                // means the command runs outside any transaction. SqlClient refuses to execute a
                // command whose Transaction does not match a pending local transaction on the
                // connection, so a caller inside one must pass that transaction in.
                cmd.Transaction = transaction;
                // Turning the procedure's output into the two tuple values is done by the
                // SqlCommand extension of the same name; this method only prepares and disposes
                // the command.
                return cmd.ExecSpVTuple<T1, T2>();
            }
        }
        /// <summary>
        /// Async two-element core. It follows the same steps as the synchronous version and adds
        /// the cancellation token.
        /// </summary>
        static async Task<(T1, T2)> execSpVTupleAsync<T1, T2>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            using (var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // Awaiting inside the using block keeps the command alive until the query has
                // finished. If the task were returned without awaiting it, the command would be
                // disposed while the query could still be running.
                return await cmd.ExecSpVTupleAsync<T1, T2>(cancellationToken);
            }
        }
        /// <summary>
        /// Synchronous three-element core. It builds, attaches the transaction and disposes exactly
        /// as in the two-element version.
        /// </summary>
        static (T1, T2, T3) execSpVTuple<T1, T2, T3>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int? commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            using (var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecSpVTuple<T1, T2, T3>();
            }
        }
        /// <summary>
        /// Async three-element core. The token reaches only the command-level call, so this method
        /// itself does nothing with a token that is already cancelled before createSpCommand runs.
        /// </summary>
        static async Task<(T1, T2, T3)> execSpVTupleAsync<T1, T2, T3>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            using (var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecSpVTupleAsync<T1, T2, T3>(cancellationToken);
            }
        }
        /// <summary>
        /// Four-element core. When the caller passes no parameters, the params array sqlParms
        /// arrives as an empty array rather than null.
        /// </summary>
        static (T1, T2, T3, T4) execSpVTuple<T1, T2, T3, T4>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int? commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            using (var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecSpVTuple<T1, T2, T3, T4>();
            }
        }
        /// <summary>
        /// Async four-element core. Disposal waits for the awaited result, as in every async core
        /// here.
        /// </summary>
        static async Task<(T1, T2, T3, T4)> execSpVTupleAsync<T1, T2, T3, T4>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            using (var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecSpVTupleAsync<T1, T2, T3, T4>(cancellationToken);
            }
        }
        /// <summary>
        /// Synchronous five-element core.
        /// </summary>
        static (T1, T2, T3, T4, T5) execSpVTuple<T1, T2, T3, T4, T5>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int? commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            using (var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecSpVTuple<T1, T2, T3, T4, T5>();
            }
        }
        /// <summary>
        /// Async five-element core. The space before the parameter list has no effect on the
        /// declaration.
        /// </summary>
        static async Task<(T1, T2, T3, T4, T5)> execSpVTupleAsync<T1, T2, T3, T4, T5> (this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            using (var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecSpVTupleAsync<T1, T2, T3, T4, T5>(cancellationToken);
            }
        }
        /// <summary>
        /// Synchronous six-element core.
        /// </summary>
        static (T1, T2, T3, T4, T5, T6) execSpVTuple<T1, T2, T3, T4, T5, T6>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int? commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            using (var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecSpVTuple<T1, T2, T3, T4, T5, T6>();
            }
        }
        /// <summary>
        /// Async six-element core.
        /// </summary>
        static async Task<(T1, T2, T3, T4, T5, T6)> execSpVTupleAsync<T1, T2, T3, T4, T5, T6>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            using (var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
            }
        }
        /// <summary>
        /// Seven elements is the largest value tuple that C# stores in a single ValueTuple without
        /// nesting.
        /// </summary>
        static (T1, T2, T3, T4, T5, T6, T7) execSpVTuple<T1, T2, T3, T4, T5, T6, T7>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int? commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            using (var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7>();
            }
        }
        /// <summary>
        /// Async seven-element core.
        /// </summary>
        static async Task<(T1, T2, T3, T4, T5, T6, T7)> execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            using (var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
            }
        }
        /// <summary>
        /// From eight elements on, C# stores the tuple as ValueTuple&lt;T1..T7,
        /// ValueTuple&lt;T8&gt;&gt;. The eighth value therefore lives in Rest.Item1, although
        /// callers still read it as Item8.
        /// </summary>
        static (T1, T2, T3, T4, T5, T6, T7, T8) execSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int? commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            using (var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8>();
            }
        }
        /// <summary>
        /// Async eight-element core. The awaited result has the same nested Rest layout as the
        /// synchronous version.
        /// </summary>
        static async Task<(T1, T2, T3, T4, T5, T6, T7, T8)> execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            using (var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
            }
        }
        /// <summary>
        /// Nine-element core. Here Rest holds a two-element ValueTuple of T8 and T9.
        /// </summary>
        static (T1, T2, T3, T4, T5, T6, T7, T8, T9) execSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int? commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            using (var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>();
            }
        }
        /// <summary>
        /// Async nine-element core.
        /// </summary>
        static async Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9> (this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            using (var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(cancellationToken);
            }
        }
        /// <summary>
        /// Ten-element core. TA is the tenth type parameter and is stored alongside T8 and T9 in
        /// Rest, which makes it a three-element inner tuple.
        /// </summary>
        static (T1, T2, T3, T4, T5, T6, T7, T8, T9, TA) execSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int? commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            using (var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>();
            }
        }
        /// <summary>
        /// Async ten-element core. All five public ExecSpVTupleAsync overloads above end here.
        /// </summary>
        static async Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            using (var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(cancellationToken);
            }
        }
        #endregion
        
        #region ExecSpScalarList
        /// <summary>
        /// Single-column list with parameters only. It passes a null transaction and a null timeout
        /// to the core.
        /// </summary>
        public static List<T> ExecSpScalarList<T>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            return execSpScalarList<T>(conn, procedure, null, null, sqlParms);
        }
        /// <summary>
        /// With a transaction and no timeout. The timeout stays null for createSpCommand to decide.
        /// </summary>
        public static List<T> ExecSpScalarList<T>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            return execSpScalarList<T>(conn, procedure, transaction, null, sqlParms);
        }
        /// <summary>
        /// With a timeout and no transaction. The int becomes a non-null int?, so for example 0 is
        /// passed on as 0 and not as absent.
        /// </summary>
        public static List<T> ExecSpScalarList<T>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            return execSpScalarList<T>(conn, procedure, null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// With both transaction and timeout. It is a direct pass-through to execSpScalarList.
        /// </summary>
        public static List<T> ExecSpScalarList<T>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            return execSpScalarList<T>(conn, procedure, transaction, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Async form with parameters only. The transaction and timeout are null, and the query
        /// cannot be cancelled.
        /// </summary>
        public static async Task<List<T>> ExecSpScalarListAsync<T>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            return await execSpScalarListAsync<T>(conn, procedure, null, null, CancellationToken.None, sqlParms);
        }
        /// <summary>
        /// Async form with a token only. The transaction and timeout are null, and the token is
        /// forwarded unchanged.
        /// </summary>
        public static async Task<List<T>> ExecSpScalarListAsync<T>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, CancellationToken cancellationToken, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            return await execSpScalarListAsync<T>(conn, procedure, null, null, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Async form with a transaction. There is no timeout and no cancellation.
        /// </summary>
        public static async Task<List<T>> ExecSpScalarListAsync<T>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            return await execSpScalarListAsync<T>(conn, procedure, transaction, null, CancellationToken.None, sqlParms);
        }
        /// <summary>
        /// Async form with a timeout and no transaction, using CancellationToken.None.
        /// </summary>
        public static async Task<List<T>> ExecSpScalarListAsync<T>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            return await execSpScalarListAsync<T>(conn, procedure, null, commandTimeout, CancellationToken.None, sqlParms);
        }
        /// <summary>
        /// Async form with a transaction and timeout but without cancellation.
        /// </summary>
        public static async Task<List<T>> ExecSpScalarListAsync<T>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            return await execSpScalarListAsync<T>(conn, procedure, transaction, commandTimeout, CancellationToken.None, sqlParms);
        }
        /// <summary>
        /// Fullest async form. All five settings pass straight through to execSpScalarListAsync.
        /// </summary>
        public static async Task<List<T>> ExecSpScalarListAsync<T>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            return await execSpScalarListAsync<T>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Synchronous core for single-column lists. It prepares the command the same way as the
        /// tuple cores.
        /// </summary>
        static List<T> execSpScalarList<T>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int? commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            using (var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // The command-level ExecSpScalarList produces the list; this method only sets up
                // the command and disposes it once the list is returned.
                return cmd.ExecSpScalarList<T>();                
            }
        }        
        /// <summary>
        /// Async core for single-column lists. The token is handed to the command-level call.
        /// </summary>
        static async Task<List<T>> execSpScalarListAsync<T>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            using (var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // The await sits inside using so the command is not disposed until the list has
                // been fully produced.
                return await cmd.ExecSpScalarListAsync<T>(cancellationToken);                
            }
        }
        #endregion


        #region ExecSpTupleList
        /// <summary>
        /// Rows are System.Tuple reference objects, so each row is a separate read-only instance,
        /// unlike the value tuples above. These overloads forward to execSpTupleList with null for
        /// any missing transaction or timeout.
        /// </summary>
        public static List<Tuple<T1, T2>> ExecSpTupleList<T1, T2>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            return execSpTupleList<T1, T2>(conn, procedure, null, null, sqlParms);
        }
        /// <summary>
        /// With a transaction and no timeout. The null timeout leaves the choice to the command
        /// setup.
        /// </summary>
        public static List<Tuple<T1, T2>> ExecSpTupleList<T1, T2>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            return execSpTupleList<T1, T2>(conn, procedure, transaction, null, sqlParms);
        }
        /// <summary>
        /// With a timeout and no transaction. The int widens to int? and so is always passed on as
        /// present.
        /// </summary>
        public static List<Tuple<T1, T2>> ExecSpTupleList<T1, T2>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            return execSpTupleList<T1, T2>(conn, procedure, null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// With both transaction and timeout, passed through unchanged.
        /// </summary>
        public static List<Tuple<T1, T2>> ExecSpTupleList<T1, T2>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            return execSpTupleList<T1, T2>(conn, procedure, transaction, commandTimeout, sqlParms);
        }
        
        /// <summary>
        /// Async two-element rows with parameters only. There is no transaction, the timeout is
        /// null and cancellation is off.
        /// </summary>
        public static async Task<List<Tuple<T1, T2>>> ExecSpTupleListAsync<T1, T2>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            return await execSpTupleListAsync<T1, T2>(conn, procedure, null, null, CancellationToken.None, sqlParms);
        }
        /// <summary>
        /// Async with a token only. The token goes to execSpTupleListAsync while transaction and
        /// timeout stay null.
        /// </summary>
        public static async Task<List<Tuple<T1,T2>>> ExecSpTupleListAsync<T1, T2>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, CancellationToken cancellationToken, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            return await execSpTupleListAsync<T1,T2>(conn, procedure, null, null, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Async with a transaction. There is no timeout and no cancellation.
        /// </summary>
        public static async Task<List<Tuple<T1, T2>>> ExecSpTupleListAsync<T1, T2>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            return await execSpTupleListAsync<T1, T2>(conn, procedure, transaction, null, CancellationToken.None, sqlParms);
        }
        /// <summary>
        /// Async with a timeout and no transaction, using CancellationToken.None.
        /// </summary>
        public static async Task<List<Tuple<T1, T2>>> ExecSpTupleListAsync<T1, T2>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            return await execSpTupleListAsync<T1, T2>(conn, procedure, null, commandTimeout, CancellationToken.None, sqlParms);
        }
        /// <summary>
        /// Async with transaction and timeout but without cancellation.
        /// </summary>
        public static async Task<List<Tuple<T1, T2>>> ExecSpTupleListAsync<T1, T2>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            return await execSpTupleListAsync<T1, T2>(conn, procedure, transaction, commandTimeout, CancellationToken.None, sqlParms);
        }
        /// <summary>
        /// Async with timeout and token but no transaction.
        /// </summary>
        public static async Task<List<Tuple<T1, T2>>> ExecSpTupleListAsync<T1, T2>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            return await execSpTupleListAsync<T1, T2>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Fullest two-element async form. For example, (conn, "proc", tx, 60, token, p1) reaches
        /// the core as (conn, "proc", tx, 60, token, [p1]).
        /// </summary>
        public static async Task<List<Tuple<T1, T2>>> ExecSpTupleListAsync<T1, T2>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            return await execSpTupleListAsync<T1, T2>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        #endregion


        #region ExecSpTupleList
        /// <summary>
        /// Three-element rows with parameters only. The transaction and timeout are both null.
        /// </summary>
        public static List<Tuple<T1, T2, T3>> ExecSpTupleList<T1, T2, T3>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            return execSpTupleList<T1, T2, T3>(conn, procedure, null, null, sqlParms);
        }
        /// <summary>
        /// Three-element rows with a transaction and no timeout.
        /// </summary>
        public static List<Tuple<T1, T2, T3>> ExecSpTupleList<T1, T2, T3>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            return execSpTupleList<T1, T2, T3>(conn, procedure, transaction, null, sqlParms);
        }
        /// <summary>
        /// Three-element rows with a timeout and no transaction. The int becomes a non-null int?.
        /// </summary>
        public static List<Tuple<T1, T2, T3>> ExecSpTupleList<T1, T2, T3>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            return execSpTupleList<T1, T2, T3>(conn, procedure, null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Three-element rows with both transaction and timeout, passed straight through.
        /// </summary>
        public static List<Tuple<T1, T2, T3>> ExecSpTupleList<T1, T2, T3>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            return execSpTupleList<T1, T2, T3>(conn, procedure, transaction, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Async three-element rows with parameters only. There is no transaction, the timeout is
        /// null and cancellation is off.
        /// </summary>
        public static async Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListAsync<T1, T2, T3>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
        {
            return await execSpTupleListAsync<T1, T2, T3>(conn, procedure, null, null, CancellationToken.None, sqlParms);
        }
        #endregion
    }
}
