/*
 * Extension methods on SqlConnection run one query and return a typed result: the first row as a
 * nine- or ten-column value tuple, a list of single-column values, or a list of System.Tuple rows
 * with two to five columns. The public overloads only fill in missing arguments (a null
 * transaction, a null timeout, CancellationToken.None) and forward to a private helper for each
 * result shape. The shown helpers build a command through createCommand from the connection, text,
 * timeout and parameters, and hand it to the matching command-level extension. They then dispose
 * the command. The command-level call must finish before that disposal, which is why the async
 * helpers await inside their using blocks.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using log4net;
using Microsoft.Data.SqlClient;

namespace Tornenix.Extensions {
    public static partial class SqlConnection_Extensions_Microsoft_Data_SqlClient {
        /// <summary>
        /// Runs the query and returns its first row as nine typed columns. The transaction
        /// argument is accepted here, but only the connection, text, timeout and parameters go to
        /// createCommand.
        /// </summary>
        static
                (T1 col1, T2 col2, T3 col3, T4 col4, T5 col5, T6 col6, T7
                        col7, T8 col8, T9 col9)
                execVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(
                        this SqlConnection conn,
                        string queryText,
                        SqlTransaction transaction,
                        int? commandTimeout,
                        params SqlParameter[] sqlParms
                ) {
            // The using block disposes the command once ExecVTuple returns or throws. The result
            // is a value tuple, so the returned row is a copy held by the caller rather than
            // something tied to the disposed command.
            using (
                    var cmd = createCommand(conn, queryText, commandTimeout, sqlParms)
            ) {
                // The type arguments keep the declared order, so T1 types col1 and T9 types col9
                // in the tuple handed back.
                return cmd.ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>();
            }
        }
        /// <summary>
        /// This is the awaitable form of the nine-column query. The token is passed to the
        /// command-level call, so cancelling it can stop the query that is running.
        /// </summary>
        static
                async System.Threading.Tasks.Task
                <(T1 col1, T2 col2, T3 col3, T4 col4, T5 col5, T6 col6, T7
                        col7, T8 col8, T9 col9)>
                execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(
                        this SqlConnection conn,
                        string queryText,
                        SqlTransaction transaction,
                        int? commandTimeout,
                        System.Threading.CancellationToken cancellationToken,
                        params SqlParameter[] sqlParms
                ) {
            // Awaiting inside the using block keeps the command alive until the query has
            // completed. If the task were returned without await, the command would be disposed
            // while the query was still running.
            using (
                    var cmd = createCommand(conn, queryText, commandTimeout, sqlParms)
            ) {
                // The cancellation token is the only extra argument the command-level call
                // receives. The rest of the setup was already applied by createCommand.
                return await cmd.ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(cancellationToken);
            }
        }
        /// <summary>
        /// This is the ten-column variant.
        /// </summary>
        static
                (T1 col1, T2 col2, T3 col3, T4 col4, T5 col5, T6 col6, T7
                        col7, T8 col8, T9 col9, TA col10)
                execVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(
                        this SqlConnection conn,
                        string queryText,
                        SqlTransaction transaction,
                        int? commandTimeout,
                        params SqlParameter[] sqlParms
                ) {
            // This tuple has ten named elements. C# stores elements past the seventh in a nested
            // Rest value, but callers still read them as col8, col9 and col10.
            using (
                    var cmd = createCommand(conn, queryText, commandTimeout, sqlParms)
            ) {
                // TA types the tenth column, col10. The other nine type arguments map as in the
                // nine-column form.
                return cmd.ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>();
            }
        }
        /// <summary>
        /// This is the awaitable ten-column form. Its disposal order matches the nine-column async
        /// helper, since the command is awaited before the using block ends.
        /// </summary>
        static
                async System.Threading.Tasks.Task
                <(T1 col1, T2 col2, T3 col3, T4 col4, T5 col5, T6 col6, T7
                        col7, T8 col8, T9 col9, TA col10)>
                execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(
                        this SqlConnection conn,
                        string queryText,
                        SqlTransaction transaction,
                        int? commandTimeout,
                        System.Threading.CancellationToken cancellationToken,
                        params SqlParameter[] sqlParms
                ) {
            // Disposal waits for the awaited query, so the command outlives the whole asynchronous
            // read of the row.
            using (
                    var cmd = createCommand(conn, queryText, commandTimeout, sqlParms)
            ) {
                // The token goes only to the command-level call, so cancellation affects the query
                // itself and not command creation.
                return await cmd.ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(cancellationToken);
            }
        }



        /// <summary>
        /// This is the simplest synchronous overload. When the caller passes no SqlParameter
        /// arguments, sqlParms arrives as an empty array rather than null.
        /// </summary>
        public static List<T> ExecScalarList<T>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // The timeout is passed as null, so no explicit value reaches createCommand and the
            // choice of timeout is left to that method.
            return execScalarList<T>(conn ,queryText, null, null, sqlParms);
        }

        /// <summary>
        /// This overload adds a transaction argument and still sends null for the timeout.
        /// </summary>
        public static List<T> ExecScalarList<T>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            // The transaction is forwarded in its position. The timeout stays null.
            return execScalarList<T>(conn ,queryText, transaction, null, sqlParms);
        }

        /// <summary>
        /// An integer third argument binds here. For example, ExecScalarList&lt;int&gt;(conn, q,
        /// 30) reaches the helper with commandTimeout holding 30, converted implicitly from int to
        /// int?.
        /// </summary>
        public static List<T> ExecScalarList<T>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // A null transaction and the caller's timeout are forwarded.
            return execScalarList<T>(conn ,queryText, null, commandTimeout, sqlParms);
        }

        /// <summary>
        /// This overload takes both a transaction and a timeout, and it maps one-to-one onto the
        /// helper's parameters.
        /// </summary>
        public static List<T> ExecScalarList<T>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // Every synchronous ExecScalarList overload ends in this same helper, so a change to
            // command setup belongs in execScalarList rather than here.
            return execScalarList<T>(conn ,queryText, transaction, commandTimeout, sqlParms);
        }



        /// <summary>
        /// This async overload has no token. It supplies CancellationToken.None, which is never
        /// cancelled, so the query runs until it completes or times out.
        /// </summary>
        public static async System.Threading.Tasks.Task
                <List<T>>
               ExecScalarListAsync<T>(this SqlConnection conn, string queryText,
                       params SqlParameter[] sqlParms)
               => await execScalarListAsync<T>(conn ,queryText, null, null, System.Threading.CancellationToken.None, sqlParms);
        /// <summary>
        /// The caller's token is forwarded with a null transaction and a null timeout.
        /// </summary>
        public static async System.Threading.Tasks.Task<List<T>>
                ExecScalarListAsync<T>(
                    this SqlConnection conn,
                    string queryText,
                    System.Threading.CancellationToken cancellationToken,
                    params SqlParameter[] sqlParms
                )
                => await execScalarListAsync<T>(conn, queryText, null, null, cancellationToken, sqlParms);
        /// <summary>
        /// This overload takes a transaction but no token or timeout. Both of those are filled with
        /// their defaults.
        /// </summary>
        public static async System.Threading.Tasks.Task<List<T>>
                ExecScalarListAsync<T>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
                => await execScalarListAsync<T>(conn ,queryText, transaction, null, System.Threading.CancellationToken.None, sqlParms);
        /// <summary>
        /// This overload takes a timeout but no token. The int is widened to int? when it is passed
        /// to the helper.
        /// </summary>
        public static async System.Threading.Tasks.Task<List<T>>
                ExecScalarListAsync<T>(this SqlConnection conn, string queryText, int commandTimeout,
                        params SqlParameter[] sqlParms)
        {
                    // The token is fixed to CancellationToken.None, so this call cannot be
                    // cancelled from outside.
                    return await execScalarListAsync<T>(conn ,queryText, null, commandTimeout, System.Threading.CancellationToken.None, sqlParms);
        }
        /// <summary>
        /// This overload takes a transaction and a timeout, without cancellation.
        /// </summary>
        public static async System.Threading.Tasks.Task<List<T>>
                ExecScalarListAsync<T>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout,
                        params SqlParameter[] sqlParms)
        {
                    // All four optional values are fixed here except the token, which is None.
                    return await execScalarListAsync<T>(conn ,queryText, transaction, commandTimeout, System.Threading.CancellationToken.None, sqlParms);
        }
        /// <summary>
        /// This overload takes a timeout and a token, and sends a null transaction.
        /// </summary>
        public static async System.Threading.Tasks.Task<List<T>>
                ExecScalarListAsync<T>(this SqlConnection conn, string queryText, int commandTimeout,
                    System.Threading.CancellationToken cancellationToken,
                        params SqlParameter[] sqlParms
                )
                => await execScalarListAsync<T>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
        /// <summary>
        /// This is the fullest async overload. Each argument passes through unchanged.
        /// </summary>
        public static async System.Threading.Tasks.Task<List<T>>
                ExecScalarListAsync<T>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout,
                        System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
                    // Every async ExecScalarList overload funnels into execScalarListAsync, so
                    // command setup for the async scalar path lives only there.
                    return await execScalarListAsync<T>(conn ,queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }


        /// <summary>
        /// This private helper is shared by all async scalar-list overloads. Its nullable timeout
        /// lets the overloads without a timeout pass null.
        /// </summary>
        static async System.Threading.Tasks.Task<List<T>> execScalarListAsync<T>(
                this SqlConnection conn, string queryText, SqlTransaction transaction,
                int? commandTimeout, System.Threading.CancellationToken cancellationToken,  params SqlParameter[] sqlParms
                    )
        {
            // The command comes from createCommand with the connection, text, timeout and
            // parameters. The using block ties its lifetime to this helper.
            using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                // The await sits inside the using block, so the command is disposed only after the
                // list has been fully read.
                return await cmd.ExecScalarListAsync<T>(cancellationToken);
            }
        }
        /// <summary>
        /// This private synchronous helper is shared by all four synchronous ExecScalarList
        /// overloads.
        /// </summary>
        static List<T> execScalarList<T>(
                this SqlConnection conn, string queryText, SqlTransaction transaction,
                int? commandTimeout,  params SqlParameter[] sqlParms
                    )
        {
            // This follows the same construction as the async helper. The command is disposed when
            // ExecScalarList returns or throws.
            using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                // The list built by the command-level call is returned directly. T is the type
                // each single value is read as.
                return cmd.ExecScalarList<T>();
            }
        }

        /// <summary>
        /// Rows come back as System.Tuple, a reference type whose items are Item1 and Item2. This
        /// differs from the named value tuples returned by the single-row helpers above.
        /// </summary>
        public static List<System.Tuple<T1, T2>> ExecTupleList<T1, T2>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // The cast gives the null argument the SqlTransaction type, so overload resolution
            // treats it as the transaction rather than leaving its type open. The timeout null
            // converts to int?.
            return execTupleList<T1,T2>(conn ,queryText, (SqlTransaction)null, null, sqlParms);
        }

        /// <summary>
        /// This two-column overload passes the caller's transaction. The timeout is left null.
        /// </summary>
        public static List<System.Tuple<T1, T2>> ExecTupleList<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            // No cast is needed here, because the argument is already typed SqlTransaction.
            return execTupleList<T1,T2>(conn ,queryText, transaction, null, sqlParms);
        }

        /// <summary>
        /// An integer third argument selects this timeout overload. The transaction is sent as a
        /// typed null.
        /// </summary>
        public static List<System.Tuple<T1, T2>> ExecTupleList<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // The cast serves the same purpose as above, and the int timeout is widened to int?.
            return execTupleList<T1,T2>(conn ,queryText, (SqlTransaction)null, commandTimeout, sqlParms);
        }

        /// <summary>
        /// This overload takes both a transaction and a timeout and forwards them unchanged.
        /// </summary>
        public static List<System.Tuple<T1, T2>> ExecTupleList<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleList<T1,T2>(conn ,queryText, transaction, commandTimeout, sqlParms);
        }



        /// <summary>
        /// This async two-column overload has no token. CancellationToken.None means the query
        /// cannot be cancelled by the caller.
        /// </summary>
        public static async System.Threading.Tasks.Task
                <List<System.Tuple<T1, T2>>>
               ExecTupleListAsync<T1, T2>(this SqlConnection conn, string queryText,
                       params SqlParameter[] sqlParms)
               => await execTupleListAsync<T1,T2>(conn ,queryText, (SqlTransaction)null, null, System.Threading.CancellationToken.None, sqlParms);
        /// <summary>
        /// The caller's token is forwarded with a typed null transaction and a null timeout.
        /// </summary>
        public static async System.Threading.Tasks.Task<List<System.Tuple<T1, T2>>>
                ExecTupleListAsync<T1, T2>(
                    this SqlConnection conn,
                    string queryText,
                    System.Threading.CancellationToken cancellationToken,
                    params SqlParameter[] sqlParms
                )
                => await execTupleListAsync<T1,T2>(conn, queryText, (SqlTransaction)null, null, cancellationToken, sqlParms);
        /// <summary>
        /// This overload takes a transaction only. The timeout is null and the token is None.
        /// </summary>
        public static async System.Threading.Tasks.Task<List<System.Tuple<T1, T2>>>
                ExecTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
                => await execTupleListAsync<T1,T2>(conn ,queryText, transaction, null, System.Threading.CancellationToken.None, sqlParms);
        /// <summary>
        /// This overload takes a timeout only. The transaction is a typed null and the token is
        /// None.
        /// </summary>
        public static async System.Threading.Tasks.Task<List<System.Tuple<T1, T2>>>
                ExecTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout,
                        params SqlParameter[] sqlParms)
        {
                    return await execTupleListAsync<T1,T2>(conn ,queryText, (SqlTransaction)null, commandTimeout, System.Threading.CancellationToken.None, sqlParms);
        }
        /// <summary>
        /// This overload takes a transaction and a timeout without cancellation.
        /// </summary>
        public static async System.Threading.Tasks.Task<List<System.Tuple<T1, T2>>>
                ExecTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout,
                        params SqlParameter[] sqlParms)
        {
                    return await execTupleListAsync<T1,T2>(conn ,queryText, transaction, commandTimeout, System.Threading.CancellationToken.None, sqlParms);
        }
        /// <summary>
        /// This overload takes a timeout and a token. The transaction is sent as a typed null.
        /// </summary>
        public static async System.Threading.Tasks.Task<List<System.Tuple<T1, T2>>>
                ExecTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout,
                    System.Threading.CancellationToken cancellationToken,
                        params SqlParameter[] sqlParms
                )
                => await execTupleListAsync<T1,T2>(conn, queryText, (SqlTransaction)null, commandTimeout, cancellationToken, sqlParms);
        /// <summary>
        /// Each argument is forwarded unchanged to the two-column async helper.
        /// </summary>
        public static async System.Threading.Tasks.Task<List<System.Tuple<T1, T2>>>
                ExecTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout,
                        System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
                    return await execTupleListAsync<T1,T2>(conn ,queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// This is the three-column counterpart. The rows are System.Tuple values whose items are
        /// Item1 to Item3, typed T1 to T3.
        /// </summary>
        public static List<System.Tuple<T1, T2, T3>> ExecTupleList<T1, T2, T3>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // The typed null transaction and null timeout follow the same pattern as the
            // two-column overloads.
            return execTupleList<T1,T2, T3>(conn ,queryText, (SqlTransaction)null, null, sqlParms);
        }

        public static List<System.Tuple<T1, T2, T3>> ExecTupleList<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execTupleList<T1,T2, T3>(conn ,queryText, transaction, null, sqlParms);
        }

        /// <summary>
        /// An int third argument selects the timeout form for three columns.
        /// </summary>
        public static List<System.Tuple<T1, T2, T3>> ExecTupleList<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleList<T1,T2, T3>(conn ,queryText, (SqlTransaction)null, commandTimeout, sqlParms);
        }

        /// <summary>
        /// This overload takes both options and passes them straight through.
        /// </summary>
        public static List<System.Tuple<T1, T2, T3>> ExecTupleList<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleList<T1,T2, T3>(conn ,queryText, transaction, commandTimeout, sqlParms);
        }



        /// <summary>
        /// This async three-column overload has no token, so CancellationToken.None is supplied.
        /// </summary>
        public static async System.Threading.Tasks.Task
                <List<System.Tuple<T1, T2, T3>>>
               ExecTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText,
                       params SqlParameter[] sqlParms)
               => await execTupleListAsync<T1,T2, T3>(conn ,queryText, (SqlTransaction)null, null, System.Threading.CancellationToken.None, sqlParms);
        /// <summary>
        /// The token is forwarded, and the transaction and timeout are left unset.
        /// </summary>
        public static async System.Threading.Tasks.Task<List<System.Tuple<T1, T2, T3>>>
                ExecTupleListAsync<T1, T2, T3>(
                    this SqlConnection conn,
                    string queryText,
                    System.Threading.CancellationToken cancellationToken,
                    params SqlParameter[] sqlParms
                )
                => await execTupleListAsync<T1,T2, T3>(conn, queryText, (SqlTransaction)null, null, cancellationToken, sqlParms);
        /// <summary>
        /// This overload takes a transaction and uses default timeout and token values.
        /// </summary>
        public static async System.Threading.Tasks.Task<List<System.Tuple<T1, T2, T3>>>
                ExecTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
                => await execTupleListAsync<T1,T2, T3>(conn ,queryText, transaction, null, System.Threading.CancellationToken.None, sqlParms);
        /// <summary>
        /// This overload takes a timeout, with a null transaction and no cancellation.
        /// </summary>
        public static async System.Threading.Tasks.Task<List<System.Tuple<T1, T2, T3>>>
                ExecTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout,
                        params SqlParameter[] sqlParms)
        {
                    return await execTupleListAsync<T1,T2, T3>(conn ,queryText, (SqlTransaction)null, commandTimeout, System.Threading.CancellationToken.None, sqlParms);
        }
        /// <summary>
        /// This overload takes a transaction and a timeout, with CancellationToken.None.
        /// </summary>
        public static async System.Threading.Tasks.Task<List<System.Tuple<T1, T2, T3>>>
                ExecTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout,
                        params SqlParameter[] sqlParms)
        {
                    return await execTupleListAsync<T1,T2, T3>(conn ,queryText, transaction, commandTimeout, System.Threading.CancellationToken.None, sqlParms);
        }
        /// <summary>
        /// This overload takes a timeout and a token, and sends a typed null transaction.
        /// </summary>
        public static async System.Threading.Tasks.Task<List<System.Tuple<T1, T2, T3>>>
                ExecTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout,
                    System.Threading.CancellationToken cancellationToken,
                        params SqlParameter[] sqlParms
                )
                => await execTupleListAsync<T1,T2, T3>(conn, queryText, (SqlTransaction)null, commandTimeout, cancellationToken, sqlParms);
        /// <summary>
        /// This is the fullest three-column async form, where every argument passes through.
        /// </summary>
        public static async System.Threading.Tasks.Task<List<System.Tuple<T1, T2, T3>>>
                ExecTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout,
                        System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
                    return await execTupleListAsync<T1,T2, T3>(conn ,queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// This is the four-column synchronous family, with the same four option combinations as
        /// the smaller tuple sizes.
        /// </summary>
        public static List<System.Tuple<T1, T2, T3, T4>> ExecTupleList<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // Neither option is supplied, so both are null, and the transaction is typed for
            // overload resolution.
            return execTupleList<T1,T2, T3, T4>(conn ,queryText, (SqlTransaction)null, null, sqlParms);
        }

        public static List<System.Tuple<T1, T2, T3, T4>> ExecTupleList<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execTupleList<T1,T2, T3, T4>(conn ,queryText, transaction, null, sqlParms);
        }

        /// <summary>
        /// This is the four-column overload that takes a timeout.
        /// </summary>
        public static List<System.Tuple<T1, T2, T3, T4>> ExecTupleList<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleList<T1,T2, T3, T4>(conn ,queryText, (SqlTransaction)null, commandTimeout, sqlParms);
        }

        /// <summary>
        /// This four-column overload takes a transaction and a timeout.
        /// </summary>
        public static List<System.Tuple<T1, T2, T3, T4>> ExecTupleList<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleList<T1,T2, T3, T4>(conn ,queryText, transaction, commandTimeout, sqlParms);
        }



        /// <summary>
        /// This is the four-column async overload without a token.
        /// </summary>
        public static async System.Threading.Tasks.Task
                <List<System.Tuple<T1, T2, T3, T4>>>
               ExecTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText,
                       params SqlParameter[] sqlParms)
               => await execTupleListAsync<T1,T2, T3, T4>(conn ,queryText, (SqlTransaction)null, null, System.Threading.CancellationToken.None, sqlParms);
        /// <summary>
        /// This overload forwards only the cancellation token beyond the text and parameters.
        /// </summary>
        public static async System.Threading.Tasks.Task<List<System.Tuple<T1, T2, T3, T4>>>
                ExecTupleListAsync<T1, T2, T3, T4>(
                    this SqlConnection conn,
                    string queryText,
                    System.Threading.CancellationToken cancellationToken,
                    params SqlParameter[] sqlParms
                )
                => await execTupleListAsync<T1,T2, T3, T4>(conn, queryText, (SqlTransaction)null, null, cancellationToken, sqlParms);
        /// <summary>
        /// This overload takes a transaction with a default timeout and token.
        /// </summary>
        public static async System.Threading.Tasks.Task<List<System.Tuple<T1, T2, T3, T4>>>
                ExecTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
                => await execTupleListAsync<T1,T2, T3, T4>(conn ,queryText, transaction, null, System.Threading.CancellationToken.None, sqlParms);
        /// <summary>
        /// This overload takes a timeout without cancellation.
        /// </summary>
        public static async System.Threading.Tasks.Task<List<System.Tuple<T1, T2, T3, T4>>>
                ExecTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout,
                        params SqlParameter[] sqlParms)
        {
                    return await execTupleListAsync<T1,T2, T3, T4>(conn ,queryText, (SqlTransaction)null, commandTimeout, System.Threading.CancellationToken.None, sqlParms);
        }
        /// <summary>
        /// This overload takes a transaction and a timeout with CancellationToken.None.
        /// </summary>
        public static async System.Threading.Tasks.Task<List<System.Tuple<T1, T2, T3, T4>>>
                ExecTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout,
                        params SqlParameter[] sqlParms)
        {
                    return await execTupleListAsync<T1,T2, T3, T4>(conn ,queryText, transaction, commandTimeout, System.Threading.CancellationToken.None, sqlParms);
        }
        /// <summary>
        /// This overload takes a timeout and a token, and sends a typed null transaction.
        /// </summary>
        public static async System.Threading.Tasks.Task<List<System.Tuple<T1, T2, T3, T4>>>
                ExecTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout,
                    System.Threading.CancellationToken cancellationToken,
                        params SqlParameter[] sqlParms
                )
                => await execTupleListAsync<T1,T2, T3, T4>(conn, queryText, (SqlTransaction)null, commandTimeout, cancellationToken, sqlParms);
        /// <summary>
        /// Each argument reaches the four-column async helper unchanged.
        /// </summary>
        public static async System.Threading.Tasks.Task<List<System.Tuple<T1, T2, T3, T4>>>
                ExecTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout,
                        System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
                    return await execTupleListAsync<T1,T2, T3, T4>(conn ,queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// This is the five-column synchronous family. The rows are System.Tuple values whose items
        /// are Item1 to Item5.
        /// </summary>
        public static List<System.Tuple<T1, T2, T3, T4, T5>> ExecTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // Both the transaction and the timeout are null. The cast again fixes the type of the
            // first null.
            return execTupleList<T1,T2, T3, T4, T5>(conn ,queryText, (SqlTransaction)null, null, sqlParms);
        }

        /// <summary>
        /// This five-column overload takes a transaction.
        /// </summary>
        public static List<System.Tuple<T1, T2, T3, T4, T5>> ExecTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execTupleList<T1,T2, T3, T4, T5>(conn ,queryText, transaction, null, sqlParms);
        }

        /// <summary>
        /// This five-column overload takes a timeout.
        /// </summary>
        public static List<System.Tuple<T1, T2, T3, T4, T5>> ExecTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleList<T1,T2, T3, T4, T5>(conn ,queryText, (SqlTransaction)null, commandTimeout, sqlParms);
        }

        /// <summary>
        /// This five-column overload takes both a transaction and a timeout.
        /// </summary>
        public static List<System.Tuple<T1, T2, T3, T4, T5>> ExecTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleList<T1,T2, T3, T4, T5>(conn ,queryText, transaction, commandTimeout, sqlParms);
        }



        /// <summary>
        /// This is the five-column async overload without a token or options.
        /// </summary>
        public static async System.Threading.Tasks.Task
                <List<System.Tuple<T1, T2, T3, T4, T5>>>
               ExecTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText,
                       params SqlParameter[] sqlParms)
               => await execTupleListAsync<T1,T2, T3, T4, T5>(conn ,queryText, (SqlTransaction)null, null, System.Threading.CancellationToken.None, sqlParms);
        /// <summary>
        /// The caller's token is forwarded with default transaction and timeout values.
        /// </summary>
        public static async System.Threading.Tasks.Task<List<System.Tuple<T1, T2, T3, T4, T5>>>
                ExecTupleListAsync<T1, T2, T3, T4, T5>(
                    this SqlConnection conn,
                    string queryText,
                    System.Threading.CancellationToken cancellationToken,
                    params SqlParameter[] sqlParms
                )
                => await execTupleListAsync<T1,T2, T3, T4, T5>(conn, queryText, (SqlTransaction)null, null, cancellationToken, sqlParms);
        /// <summary>
        /// This overload takes a transaction with a default timeout and CancellationToken.None.
        /// </summary>
        public static async System.Threading.Tasks.Task<List<System.Tuple<T1, T2, T3, T4, T5>>>
                ExecTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
                => await execTupleListAsync<T1,T2, T3, T4, T5>(conn ,queryText, transaction, null, System.Threading.CancellationToken.None, sqlParms);
        /// <summary>
        /// This five-column async overload takes a timeout without a token.
        /// </summary>
        public static async System.Threading.Tasks.Task<List<System.Tuple<T1, T2, T3, T4, T5>>>
                ExecTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout,
                        params SqlParameter[] sqlParms)
        {
                    // A typed null transaction, the caller's timeout and CancellationToken.None
                    // are sent to the five-column async helper.
                    return await execTupleListAsync<T1,T2, T3, T4, T5>(conn ,queryText, (SqlTransaction)null, commandTimeout, System.Threading.CancellationToken.None, sqlParms);
        }
    }
}
