/*
 * Runs a stored procedure and returns its rows as a List of ValueTuple with two, three or four
 * items. The two-item and three-item sets are complete. Their sync overloads cover every mix of an
 * optional transaction and an optional timeout, and their async overloads add an optional
 * CancellationToken. Each overload fills omitted values with a null transaction, a null int?
 * timeout or default(CancellationToken), and delegates to execSpVTupleList or
 * execSpVTupleListAsync of the same arity. Any behaviour change therefore belongs in those
 * helpers, not in the overloads.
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
        //ExecSpVTupleList
        public static List<ValueTuple<T1, T2>> ExecSpVTupleList<T1, T2>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            { return execSpVTupleList<T1,T2>(conn, procedure, (SqlTransaction)null, (int?)null, sqlParms); }
        /// <summary>
        /// Passes the caller's transaction and leaves the timeout null, so the helper gets no
        /// caller-set timeout.
        /// </summary>
        public static List<ValueTuple<T1, T2>> ExecSpVTupleList<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
            { return execSpVTupleList<T1,T2>(conn, procedure, transaction, (int?)null, sqlParms); }
        /// <summary>
        /// The int overload wins over params when an integer follows the procedure name. For
        /// example, (conn, "p", 60, parm) gives commandTimeout = 60 and a one-element parameter
        /// array.
        /// </summary>
        public static List<ValueTuple<T1, T2>> ExecSpVTupleList<T1, T2>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
            { return execSpVTupleList<T1,T2>(conn, procedure, (SqlTransaction)null, commandTimeout, sqlParms); }
        /// <summary>
        /// Forwards both values; the int widens to int? on the way to the helper.
        /// </summary>
        public static List<ValueTuple<T1, T2>> ExecSpVTupleList<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            { return execSpVTupleList<T1,T2>(conn, procedure, transaction, commandTimeout, sqlParms); }

        /// <summary>
        /// Uses default(CancellationToken), which never signals, so this call runs until the read
        /// ends or fails.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2>>> ExecSpVTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            { return execSpVTupleListAsync<T1,T2>(conn, procedure, (SqlTransaction)null, (int?)null, default(CancellationToken), sqlParms); }
        /// <summary>
        /// Only the token is supplied; transaction and timeout reach the helper as null.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2>>> ExecSpVTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            { return execSpVTupleListAsync<T1,T2>(conn, procedure, (SqlTransaction)null, (int?)null, cancellationToken, sqlParms); }
        
        /// <summary>
        /// Transaction-only async form; the token is the non-cancelling default.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2>>> ExecSpVTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
            { return execSpVTupleListAsync<T1,T2>(conn, procedure, transaction, (int?)null, default(CancellationToken), sqlParms); }

        /// <summary>
        /// Timeout-only async form; an integer argument picks this over the params-only overload,
        /// as in the sync case.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2>>> ExecSpVTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
            { return execSpVTupleListAsync<T1,T2>(conn, procedure, (SqlTransaction)null, commandTimeout, default(CancellationToken), sqlParms); }
        /// <summary>
        /// Transaction plus timeout with no cancellation; the same values as the matching sync
        /// overload.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2>>> ExecSpVTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            { return execSpVTupleListAsync<T1,T2>(conn, procedure, transaction, commandTimeout, default(CancellationToken), sqlParms); }

        /// <summary>
        /// Timeout and token without a transaction; the token comes after the timeout, matching the
        /// order used across all these overloads.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2>>> ExecSpVTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            { return execSpVTupleListAsync<T1,T2>(conn, procedure, (SqlTransaction)null, commandTimeout, cancellationToken, sqlParms); }
        /// <summary>
        /// The complete async form for two items; every other two-item async overload reduces to
        /// this argument list with defaults filled in.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2>>> ExecSpVTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            { return execSpVTupleListAsync<T1,T2>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms); }


        /// <summary>
        /// Three-item set, laid out in the same order as the two-item set so that each overload
        /// maps one-to-one onto its counterpart.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3>> ExecSpVTupleList<T1, T2, T3>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            { return execSpVTupleList<T1,T2,T3>(conn, procedure, (SqlTransaction)null, (int?)null, sqlParms); }
        public static List<ValueTuple<T1, T2, T3>> ExecSpVTupleList<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
            { return execSpVTupleList<T1,T2,T3>(conn, procedure, transaction, (int?)null, sqlParms); }
        public static List<ValueTuple<T1, T2, T3>> ExecSpVTupleList<T1, T2, T3>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
            { return execSpVTupleList<T1,T2,T3>(conn, procedure, (SqlTransaction)null, commandTimeout, sqlParms); }
        /// <summary>
        /// Both transaction and timeout supplied; they reach execSpVTupleList unchanged apart from
        /// the int? widening.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3>> ExecSpVTupleList<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            { return execSpVTupleList<T1,T2,T3>(conn, procedure, transaction, commandTimeout, sqlParms); }

        public static Task<List<ValueTuple<T1, T2, T3>>> ExecSpVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            { return execSpVTupleListAsync<T1,T2,T3>(conn, procedure, (SqlTransaction)null, (int?)null, default(CancellationToken), sqlParms); }
        /// <summary>
        /// The token flows through to the helper; nothing here checks it before the call starts.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3>>> ExecSpVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            { return execSpVTupleListAsync<T1,T2,T3>(conn, procedure, (SqlTransaction)null, (int?)null, cancellationToken, sqlParms); }
        
        public static Task<List<ValueTuple<T1, T2, T3>>> ExecSpVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
            { return execSpVTupleListAsync<T1,T2,T3>(conn, procedure, transaction, (int?)null, default(CancellationToken), sqlParms); }

        public static Task<List<ValueTuple<T1, T2, T3>>> ExecSpVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
            { return execSpVTupleListAsync<T1,T2,T3>(conn, procedure, (SqlTransaction)null, commandTimeout, default(CancellationToken), sqlParms); }
        /// <summary>
        /// The non-cancelling default token is used, so only the timeout bounds this call.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3>>> ExecSpVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            { return execSpVTupleListAsync<T1,T2,T3>(conn, procedure, transaction, commandTimeout, default(CancellationToken), sqlParms); }

        public static Task<List<ValueTuple<T1, T2, T3>>> ExecSpVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            { return execSpVTupleListAsync<T1,T2,T3>(conn, procedure, (SqlTransaction)null, commandTimeout, cancellationToken, sqlParms); }
        /// <summary>
        /// The complete three-item async form; the omitted-argument overloads above feed into the
        /// same helper.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3>>> ExecSpVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            { return execSpVTupleListAsync<T1,T2,T3>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms); }


        /// <summary>
        /// Four-item sync set, following the same null defaults as the two-item and three-item
        /// sets.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4>> ExecSpVTupleList<T1, T2, T3, T4>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            { return execSpVTupleList<T1,T2,T3,T4>(conn, procedure, (SqlTransaction)null, (int?)null, sqlParms); }
        public static List<ValueTuple<T1, T2, T3, T4>> ExecSpVTupleList<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
            { return execSpVTupleList<T1,T2,T3,T4>(conn, procedure, transaction, (int?)null, sqlParms); }
        public static List<ValueTuple<T1, T2, T3, T4>> ExecSpVTupleList<T1, T2, T3, T4>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
            { return execSpVTupleList<T1,T2,T3,T4>(conn, procedure, (SqlTransaction)null, commandTimeout, sqlParms); }
        /// <summary>
        /// Both transaction and timeout are passed; an int after the procedure name selects this or
        /// the timeout-only form, not params.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4>> ExecSpVTupleList<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            { return execSpVTupleList<T1,T2,T3,T4>(conn, procedure, transaction, commandTimeout, sqlParms); }

        /// <summary>
        /// Async with every default: null transaction, null timeout, non-cancelling token.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4>>> ExecSpVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            { return execSpVTupleListAsync<T1,T2,T3,T4>(conn, procedure, (SqlTransaction)null, (int?)null, default(CancellationToken), sqlParms); }
        /// <summary>
        /// Token-only four-item async form; transaction and timeout go to the helper as null.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4>>> ExecSpVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            { return execSpVTupleListAsync<T1,T2,T3,T4>(conn, procedure, (SqlTransaction)null, (int?)null, cancellationToken, sqlParms); }
    }
}
