/*
 * Thin ExecSpVTuple and ExecSpVTupleAsync overloads for stored procedures that return a tuple of
 * four to eight values synchronously, or three to ten asynchronously. Each one forwards at once to
 * the private execSpVTuple or execSpVTupleAsync core and passes null as the transaction, so no
 * call through these forms joins a transaction. A cancellation token that is left out goes as
 * default, which is CancellationToken.None and never cancels. The forms differ only in which of
 * timeout and token the caller supplies; every other step happens in the cores.
 */
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace Tornenix.Extensions
{
    /// <summary>
    /// The ExecSpVTuple forms for 3 to 10 values that the ...WithRetry extensions call and that no
    /// other piece of this class holds, as SqlConnection_Extensions_Microsoft_Data_SqlClient has them
    /// for Microsoft.Data.SqlClient. A timeout left out is null: the command keeps its default.
    /// </summary>
    public static partial class SqlConnection_Extensions
    {
        /// <summary>
        /// Three values have only the async forms that take a token, a timeout, or both; in this
        /// one the timeout goes as null and the caller's token is passed through unchanged.
        /// </summary>
        public static Task<(T1, T2, T3)> ExecSpVTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => execSpVTupleAsync<T1, T2, T3>(conn, procedure, null, null, cancellationToken, sqlParms);

        /// <summary>
        /// The int converts implicitly to the core's timeout parameter, which also accepts null: a
        /// caller's 30 reaches the core as 30. The token is default, so this task cannot be
        /// cancelled through a token.
        /// </summary>
        public static Task<(T1, T2, T3)> ExecSpVTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
            => execSpVTupleAsync<T1, T2, T3>(conn, procedure, null, commandTimeout, default, sqlParms);

        /// <summary>
        /// Passes both values through unchanged; among the three-value forms, it is the only one
        /// that sets a timeout and can also be cancelled.
        /// </summary>
        public static Task<(T1, T2, T3)> ExecSpVTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => execSpVTupleAsync<T1, T2, T3>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// Four values start the synchronous forms: this one leaves both the transaction and the
        /// timeout null, so only the procedure name and the parameters reach the core.
        /// </summary>
        public static (T1, T2, T3, T4) ExecSpVTuple<T1, T2, T3, T4>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            => execSpVTuple<T1, T2, T3, T4>(conn, procedure, null, null, sqlParms);

        /// <summary>
        /// Same as the form above, but the caller's timeout is passed on; the synchronous forms
        /// take no token.
        /// </summary>
        public static (T1, T2, T3, T4) ExecSpVTuple<T1, T2, T3, T4>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
            => execSpVTuple<T1, T2, T3, T4>(conn, procedure, null, commandTimeout, sqlParms);

        /// <summary>
        /// Four to seven values each have four async forms: neither value, the token only, the
        /// timeout only, and both. This is the form with neither, so it cannot be cancelled through
        /// a token.
        /// </summary>
        public static Task<(T1, T2, T3, T4)> ExecSpVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            => execSpVTupleAsync<T1, T2, T3, T4>(conn, procedure, null, null, default, sqlParms);

        /// <summary>
        /// Passes the token, and null as the timeout.
        /// </summary>
        public static Task<(T1, T2, T3, T4)> ExecSpVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => execSpVTupleAsync<T1, T2, T3, T4>(conn, procedure, null, null, cancellationToken, sqlParms);

        /// <summary>
        /// Passes the timeout with a default token, the async twin of the synchronous form that
        /// takes a timeout.
        /// </summary>
        public static Task<(T1, T2, T3, T4)> ExecSpVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
            => execSpVTupleAsync<T1, T2, T3, T4>(conn, procedure, null, commandTimeout, default, sqlParms);

        /// <summary>
        /// Passes both; the eight-, nine- and ten-value groups keep only this shape among their
        /// async forms.
        /// </summary>
        public static Task<(T1, T2, T3, T4)> ExecSpVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => execSpVTupleAsync<T1, T2, T3, T4>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// The five-value group repeats the four-value pattern and changes only the type list. A
        /// change to the forwarding arguments of one group needs the same change in every other
        /// group, or the groups would differ in their defaults.
        /// </summary>
        public static (T1, T2, T3, T4, T5) ExecSpVTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            => execSpVTuple<T1, T2, T3, T4, T5>(conn, procedure, null, null, sqlParms);

        public static (T1, T2, T3, T4, T5) ExecSpVTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
            => execSpVTuple<T1, T2, T3, T4, T5>(conn, procedure, null, commandTimeout, sqlParms);

        public static Task<(T1, T2, T3, T4, T5)> ExecSpVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            => execSpVTupleAsync<T1, T2, T3, T4, T5>(conn, procedure, null, null, default, sqlParms);

        public static Task<(T1, T2, T3, T4, T5)> ExecSpVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => execSpVTupleAsync<T1, T2, T3, T4, T5>(conn, procedure, null, null, cancellationToken, sqlParms);

        public static Task<(T1, T2, T3, T4, T5)> ExecSpVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
            => execSpVTupleAsync<T1, T2, T3, T4, T5>(conn, procedure, null, commandTimeout, default, sqlParms);

        public static Task<(T1, T2, T3, T4, T5)> ExecSpVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => execSpVTupleAsync<T1, T2, T3, T4, T5>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// Six values: the same two synchronous and four async forms as the groups above.
        /// </summary>
        public static (T1, T2, T3, T4, T5, T6) ExecSpVTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            => execSpVTuple<T1, T2, T3, T4, T5, T6>(conn, procedure, null, null, sqlParms);

        public static (T1, T2, T3, T4, T5, T6) ExecSpVTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
            => execSpVTuple<T1, T2, T3, T4, T5, T6>(conn, procedure, null, commandTimeout, sqlParms);

        public static Task<(T1, T2, T3, T4, T5, T6)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            => execSpVTupleAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, null, null, default, sqlParms);

        public static Task<(T1, T2, T3, T4, T5, T6)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => execSpVTupleAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, null, null, cancellationToken, sqlParms);

        public static Task<(T1, T2, T3, T4, T5, T6)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
            => execSpVTupleAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, null, commandTimeout, default, sqlParms);

        public static Task<(T1, T2, T3, T4, T5, T6)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => execSpVTupleAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// Seven values: the last group that has all six forms.
        /// </summary>
        public static (T1, T2, T3, T4, T5, T6, T7) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            => execSpVTuple<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, null, sqlParms);

        public static (T1, T2, T3, T4, T5, T6, T7) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
            => execSpVTuple<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, commandTimeout, sqlParms);

        public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            => execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, null, default, sqlParms);

        public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, null, cancellationToken, sqlParms);

        public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
            => execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, commandTimeout, default, sqlParms);

        public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// Eight values keep both synchronous forms but only one async form. The tuple syntax hides
        /// that a ValueTuple of eight or more items keeps the eighth and later items nested in its
        /// Rest field.
        /// </summary>
        public static (T1, T2, T3, T4, T5, T6, T7, T8) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            => execSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, null, sqlParms);

        public static (T1, T2, T3, T4, T5, T6, T7, T8) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
            => execSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, commandTimeout, sqlParms);

        /// <summary>
        /// The only async form for eight values: a caller without a timeout or a token must still
        /// supply both, for example the timeout it wants and CancellationToken.None.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// Nine values exist only as this async form, with both timeout and token required, and
        /// have no synchronous form here.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// TA is the type of the tenth value; like nine values, ten values have only this async
        /// form.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);
    }
}
