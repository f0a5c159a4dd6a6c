/*
 * Runs a stored procedure on a SqlConnection and returns each result row as a tuple of five to
 * eight typed values, in blocking and Task-based forms. Every public overload fills in whatever
 * the caller omitted (null transaction, null timeout, a default cancellation token) and forwards
 * to one private worker of the same arity. Each worker builds the command through createSpCommand,
 * attaches the transaction, and hands the command to the SqlCommand-level ExecSpTupleList or
 * ExecSpTupleListAsync extension that reads the rows. Nothing is shared between calls; each call
 * owns and disposes its own command, while the connection stays with the caller.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Data.SqlClient;

namespace Vallarex.Dranotra.IXTEREN.Shared.Extensions {
    public static partial class SqlConnection_Extensions {
        /// <summary>
        /// Five-column blocking entry with no transaction and no timeout: both go to the worker as
        /// null, so createSpCommand receives a null int? and the command is not enlisted in any
        /// transaction.
        /// </summary>
        public static List<Tuple<T1,T2,T3,T4,T5>> ExecSpTupleList<T1,T2,T3,T4,T5>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {return execSpTupleList<T1,T2,T3,T4,T5>(conn, procedure, null, null, sqlParms);}
        /// <summary>
        /// A transaction passed here must belong to conn; the worker assigns it to the command
        /// unchanged.
        /// </summary>
        public static List<Tuple<T1,T2,T3,T4,T5>> ExecSpTupleList<T1,T2,T3,T4,T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) {return execSpTupleList<T1,T2,T3,T4,T5>(conn, procedure, transaction, null, sqlParms);}
        /// <summary>
        /// The int converts implicitly to the worker's int? parameter. For example,
        /// conn.ExecSpTupleList&lt;int,string,int,int,bool&gt;("p", 30, p1) reaches the worker with
        /// transaction null and commandTimeout 30.
        /// </summary>
        public static List<Tuple<T1,T2,T3,T4,T5>> ExecSpTupleList<T1,T2,T3,T4,T5>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {return execSpTupleList<T1,T2,T3,T4,T5>(conn, procedure, null, commandTimeout, sqlParms);}
        /// <summary>
        /// All options given. This is the only five-column blocking overload that passes both a
        /// transaction and a timeout through.
        /// </summary>
        public static List<Tuple<T1,T2,T3,T4,T5>> ExecSpTupleList<T1,T2,T3,T4,T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {return execSpTupleList<T1,T2,T3,T4,T5>(conn, procedure, transaction, commandTimeout, sqlParms);}
        /// <summary>
        /// new CancellationToken() equals CancellationToken.None and is never signalled, so this
        /// call can only end by finishing, failing or timing out.
        /// </summary>
        public static Task<List<Tuple<T1,T2,T3,T4,T5>>> ExecSpTupleListAsync<T1,T2,T3,T4,T5>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {return execSpTupleListAsync<T1,T2,T3,T4,T5>(conn, procedure, null, null, new CancellationToken(), sqlParms);}
        /// <summary>
        /// The caller's token goes through while transaction and timeout stay null; cancelling it
        /// faults the returned task rather than returning a partial list.
        /// </summary>
        public static Task<List<Tuple<T1,T2,T3,T4,T5>>> ExecSpTupleListAsync<T1,T2,T3,T4,T5>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {return execSpTupleListAsync<T1,T2,T3,T4,T5>(conn, procedure, null, null, cancellationToken, sqlParms);}
        /// <summary>
        /// The transaction is forwarded with a non-cancellable default token, so an enlisted call
        /// cannot be aborted from the caller's side.
        /// </summary>
        public static Task<List<Tuple<T1,T2,T3,T4,T5>>> ExecSpTupleListAsync<T1,T2,T3,T4,T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) {return execSpTupleListAsync<T1,T2,T3,T4,T5>(conn, procedure, transaction, null, new CancellationToken(), sqlParms);}
        /// <summary>
        /// Timeout without transaction or token; the int widens to int? on the way to the worker.
        /// </summary>
        public static Task<List<Tuple<T1,T2,T3,T4,T5>>> ExecSpTupleListAsync<T1,T2,T3,T4,T5>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {return execSpTupleListAsync<T1,T2,T3,T4,T5>(conn, procedure, null, commandTimeout, new CancellationToken(), sqlParms);}
        /// <summary>
        /// Transaction and timeout forwarded; the token slot is filled with a fresh default token.
        /// </summary>
        public static Task<List<Tuple<T1,T2,T3,T4,T5>>> ExecSpTupleListAsync<T1,T2,T3,T4,T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {return execSpTupleListAsync<T1,T2,T3,T4,T5>(conn, procedure, transaction, commandTimeout, new CancellationToken(), sqlParms);}
        /// <summary>
        /// Timeout and token without a transaction, the combination for a call that can be cut
        /// short both by time and by the caller.
        /// </summary>
        public static Task<List<Tuple<T1,T2,T3,T4,T5>>> ExecSpTupleListAsync<T1,T2,T3,T4,T5>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {return execSpTupleListAsync<T1,T2,T3,T4,T5>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);}
        /// <summary>
        /// Every option passed straight through; the other five-column async overloads reduce to
        /// this argument list with null or default values substituted.
        /// </summary>
        public static Task<List<Tuple<T1,T2,T3,T4,T5>>> ExecSpTupleListAsync<T1,T2,T3,T4,T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {return execSpTupleListAsync<T1,T2,T3,T4,T5>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);}

        /// <summary>
        /// Six-column blocking entry; the same defaulting rules as the five-column group apply,
        /// with the tuple widened by one type parameter.
        /// </summary>
        public static List<Tuple<T1,T2,T3,T4,T5,T6>> ExecSpTupleList<T1,T2,T3,T4,T5,T6>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {return execSpTupleList<T1,T2,T3,T4,T5,T6>(conn, procedure, null, null, sqlParms);}
        public static List<Tuple<T1,T2,T3,T4,T5,T6>> ExecSpTupleList<T1,T2,T3,T4,T5,T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) {return execSpTupleList<T1,T2,T3,T4,T5,T6>(conn, procedure, transaction, null, sqlParms);}
        /// <summary>
        /// Example: ExecSpTupleList&lt;int,int,int,int,int,int&gt;("p", 15) reaches the worker with
        /// a null transaction, timeout 15 and an empty parameter array.
        /// </summary>
        public static List<Tuple<T1,T2,T3,T4,T5,T6>> ExecSpTupleList<T1,T2,T3,T4,T5,T6>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {return execSpTupleList<T1,T2,T3,T4,T5,T6>(conn, procedure, null, commandTimeout, sqlParms);}
        public static List<Tuple<T1,T2,T3,T4,T5,T6>> ExecSpTupleList<T1,T2,T3,T4,T5,T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {return execSpTupleList<T1,T2,T3,T4,T5,T6>(conn, procedure, transaction, commandTimeout, sqlParms);}
        /// <summary>
        /// Six-column async entry with no options; it gets a non-cancellable default token just
        /// like the five-column form.
        /// </summary>
        public static Task<List<Tuple<T1,T2,T3,T4,T5,T6>>> ExecSpTupleListAsync<T1,T2,T3,T4,T5,T6>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {return execSpTupleListAsync<T1,T2,T3,T4,T5,T6>(conn, procedure, null, null, new CancellationToken(), sqlParms);}
        /// <summary>
        /// Only the token is forwarded; transaction and timeout go as null.
        /// </summary>
        public static Task<List<Tuple<T1,T2,T3,T4,T5,T6>>> ExecSpTupleListAsync<T1,T2,T3,T4,T5,T6>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {return execSpTupleListAsync<T1,T2,T3,T4,T5,T6>(conn, procedure, null, null, cancellationToken, sqlParms);}
        public static Task<List<Tuple<T1,T2,T3,T4,T5,T6>>> ExecSpTupleListAsync<T1,T2,T3,T4,T5,T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) {return execSpTupleListAsync<T1,T2,T3,T4,T5,T6>(conn, procedure, transaction, null, new CancellationToken(), sqlParms);}
        public static Task<List<Tuple<T1,T2,T3,T4,T5,T6>>> ExecSpTupleListAsync<T1,T2,T3,T4,T5,T6>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {return execSpTupleListAsync<T1,T2,T3,T4,T5,T6>(conn, procedure, null, commandTimeout, new CancellationToken(), sqlParms);}
        /// <summary>
        /// Transaction and timeout pass through with a default token.
        /// </summary>
        public static Task<List<Tuple<T1,T2,T3,T4,T5,T6>>> ExecSpTupleListAsync<T1,T2,T3,T4,T5,T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {return execSpTupleListAsync<T1,T2,T3,T4,T5,T6>(conn, procedure, transaction, commandTimeout, new CancellationToken(), sqlParms);}
        public static Task<List<Tuple<T1,T2,T3,T4,T5,T6>>> ExecSpTupleListAsync<T1,T2,T3,T4,T5,T6>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {return execSpTupleListAsync<T1,T2,T3,T4,T5,T6>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);}
        /// <summary>
        /// Full six-column async signature; each shorter overload above calls the worker with this
        /// argument list after filling in defaults.
        /// </summary>
        public static Task<List<Tuple<T1,T2,T3,T4,T5,T6>>> ExecSpTupleListAsync<T1,T2,T3,T4,T5,T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {return execSpTupleListAsync<T1,T2,T3,T4,T5,T6>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);}

        /// <summary>
        /// Seven-column blocking entry; the option defaulting matches the smaller arities.
        /// </summary>
        public static List<Tuple<T1,T2,T3,T4,T5,T6,T7>> ExecSpTupleList<T1,T2,T3,T4,T5,T6,T7>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {return execSpTupleList<T1,T2,T3,T4,T5,T6,T7>(conn, procedure, null, null, sqlParms);}
        public static List<Tuple<T1,T2,T3,T4,T5,T6,T7>> ExecSpTupleList<T1,T2,T3,T4,T5,T6,T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) {return execSpTupleList<T1,T2,T3,T4,T5,T6,T7>(conn, procedure, transaction, null, sqlParms);}
        /// <summary>
        /// A bare int after the procedure name binds to commandTimeout, because an int cannot bind
        /// to the SqlParameter params array.
        /// </summary>
        public static List<Tuple<T1,T2,T3,T4,T5,T6,T7>> ExecSpTupleList<T1,T2,T3,T4,T5,T6,T7>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {return execSpTupleList<T1,T2,T3,T4,T5,T6,T7>(conn, procedure, null, commandTimeout, sqlParms);}
        public static List<Tuple<T1,T2,T3,T4,T5,T6,T7>> ExecSpTupleList<T1,T2,T3,T4,T5,T6,T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {return execSpTupleList<T1,T2,T3,T4,T5,T6,T7>(conn, procedure, transaction, commandTimeout, sqlParms);}
        /// <summary>
        /// Seven-column async entry with all options defaulted.
        /// </summary>
        public static Task<List<Tuple<T1,T2,T3,T4,T5,T6,T7>>> ExecSpTupleListAsync<T1,T2,T3,T4,T5,T6,T7>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {return execSpTupleListAsync<T1,T2,T3,T4,T5,T6,T7>(conn, procedure, null, null, new CancellationToken(), sqlParms);}
        public static Task<List<Tuple<T1,T2,T3,T4,T5,T6,T7>>> ExecSpTupleListAsync<T1,T2,T3,T4,T5,T6,T7>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {return execSpTupleListAsync<T1,T2,T3,T4,T5,T6,T7>(conn, procedure, null, null, cancellationToken, sqlParms);}
        public static Task<List<Tuple<T1,T2,T3,T4,T5,T6,T7>>> ExecSpTupleListAsync<T1,T2,T3,T4,T5,T6,T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) {return execSpTupleListAsync<T1,T2,T3,T4,T5,T6,T7>(conn, procedure, transaction, null, new CancellationToken(), sqlParms);}
        public static Task<List<Tuple<T1,T2,T3,T4,T5,T6,T7>>> ExecSpTupleListAsync<T1,T2,T3,T4,T5,T6,T7>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {return execSpTupleListAsync<T1,T2,T3,T4,T5,T6,T7>(conn, procedure, null, commandTimeout, new CancellationToken(), sqlParms);}
        public static Task<List<Tuple<T1,T2,T3,T4,T5,T6,T7>>> ExecSpTupleListAsync<T1,T2,T3,T4,T5,T6,T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {return execSpTupleListAsync<T1,T2,T3,T4,T5,T6,T7>(conn, procedure, transaction, commandTimeout, new CancellationToken(), sqlParms);}
        /// <summary>
        /// Timeout and caller token forwarded without a transaction.
        /// </summary>
        public static Task<List<Tuple<T1,T2,T3,T4,T5,T6,T7>>> ExecSpTupleListAsync<T1,T2,T3,T4,T5,T6,T7>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {return execSpTupleListAsync<T1,T2,T3,T4,T5,T6,T7>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);}
        /// <summary>
        /// Full seven-column async signature with no defaults applied.
        /// </summary>
        public static Task<List<Tuple<T1,T2,T3,T4,T5,T6,T7>>> ExecSpTupleListAsync<T1,T2,T3,T4,T5,T6,T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {return execSpTupleListAsync<T1,T2,T3,T4,T5,T6,T7>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);}

        /// <summary>
        /// Eight-column blocking entry; it passes the same null transaction and null timeout as the
        /// smaller groups.
        /// </summary>
        public static List<Tuple<T1,T2,T3,T4,T5,T6,T7,T8>> ExecSpTupleList<T1,T2,T3,T4,T5,T6,T7,T8>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {return execSpTupleList<T1,T2,T3,T4,T5,T6,T7,T8>(conn, procedure, null, null, sqlParms);}
        public static List<Tuple<T1,T2,T3,T4,T5,T6,T7,T8>> ExecSpTupleList<T1,T2,T3,T4,T5,T6,T7,T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) {return execSpTupleList<T1,T2,T3,T4,T5,T6,T7,T8>(conn, procedure, transaction, null, sqlParms);}
        public static List<Tuple<T1,T2,T3,T4,T5,T6,T7,T8>> ExecSpTupleList<T1,T2,T3,T4,T5,T6,T7,T8>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {return execSpTupleList<T1,T2,T3,T4,T5,T6,T7,T8>(conn, procedure, null, commandTimeout, sqlParms);}
        /// <summary>
        /// Transaction and timeout forwarded together for eight columns.
        /// </summary>
        public static List<Tuple<T1,T2,T3,T4,T5,T6,T7,T8>> ExecSpTupleList<T1,T2,T3,T4,T5,T6,T7,T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {return execSpTupleList<T1,T2,T3,T4,T5,T6,T7,T8>(conn, procedure, transaction, commandTimeout, sqlParms);}
        /// <summary>
        /// Eight-column async entry; the default token means the task runs until the command
        /// completes.
        /// </summary>
        public static Task<List<Tuple<T1,T2,T3,T4,T5,T6,T7,T8>>> ExecSpTupleListAsync<T1,T2,T3,T4,T5,T6,T7,T8>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {return execSpTupleListAsync<T1,T2,T3,T4,T5,T6,T7,T8>(conn, procedure, null, null, new CancellationToken(), sqlParms);}
        public static Task<List<Tuple<T1,T2,T3,T4,T5,T6,T7,T8>>> ExecSpTupleListAsync<T1,T2,T3,T4,T5,T6,T7,T8>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {return execSpTupleListAsync<T1,T2,T3,T4,T5,T6,T7,T8>(conn, procedure, null, null, cancellationToken, sqlParms);}
        public static Task<List<Tuple<T1,T2,T3,T4,T5,T6,T7,T8>>> ExecSpTupleListAsync<T1,T2,T3,T4,T5,T6,T7,T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) {return execSpTupleListAsync<T1,T2,T3,T4,T5,T6,T7,T8>(conn, procedure, transaction, null, new CancellationToken(), sqlParms);}
        public static Task<List<Tuple<T1,T2,T3,T4,T5,T6,T7,T8>>> ExecSpTupleListAsync<T1,T2,T3,T4,T5,T6,T7,T8>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {return execSpTupleListAsync<T1,T2,T3,T4,T5,T6,T7,T8>(conn, procedure, null, commandTimeout, new CancellationToken(), sqlParms);}
        public static Task<List<Tuple<T1,T2,T3,T4,T5,T6,T7,T8>>> ExecSpTupleListAsync<T1,T2,T3,T4,T5,T6,T7,T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {return execSpTupleListAsync<T1,T2,T3,T4,T5,T6,T7,T8>(conn, procedure, transaction, commandTimeout, new CancellationToken(), sqlParms);}
        /// <summary>
        /// Timeout and token forwarded without a transaction.
        /// </summary>
        public static Task<List<Tuple<T1,T2,T3,T4,T5,T6,T7,T8>>> ExecSpTupleListAsync<T1,T2,T3,T4,T5,T6,T7,T8>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {return execSpTupleListAsync<T1,T2,T3,T4,T5,T6,T7,T8>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);}
        /// <summary>
        /// Full eight-column async signature; like the other groups, the remaining overloads in
        /// this block only choose which values become null or default.
        /// </summary>
        public static Task<List<Tuple<T1,T2,T3,T4,T5,T6,T7,T8>>> ExecSpTupleListAsync<T1,T2,T3,T4,T5,T6,T7,T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {return execSpTupleListAsync<T1,T2,T3,T4,T5,T6,T7,T8>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);}

//private: TWOSPLIT
        private static List<Tuple<T1,T2>> execSpTupleList<T1,T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // createSpCommand builds the command from the connection, procedure name, optional
            // timeout and parameters. The using block disposes the command only after the fully
            // built list has been returned, because the command extension returns a List rather
            // than a lazy sequence.
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                // The transaction is set before execution because SqlClient checks it when the
                // command runs. If conn has a pending local transaction and this value is null or
                // from another connection, execution throws InvalidOperationException.
                cmd.Transaction = transaction;
                // The type arguments are written out because nothing in the call lets the compiler
                // infer them; they give the column types in reading order.
                return cmd.ExecSpTupleList<T1,T2>();
            }
        }//method

        /// <summary>
        /// Declared async so that the await below happens inside the using block.
        /// </summary>
        private static async Task<List<Tuple<T1,T2>>> execSpTupleListAsync<T1,T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The command is disposed only after the awaited read finishes, whether it succeeds,
            // fails or is cancelled.
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                // The same transaction rule as the blocking worker applies, checked when the
                // asynchronous execution starts.
                cmd.Transaction = transaction;
                // Awaiting here rather than returning the task keeps the command alive until every
                // row is read. Returning the inner task directly would let the using block dispose
                // the command while the query was still running.
                return await cmd.ExecSpTupleListAsync<T1, T2>(cancellationToken); 
            }
        }//method
//splitpoint

        private static List<Tuple<T1,T2,T3>> execSpTupleList<T1,T2,T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // Three-column form of the worker; the steps and their order match the two-column
            // version.
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // Delegates row reading to the SqlCommand extension of the same arity.
                return cmd.ExecSpTupleList<T1,T2,T3>();
            }
        }//method

        /// <summary>
        /// Awaiting inside the using block keeps the command undisposed until the three-column read
        /// has completed.
        /// </summary>
        private static async Task<List<Tuple<T1,T2,T3>>> execSpTupleListAsync<T1,T2,T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // The caller's token reaches the reader unchanged; cancellation surfaces as an
                // exception from this await.
                return await cmd.ExecSpTupleListAsync<T1, T2, T3>(cancellationToken); 
            }
        }//method
//splitpoint

        private static List<Tuple<T1,T2,T3,T4>> execSpTupleList<T1,T2,T3,T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // Four-column worker; the command is created, enlisted and disposed in the same order
            // as the smaller forms.
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                // The transaction must be assigned before the execute call that follows, or the
                // check against the connection's pending transaction fails.
                cmd.Transaction = transaction;
                return cmd.ExecSpTupleList<T1,T2,T3,T4>();
            }
        }//method

        /// <summary>
        /// Four-column async worker; the using block ends only after the awaited read completes.
        /// </summary>
        private static async Task<List<Tuple<T1,T2,T3,T4>>> execSpTupleListAsync<T1,T2,T3,T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // The token is forwarded, and disposal still runs if the await throws.
                return await cmd.ExecSpTupleListAsync<T1, T2, T3, T4>(cancellationToken); 
            }
        }//method
//splitpoint

        private static List<Tuple<T1,T2,T3,T4,T5>> execSpTupleList<T1,T2,T3,T4,T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // Called by the public five-column blocking overloads; it receives their defaults as
            // null values.
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                // Null is valid here and means the command runs without a transaction.
                cmd.Transaction = transaction;
                // The list is fully built before the using block ends, so the caller never sees a
                // disposed command.
                return cmd.ExecSpTupleList<T1,T2,T3,T4,T5>();
            }
        }//method

        /// <summary>
        /// Called by the five-column async overloads; it is the only step in that path that awaits.
        /// </summary>
        private static async Task<List<Tuple<T1,T2,T3,T4,T5>>> execSpTupleListAsync<T1,T2,T3,T4,T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The awaited call keeps the command alive for the whole asynchronous read.
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // The default token from the shorter overloads arrives here and never signals, so
                // the task ends only when the read finishes or fails.
                return await cmd.ExecSpTupleListAsync<T1, T2, T3, T4, T5>(cancellationToken); 
            }
        }//method
//splitpoint

        private static List<Tuple<T1,T2,T3,T4,T5,T6>> execSpTupleList<T1,T2,T3,T4,T5,T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // Six-column blocking worker, reached from the six-column overloads with null
            // substituted for any omitted transaction or timeout.
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                // The assignment must come before execution so that SqlClient validates it against
                // the connection.
                cmd.Transaction = transaction;
                // Returns the materialized six-column list; the command is disposed as the using
                // block exits.
                return cmd.ExecSpTupleList<T1,T2,T3,T4,T5,T6>();
            }
        }//method

//splitpoint

    }//class
}//ns
