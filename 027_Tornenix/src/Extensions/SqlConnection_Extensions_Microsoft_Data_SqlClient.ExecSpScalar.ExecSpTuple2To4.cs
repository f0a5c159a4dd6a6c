using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using static Tornenix.Ensure;

namespace Tornenix.Extensions
{
    /// <summary>
    /// Extensions to Microsoft SqlClient.SqlConnection
    /// </summary>
    public static partial class SqlConnection_Extensions_Microsoft_Data_SqlClient
    {
        #region Methods for executing vtuple lists from queries

        // Private method for executing vtuple lists from queries, with cancellation token
        private static async Task<List<(T1, T2)>> execVTupleListAsync<T1, T2>
            (this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken  cancellationToken, params SqlParameter[] sqlParms)
        {
            // The await stays inside the using block so the command is disposed only after the
            // list has been read. Returning the task directly would dispose the command while the
            // read is still running.
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                // The cancellation token is passed through unchanged. A default token means the
                // read cannot be cancelled from this call.
                var rtn = await cmd.ExecVTupleListAsync<T1, T2>(cancellationToken);
                // The result is stored in a local before returning so the using block ends only
                // after the awaited read is complete.
                return rtn;
            }
        }
        // Private method for executing vtuple lists from queries
        private static List<(T1, T2, T3)> execVTupleList<T1, T2, T3>
            (this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // In the synchronous form the whole list is built before return leaves the using
            // block, so the command is never disposed while rows are still being read.
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
                return cmd.ExecVTupleList<T1, T2, T3>();
        }
        // Private method for executing vtuple lists from queries, with cancellation token
        private static async Task<List<(T1, T2, T3)>> execVTupleListAsync<T1, T2, T3>
            (this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken  cancellationToken, params SqlParameter[] sqlParms)
        {
            // As in the two-column form, the command must outlive the awaited read, so the await
            // has to stay inside the using block.
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                return await cmd.ExecVTupleListAsync<T1, T2, T3>(cancellationToken);
            }
        }

        // Private method for executing vtuple lists from queries
        private static List<(T1, T2, T3, T4)> execVTupleList<T1, T2, T3, T4>
            (this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // The column count of the tuple is set by the type arguments. Each row is read into
            // the tuple in the order of T1 to T4.
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
                return cmd.ExecVTupleList<T1, T2, T3, T4>();
        }
        // Private method for executing vtuple lists from queries, with cancellation token
        private static async Task<List<(T1, T2, T3, T4)>> execVTupleListAsync<T1, T2, T3, T4>
            (this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken  cancellationToken, params SqlParameter[] sqlParms)
        {
            // Keep the await inside the using block, or the command is disposed before the read
            // finishes.
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                return await cmd.ExecVTupleListAsync<T1, T2, T3, T4>(cancellationToken);
            }
        }

        // Private method for executing vtuple lists from queries
        private static List<(T1, T2, T3, T4, T5)> execVTupleList<T1, T2, T3, T4, T5>
            (this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // Same pattern as the other sizes: the command is created, read fully into a list,
            // then disposed.
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
                return cmd.ExecVTupleList<T1, T2, T3, T4, T5>();
        }
        // Private method for executing vtuple lists from queries, with cancellation token
        private static async Task<List<(T1, T2, T3, T4, T5)>> execVTupleListAsync<T1, T2, T3, T4, T5>
            (this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken  cancellationToken, params SqlParameter[] sqlParms)
        {
            // Keep the await inside the using block, or the command is disposed before the read
            // finishes.
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                return await cmd.ExecVTupleListAsync<T1, T2, T3, T4, T5>(cancellationToken);
            }
        }

        // Private method for executing vtuple lists from queries
        private static List<(T1, T2, T3, T4, T5, T6)> execVTupleList<T1, T2, T3, T4, T5, T6>
            (this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // Six-column form. Only the type arguments change from one size to the next, so a
            // change to one size usually has to be repeated in all the others.
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
                return cmd.ExecVTupleList<T1, T2, T3, T4, T5, T6>();
        }
        // Private method for executing vtuple lists from queries, with cancellation token
        private static async Task<List<(T1, T2, T3, T4, T5, T6)>> execVTupleListAsync<T1, T2, T3, T4, T5, T6>
            (this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken  cancellationToken,  params SqlParameter[] sqlParms)
        {
            // Keep the await inside the using block, or the command is disposed before the read
            // finishes.
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                return await cmd.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
            }
        }

        // Private method for executing vtuple lists from queries
        private static List<(T1, T2, T3, T4, T5, T6, T7)> execVTupleList<T1, T2, T3, T4, T5, T6, T7>
            (this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // Seven-column form. The command is disposed once the list has been returned.
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
                return cmd.ExecVTupleList<T1, T2, T3, T4, T5, T6, T7>();
        }
        // Private method for executing vtuple lists from queries, with cancellation token
        private static async Task<List<(T1, T2, T3, T4, T5, T6, T7)>> execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>
            (this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken  cancellationToken, params SqlParameter[] sqlParms)
        {
            // Keep the await inside the using block, or the command is disposed before the read
            // finishes.
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                return await cmd.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
            }
        }

        // Private method for executing vtuple lists from queries
        private static List<(T1, T2, T3, T4, T5, T6, T7, T8)> execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>
            (this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // Eight-column form. A value tuple of more than seven elements keeps its eighth
            // element in a nested rest field, which the language hides behind Item8.
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
                return cmd.ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>();
        }
        // Private method for executing vtuple lists from queries, with cancellation token
        private static async Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>
            (this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken  cancellationToken,  params SqlParameter[] sqlParms)
        {
            // Keep the await inside the using block, or the command is disposed before the read
            // finishes.
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                return await cmd.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
            }
        }

        // Private method for executing vtuple lists from queries
        private static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>
            (this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // Nine-column form, following the same create, read and dispose pattern.
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
                return cmd.ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>();
        }
        // Private method for executing vtuple lists from queries, with cancellation token
        private static async Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>
            (this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken  cancellationToken, params SqlParameter[] sqlParms)
        {
            // Keep the await inside the using block, or the command is disposed before the read
            // finishes.
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                return await cmd.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(cancellationToken);
            }
        }

        // Private method for executing vtuple lists from queries
        private static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
            (this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // Ten-column form. TA is the tenth type argument, in the same order as the columns of
            // the result.
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
                return cmd.ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>();
        }
        // Private method for executing vtuple lists from queries, with cancellation token
        private static async Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
            (this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken  cancellationToken, params SqlParameter[] sqlParms)
        {
            // Keep the await inside the using block, or the command is disposed before the read
            // finishes.
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                return await cmd.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(cancellationToken);
            }
        }
        #endregion



        #region Methods for executing scalar stored procedures

        // Executes a scalar stored procedure with parameters
        public static T ExecSpScalar<T>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            // A null timeout is passed so that createSpCommand makes the choice. No timeout value
            // is set here.
            return conn.execSpScalar<T>(procedure, null, null, sqlParms);
        }
        // Executes a scalar stored procedure with parameters
        public static T ExecSpScalar<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            // The transaction is passed on to the private method. The timeout is left null.
            return conn.execSpScalar<T>(procedure, transaction, null, sqlParms);
        }
        // Executes a scalar stored procedure with parameters
        public static T ExecSpScalar<T>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // The int overload is chosen over the params form when an int follows the procedure
            // name. A literal such as 30 is taken as the timeout, not as a parameter.
            return conn.execSpScalar<T>(procedure, null, commandTimeout, sqlParms);
        }
        // Executes a scalar stored procedure with parameters
        public static T ExecSpScalar<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // The transaction and the timeout are both passed on. The timeout becomes a nullable
            // int only at this boundary.
            return conn.execSpScalar<T>(procedure, transaction, commandTimeout, sqlParms);
        }

        // Executes a scalar stored procedure with parameters, asynchronous
        public static Task<T> ExecSpScalarAsync<T>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            // default gives CancellationToken.None, so this overload cannot be cancelled.
            return conn.execSpScalarAsync<T>(procedure, null, null, default, sqlParms);
        }
        // Executes a scalar stored procedure with parameters, asynchronous
        public static Task<T> ExecSpScalarAsync<T>(this SqlConnection conn, string procedure, CancellationToken  cancellationToken, params SqlParameter[] sqlParms)
        {
            // The token is passed on with no transaction and a null timeout.
            return conn.execSpScalarAsync<T>(procedure, null, null, cancellationToken, sqlParms);
        }
        // Executes a scalar stored procedure with parameters, asynchronous
        public static Task<T> ExecSpScalarAsync<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            // No token is supplied here, so the call runs until it completes or the command times
            // out.
            return conn.execSpScalarAsync<T>(procedure, transaction, null, default, sqlParms);
        }
        // Executes a scalar stored procedure with parameters, asynchronous
        public static Task<T> ExecSpScalarAsync<T>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // The timeout is set and no token is supplied, so the call is not cancellable.
            return conn.execSpScalarAsync<T>(procedure, null, commandTimeout, default, sqlParms);
        }
        // Executes a scalar stored procedure with parameters, asynchronous
        public static Task<T> ExecSpScalarAsync<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // The transaction and the timeout are passed on, with no cancellation.
            return conn.execSpScalarAsync<T>(procedure, transaction, commandTimeout, default, sqlParms);
        }
        // Executes a scalar stored procedure with parameters, asynchronous
        public static Task<T> ExecSpScalarAsync<T>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken  cancellationToken, params SqlParameter[] sqlParms)
        {
            // The timeout and the token are passed on together, with no transaction.
            return conn.execSpScalarAsync<T>(procedure, null, commandTimeout, cancellationToken, sqlParms);
        }
        // Executes a scalar stored procedure with parameters, asynchronous
        public static Task<T> ExecSpScalarAsync<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken  cancellationToken, params SqlParameter[] sqlParms)
        {
            // This is the full form, and every other async scalar overload reduces to it.
            return conn.execSpScalarAsync<T>(procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        // Executes a scalar stored procedure with parameters
        private static T execSpScalar<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // The command is built for a stored procedure instead of a query text. The procedure
            // name is passed in as it is.
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
                return cmd.ExecSpScalar<T>();
        }

        // Executes a scalar stored procedure with parameters, asynchronous
        private static async Task<T> execSpScalarAsync<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken  cancellationToken, params SqlParameter[] sqlParms)
        {
            // The using block must cover the await so the command stays alive until the scalar has
            // been read.
            using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                // The token goes to the command-level call, which performs the read.
                return await cmd.ExecSpScalarAsync<T>(cancellationToken);
            }
        }


        #endregion



        #region Methods for executing stored procs as Item? using a Tuple

        // Executes a tuple stored procedure with parameters
        public static Tuple<T1, T2> ExecSpTuple<T1, T2>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            // A reference Tuple is returned here, unlike the value tuples used by the list
            // methods.
            return conn.execSpTuple<T1, T2>(procedure, null, null, sqlParms);
        }
        // Executes a tuple stored procedure with parameters
        public static Tuple<T1, T2> ExecSpTuple<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return conn.execSpTuple<T1, T2>(procedure, transaction, null, sqlParms);
        }
        // Executes a tuple stored procedure with parameters
        public static Tuple<T1, T2> ExecSpTuple<T1, T2>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // The int overload binds before params, so a leading int is the timeout and not a
            // parameter.
            return conn.execSpTuple<T1, T2>(procedure, null, commandTimeout, sqlParms);
        }
        // Executes a tuple stored procedure with parameters
        public static Tuple<T1, T2> ExecSpTuple<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return conn.execSpTuple<T1, T2>(procedure, transaction, commandTimeout, sqlParms);
        }

        // Executes a tuple stored procedure with parameters, asynchronous
        public static Task<Tuple<T1, T2>> ExecSpTupleAsync<T1, T2>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            // default gives CancellationToken.None, so this overload cannot be cancelled.
            return conn.execSpTupleAsync<T1, T2>(procedure, null, null, default, sqlParms);
        }
        // Executes a tuple stored procedure with parameters, asynchronous
        public static Task<Tuple<T1, T2>> ExecSpTupleAsync<T1, T2>(this SqlConnection conn, string procedure, CancellationToken  cancellationToken, params SqlParameter[] sqlParms)
        {
            // The token is passed on with no transaction and a null timeout.
            return conn.execSpTupleAsync<T1, T2>(procedure, null, null, cancellationToken, sqlParms);
        }
        // Executes a tuple stored procedure with parameters, asynchronous
        public static Task<Tuple<T1, T2>> ExecSpTupleAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2>(procedure, transaction, null, default, sqlParms);
        }
        // Executes a tuple stored procedure with parameters, asynchronous
        public static Task<Tuple<T1, T2>> ExecSpTupleAsync<T1, T2>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // The timeout is set and no token is supplied, so the call is not cancellable.
            return conn.execSpTupleAsync<T1, T2>(procedure, null, commandTimeout, default, sqlParms);
        }
        // Executes a tuple stored procedure with parameters, asynchronous
        public static Task<Tuple<T1, T2>> ExecSpTupleAsync<T1, T2>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken  cancellationToken, params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2>(procedure, null, commandTimeout, cancellationToken, sqlParms);
        }
        // Executes a tuple stored procedure with parameters, asynchronous
        public static Task<Tuple<T1, T2>> ExecSpTupleAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken  cancellationToken, params SqlParameter[] sqlParms)
        {
            // This is the full form for two values, and every other async overload of this size
            // reduces to it.
            return conn.execSpTupleAsync<T1, T2>(procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        // Executes a tuple stored procedure with parameters
        public static Tuple<T1, T2, T3> ExecSpTuple<T1, T2, T3>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            // Three-value form. It repeats the overload set of the two-value form with one more
            // type argument.
            return conn.execSpTuple<T1, T2, T3>(procedure, null, null, sqlParms);
        }
        // Executes a tuple stored procedure with parameters
        public static Tuple<T1, T2, T3> ExecSpTuple<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return conn.execSpTuple<T1, T2, T3>(procedure, transaction, null, sqlParms);
        }
        // Executes a tuple stored procedure with parameters
        public static Tuple<T1, T2, T3> ExecSpTuple<T1, T2, T3>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return conn.execSpTuple<T1, T2, T3>(procedure, null, commandTimeout, sqlParms);
        }
        // Executes a tuple stored procedure with parameters
        public static Tuple<T1, T2, T3> ExecSpTuple<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return conn.execSpTuple<T1, T2, T3>(procedure, transaction, commandTimeout, sqlParms);
        }

        // Executes a tuple stored procedure with parameters, asynchronous
        public static Task<Tuple<T1, T2, T3>> ExecSpTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            // default gives CancellationToken.None, so this overload cannot be cancelled.
            return conn.execSpTupleAsync<T1, T2, T3>(procedure, null, null, default, sqlParms);
        }
        // Executes a tuple stored procedure with parameters, asynchronous
        public static Task<Tuple<T1, T2, T3>> ExecSpTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, CancellationToken  cancellationToken, params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2, T3>(procedure, null, null, cancellationToken, sqlParms);
        }
        // Executes a tuple stored procedure with parameters, asynchronous
        public static Task<Tuple<T1, T2, T3>> ExecSpTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2, T3>(procedure, transaction, null, default, sqlParms);
        }
        // Executes a tuple stored procedure with parameters, asynchronous
        public static Task<Tuple<T1, T2, T3>> ExecSpTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2, T3>(procedure, null, commandTimeout, default, sqlParms);
        }
        // Executes a tuple stored procedure with parameters, asynchronous
        public static Task<Tuple<T1, T2, T3>> ExecSpTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // The transaction and the timeout are passed on, with no cancellation.
            return conn.execSpTupleAsync<T1, T2, T3>(procedure, transaction, commandTimeout, default, sqlParms);
        }
        // Executes a tuple stored procedure with parameters, asynchronous
        public static Task<Tuple<T1, T2, T3>> ExecSpTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken  cancellationToken, params SqlParameter[] sqlParms)
        {
            return conn.execSpTupleAsync<T1, T2, T3>(procedure, null, commandTimeout, cancellationToken, sqlParms);
        }
        // Executes a tuple stored procedure with parameters, asynchronous
        public static Task<Tuple<T1, T2, T3>> ExecSpTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken  cancellationToken, params SqlParameter[] sqlParms)
        {
            // This is the full form for three values.
            return conn.execSpTupleAsync<T1, T2, T3>(procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        // Executes a tuple stored procedure with parameters
        public static Tuple<T1, T2, T3, T4> ExecSpTuple<T1, T2, T3, T4>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            // Four-value form. The values come back in the order T1 to T4.
            return conn.execSpTuple<T1, T2, T3, T4>(procedure, null, null, sqlParms);
        }
        // Executes a tuple stored procedure with parameters
        public static Tuple<T1, T2, T3, T4> ExecSpTuple<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return conn.execSpTuple<T1, T2, T3, T4>(procedure, transaction, null, sqlParms);
        }
        // Executes a tuple stored procedure with parameters
        public static Tuple<T1, T2, T3, T4> ExecSpTuple<T1, T2, T3, T4>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // The timeout binds before params, as in the other int overloads.
            return conn.execSpTuple<T1, T2, T3, T4>(procedure, null, commandTimeout, sqlParms);
        }

        #endregion
    }
}
