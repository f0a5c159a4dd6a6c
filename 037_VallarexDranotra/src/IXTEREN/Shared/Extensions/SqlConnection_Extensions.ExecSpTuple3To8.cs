using System;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace Vallarex.Dranotra.IXTEREN.Shared.Extensions
{
    public static partial class SqlConnection_Extensions 
    {
        /// <summary>
        /// Each overload only fills in defaults and forwards to the shared execSpTupleAsync or
        /// execSpTuple for the same number of type arguments. That count also fixes the tuple's
        /// arity. A missing transaction or timeout is passed on as null, and a missing token as
        /// CancellationToken.None. Keep each overload's forwarded order as transaction, timeout,
        /// token, parameters, because a swapped null would still compile.
        /// </summary>
        public static Task<Tuple<T1, T2, T3>> ExecSpTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            // Overloads that take a transaction pass it through unchanged. SqlClient refuses a
            // command that has no transaction while its connection has a local transaction
            // pending, so a caller inside a transaction should use one of these.
            return execSpTupleAsync<T1, T2, T3>(conn, procedure, transaction, null, CancellationToken.None, sqlParms);
        }

        /// <summary>
        /// The timeout is a plain int here, but the shared method also accepts null, so its timeout
        /// parameter is nullable. A caller who wants no explicit timeout should pick an overload
        /// without one, since null cannot be passed through this int.
        /// </summary>
        public static Task<Tuple<T1, T2, T3>> ExecSpTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3>(conn, procedure, null, commandTimeout, CancellationToken.None, sqlParms);
        }

        public static Task<Tuple<T1, T2, T3>> ExecSpTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3>(conn, procedure, transaction, commandTimeout, CancellationToken.None, sqlParms);
        }

        /// <summary>
        /// With a token and no transaction, this passes null for the transaction and forwards the
        /// caller's token. Cancellation therefore rests only on that token and the timeout.
        /// </summary>
        public static Task<Tuple<T1, T2, T3>> ExecSpTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);
        }

        public static Task<Tuple<T1, T2, T3>> ExecSpTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// The synchronous forms take no CancellationToken. Only the timeout, when given, bounds
        /// how long they run.
        /// </summary>
        public static Tuple<T1, T2, T3, T4> ExecSpTuple<T1, T2, T3, T4>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            // Both nulls stand for "not supplied", not for a zero timeout. Leaving out the
            // parameters gives an empty array, but an explicit null array is passed on as null.
            return execSpTuple<T1, T2, T3, T4>(conn, procedure, null, null, sqlParms);
        }

        public static Tuple<T1, T2, T3, T4> ExecSpTuple<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execSpTuple<T1, T2, T3, T4>(conn, procedure, transaction, null, sqlParms);
        }

        public static Tuple<T1, T2, T3, T4> ExecSpTuple<T1, T2, T3, T4>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpTuple<T1, T2, T3, T4>(conn, procedure, null, commandTimeout, sqlParms);
        }

        public static Tuple<T1, T2, T3, T4> ExecSpTuple<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpTuple<T1, T2, T3, T4>(conn, procedure, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// These wrappers are not async and return the shared method's task as is. They add no
        /// await, no context capture and no exception handling of their own, so any exception the
        /// shared method throws on call reaches the caller directly.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>> ExecSpTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            // No token is given, so the call cannot be cancelled from outside and is bounded only
            // by whatever timeout the shared method applies when none is supplied.
            return execSpTupleAsync<T1, T2, T3, T4>(conn, procedure, null, null, CancellationToken.None, sqlParms);
        }

        /// <summary>
        /// Named arguments make clear that only the token is taken from the caller here. The
        /// transaction and timeout go out as null, the same as in the overload without a token.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>> ExecSpTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4>(conn: conn, procedure: procedure, transaction: null, commandTimeout: null, cancellationToken: cancellationToken, sqlParms: sqlParms);
        }

        /// <summary>
        /// The transaction goes in unchanged and the timeout as null, so the command runs inside
        /// the caller's transaction with no explicit timeout.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>> ExecSpTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4>(conn, procedure, transaction, null, CancellationToken.None, sqlParms);
        }

        /// <summary>
        /// A timeout without a transaction. Use this only when the connection has no local
        /// transaction pending.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>> ExecSpTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4>(conn, procedure, null, commandTimeout, CancellationToken.None, sqlParms);
        }

        public static Task<Tuple<T1, T2, T3, T4>> ExecSpTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4>(conn, procedure, transaction, commandTimeout, CancellationToken.None, sqlParms);
        }

        public static Task<Tuple<T1, T2, T3, T4>> ExecSpTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// The most complete form, which passes every value through unchanged. The other four-type
        /// async overloads are this call with defaults filled in.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>> ExecSpTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// This group repeats the four-type pattern for five types. Only the arity changes, and the
        /// defaults forwarded for a missing transaction, timeout or token are the same.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5> ExecSpTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            return execSpTuple<T1, T2, T3, T4, T5>(conn, procedure, null, null, sqlParms);
        }

        public static Tuple<T1, T2, T3, T4, T5> ExecSpTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execSpTuple<T1, T2, T3, T4, T5>(conn, procedure, transaction, null, sqlParms);
        }

        public static Tuple<T1, T2, T3, T4, T5> ExecSpTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpTuple<T1, T2, T3, T4, T5>(conn, procedure, null, commandTimeout, sqlParms);
        }

        public static Tuple<T1, T2, T3, T4, T5> ExecSpTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpTuple<T1, T2, T3, T4, T5>(conn, procedure, transaction, commandTimeout, sqlParms);
        }

        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4, T5>(conn, procedure, null, null, CancellationToken.None, sqlParms);
        }

        /// <summary>
        /// As with four types, the token is the only value taken from the caller. The transaction
        /// and timeout go out as null.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4, T5>(conn: conn, procedure: procedure, transaction: null, commandTimeout: null, cancellationToken: cancellationToken, sqlParms: sqlParms);
        }

        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4, T5>(conn, procedure, transaction, null, CancellationToken.None, sqlParms);
        }

        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4, T5>(conn, procedure, null, commandTimeout, CancellationToken.None, sqlParms);
        }

        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4, T5>(conn, procedure, transaction, commandTimeout, CancellationToken.None, sqlParms);
        }

        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4, T5>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);
        }

        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4, T5>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// This group repeats the pattern for six types, with the same defaults.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6> ExecSpTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            return execSpTuple<T1, T2, T3, T4, T5, T6>(conn, procedure, null, null, sqlParms);
        }

        public static Tuple<T1, T2, T3, T4, T5, T6> ExecSpTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execSpTuple<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, null, sqlParms);
        }

        public static Tuple<T1, T2, T3, T4, T5, T6> ExecSpTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpTuple<T1, T2, T3, T4, T5, T6>(conn, procedure, null, commandTimeout, sqlParms);
        }

        public static Tuple<T1, T2, T3, T4, T5, T6> ExecSpTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpTuple<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, commandTimeout, sqlParms);
        }

        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, null, null, CancellationToken.None, sqlParms);
        }

        /// <summary>
        /// The token is forwarded while the transaction and timeout go out as null, the same as in
        /// the smaller arities.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6>(conn: conn, procedure: procedure, transaction: null, commandTimeout: null, cancellationToken: cancellationToken, sqlParms: sqlParms);
        }

        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, null, CancellationToken.None, sqlParms);
        }

        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, null, commandTimeout, CancellationToken.None, sqlParms);
        }

        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, commandTimeout, CancellationToken.None, sqlParms);
        }

        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);
        }

        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// This group repeats the pattern for seven types, the largest arity whose items are all
        /// direct Item1 to Item7 properties.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            return execSpTuple<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, null, sqlParms);
        }

        public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execSpTuple<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, null, sqlParms);
        }

        public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpTuple<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, commandTimeout, sqlParms);
        }

        public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpTuple<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, commandTimeout, sqlParms);
        }

        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, null, CancellationToken.None, sqlParms);
        }

        /// <summary>
        /// The token is forwarded while the transaction and timeout go out as null.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn: conn, procedure: procedure, transaction: null, commandTimeout: null, cancellationToken: cancellationToken, sqlParms: sqlParms);
        }

        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, null, CancellationToken.None, sqlParms);
        }

        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, commandTimeout, CancellationToken.None, sqlParms);
        }

        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, commandTimeout, CancellationToken.None, sqlParms);
        }

        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);
        }

        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// With eight type arguments, Tuple treats the last one as the rest of the tuple. The
        /// framework's constructor throws ArgumentException unless that value is itself a tuple, so
        /// T8 has to be a Tuple type, and its items are read through Rest rather than as an eighth
        /// item.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            return execSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, null, sqlParms);
        }

        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, null, sqlParms);
        }

        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, commandTimeout, sqlParms);
        }

        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// The eight-type async forms carry the same rule on T8 as the synchronous ones, since they
        /// return the same Tuple shape.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, null, CancellationToken.None, sqlParms);
        }

        /// <summary>
        /// The token is forwarded while the transaction and timeout go out as null.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn: conn, procedure: procedure, transaction: null, commandTimeout: null, cancellationToken: cancellationToken, sqlParms: sqlParms);
        }

        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, null, CancellationToken.None, sqlParms);
        }

        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, commandTimeout, CancellationToken.None, sqlParms);
        }

        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, commandTimeout, CancellationToken.None, sqlParms);
        }

        /// <summary>
        /// A timeout and token without a transaction, forwarded in the same order as the other
        /// arities.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);
        }
    }
}
