using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Tornenix.Extensions
{
    public static partial class SqlConnection_Extensions
    {
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3>>> ExecSpVTupleListAsync<T1, T2, T3>(this SqlConnection conn
            , string procedure
            , params SqlParameter[] sqlParms)
        {
            // This is the three-column async call with nothing optional set. The transaction and
            // timeout are passed as null, so no value is chosen for the caller. default is
            // CancellationToken.None, a token that can never be cancelled.
            return execSpVTupleListAsync<T1, T2, T3>(conn, procedure, null, null, default, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="cancellationToken"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3>>> ExecSpVTupleListAsync<T1, T2, T3>(this SqlConnection conn
            , string procedure
            , CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            // Only the caller's token is forwarded here. The transaction and timeout stay null. If
            // the token is already cancelled when this is called, the core decides what happens,
            // because this wrapper does not inspect the token.
            return execSpVTupleListAsync<T1, T2, T3>(conn, procedure, null, null, cancellationToken, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="transaction"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3>>> ExecSpVTupleListAsync<T1, T2, T3>(this SqlConnection conn
            , string procedure
            , SqlTransaction transaction
            , params SqlParameter[] sqlParms)
        {
            // The transaction goes on to the core as the same reference the caller passed, with no
            // check that it is open or belongs to conn. No token is passed on, so this call cannot
            // be cancelled by a token.
            return execSpVTupleListAsync<T1, T2, T3>(conn, procedure, transaction, null, default, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3>>> ExecSpVTupleListAsync<T1, T2, T3>(this SqlConnection conn
            , string procedure
            , int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            // The int timeout goes into the same core slot the other overloads fill with null. It
            // is not validated here, so zero and negative numbers reach the core as given.
            // Cancellation stays off through CancellationToken.None.
            return execSpVTupleListAsync<T1, T2, T3>(conn, procedure, null, commandTimeout, default, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="transaction"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3>>> ExecSpVTupleListAsync<T1, T2, T3>(this SqlConnection conn
            , string procedure
            , SqlTransaction transaction
            , int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            // This passes both the transaction and the timeout. Because the core's Task is
            // returned directly rather than awaited, this wrapper adds no state machine and does
            // not affect which context the caller's continuation resumes on.
            return execSpVTupleListAsync<T1, T2, T3>(conn, procedure, transaction, commandTimeout, default, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="cancellationToken"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3>>> ExecSpVTupleListAsync<T1, T2, T3>(this SqlConnection conn
            , string procedure
            , int commandTimeout
            , CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            // A timeout and a token are given without a transaction, so the transaction slot is
            // null. The timeout and the token are separate arguments: one does not replace or
            // adjust the other in this wrapper.
            return execSpVTupleListAsync<T1, T2, T3>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="transaction"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="cancellationToken"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3>>> ExecSpVTupleListAsync<T1, T2, T3>(this SqlConnection conn
            , string procedure
            , SqlTransaction transaction
            , int commandTimeout
            , CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            // This is the fullest three-column async form, and every argument is forwarded in the
            // core's order of transaction, timeout, token, then the parameters. If the core's
            // parameter order changes, all overloads that call it positionally must change with
            // it.
            return execSpVTupleListAsync<T1, T2, T3>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static List<ValueTuple<T1, T2, T3, T4>> ExecSpVTupleList<T1, T2, T3, T4>(this SqlConnection conn
            , string procedure
            , params SqlParameter[] sqlParms)
        {
            // This is the four-column synchronous call with no options. The sync core takes no
            // token, so the calling thread blocks until the list is built. If no SqlParameter is
            // given, params supplies an empty array, not null.
            return execSpVTupleList<T1, T2, T3, T4>(conn, procedure, null, null, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="transaction"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static List<ValueTuple<T1, T2, T3, T4>> ExecSpVTupleList<T1, T2, T3, T4>(this SqlConnection conn
            , string procedure
            , SqlTransaction transaction
            , params SqlParameter[] sqlParms)
        {
            // Choosing this overload requires an argument of type SqlTransaction in second place.
            // A SqlParameter there binds to the params array instead and reaches the plain
            // overload. The transaction is forwarded unchanged.
            return execSpVTupleList<T1, T2, T3, T4>(conn, procedure, transaction, null, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static List<ValueTuple<T1, T2, T3, T4>> ExecSpVTupleList<T1, T2, T3, T4>(this SqlConnection conn
            , string procedure
            , int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            // The timeout is forwarded without a range check. The transaction slot gets null, so
            // the command runs outside any transaction unless the core finds one some other way.
            return execSpVTupleList<T1, T2, T3, T4>(conn, procedure, null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="transaction"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static List<ValueTuple<T1, T2, T3, T4>> ExecSpVTupleList<T1, T2, T3, T4>(this SqlConnection conn
            , string procedure
            , SqlTransaction transaction
            , int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            // Both the transaction and the timeout reach the sync core. sqlParms is passed on as
            // the same array reference the caller supplied, so changes the core makes to those
            // SqlParameter objects are visible to the caller afterwards.
            return execSpVTupleList<T1, T2, T3, T4>(conn, procedure, transaction, commandTimeout, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3, T4>>> ExecSpVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn
            , string procedure
            , params SqlParameter[] sqlParms)
        {
            // This is the four-column async call with no options. The token is
            // CancellationToken.None, so the returned Task can only end by finishing or by
            // failing, never by being cancelled through a token.
            return execSpVTupleListAsync<T1, T2, T3, T4>(conn, procedure, null, null, default, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="cancellationToken"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3, T4>>> ExecSpVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn
            , string procedure
            , CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            // Only the token is set. The transaction and timeout are null, exactly as in the plain
            // async overload, so the two calls differ only in whether they can be cancelled.
            return execSpVTupleListAsync<T1, T2, T3, T4>(conn, procedure, null, null, cancellationToken, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="transaction"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3, T4>>> ExecSpVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn
            , string procedure
            , SqlTransaction transaction
            , params SqlParameter[] sqlParms)
        {
            // A transaction without a timeout or a token. The returned Task comes straight from
            // the core, so any exception the core puts in that Task appears when the caller awaits
            // it.
            return execSpVTupleListAsync<T1, T2, T3, T4>(conn, procedure, transaction, null, default, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3, T4>>> ExecSpVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn
            , string procedure
            , int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            // The int timeout takes the slot the plain overload fills with null. No transaction is
            // used, and cancellation is off.
            return execSpVTupleListAsync<T1, T2, T3, T4>(conn, procedure, null, commandTimeout, default, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="transaction"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3, T4>>> ExecSpVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn
            , string procedure
            , SqlTransaction transaction
            , int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            // The transaction and timeout are forwarded, and the token is default. Parameter order
            // matters for overload choice: the transaction must come before the int, matching this
            // signature.
            return execSpVTupleListAsync<T1, T2, T3, T4>(conn, procedure, transaction, commandTimeout, default, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="cancellationToken"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3, T4>>> ExecSpVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn
            , string procedure
            , int commandTimeout
            , CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            // Timeout and token without a transaction. Neither value is checked or changed here,
            // so whatever limits apply are enforced only by the core and the provider.
            return execSpVTupleListAsync<T1, T2, T3, T4>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="transaction"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="cancellationToken"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3, T4>>> ExecSpVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn
            , string procedure
            , SqlTransaction transaction
            , int commandTimeout
            , CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            // This is the fullest four-column async form. It forwards everything positionally to
            // the core, which maps column 0 to Item1 through column 3 to Item4.
            return execSpVTupleListAsync<T1, T2, T3, T4>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static List<ValueTuple<T1, T2, T3, T4, T5>> ExecSpVTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn
            , string procedure
            , params SqlParameter[] sqlParms)
        {
            // This is the five-column synchronous call with no options. The caller's thread is
            // held until the core returns. An empty parameter list arrives as a zero-length array.
            return execSpVTupleList<T1, T2, T3, T4, T5>(conn, procedure, null, null, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="transaction"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static List<ValueTuple<T1, T2, T3, T4, T5>> ExecSpVTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn
            , string procedure
            , SqlTransaction transaction
            , params SqlParameter[] sqlParms)
        {
            // The transaction is forwarded as given. The timeout is null, so this wrapper sets no
            // time limit of its own.
            return execSpVTupleList<T1, T2, T3, T4, T5>(conn, procedure, transaction, null, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static List<ValueTuple<T1, T2, T3, T4, T5>> ExecSpVTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn
            , string procedure
            , int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            // The timeout goes to the core unchanged and without validation. With no transaction,
            // the null slot is what selects the core's no-transaction path.
            return execSpVTupleList<T1, T2, T3, T4, T5>(conn, procedure, null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="transaction"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static List<ValueTuple<T1, T2, T3, T4, T5>> ExecSpVTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn
            , string procedure
            , SqlTransaction transaction
            , int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            // Both the transaction and the timeout are passed on. The five type arguments must be
            // listed in result-column order: T1 for column 0 through T5 for column 4.
            return execSpVTupleList<T1, T2, T3, T4, T5>(conn, procedure, transaction, commandTimeout, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5>>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn
            , string procedure
            , params SqlParameter[] sqlParms)
        {
            // This is the five-column async call with nothing optional set. The default token
            // never signals, so only the core or the server can end the call early.
            return execSpVTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, null, null, default, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="cancellationToken"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5>>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn
            , string procedure
            , CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            // Only cancellation is wired in. The transaction and timeout stay null.
            return execSpVTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, null, null, cancellationToken, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="transaction"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5>>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn
            , string procedure
            , SqlTransaction transaction
            , params SqlParameter[] sqlParms)
        {
            // Transaction only. Since the Task is not awaited here, this method finishes as soon
            // as the core hands back its Task.
            return execSpVTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, transaction, null, default, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5>>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn
            , string procedure
            , int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            // The timeout is forwarded as given. Passing 0 or a negative number is not rejected at
            // this level.
            return execSpVTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, null, commandTimeout, default, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="transaction"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5>>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn
            , string procedure
            , SqlTransaction transaction
            , int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            // Transaction and timeout, with no token. The call can stop early only through the
            // timeout or an error, not through cancellation.
            return execSpVTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, transaction, commandTimeout, default, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="cancellationToken"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5>>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn
            , string procedure
            , int commandTimeout
            , CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            // Timeout and token with no transaction. Each is forwarded separately, and neither is
            // derived from the other.
            return execSpVTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="transaction"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="cancellationToken"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5>>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn
            , string procedure
            , SqlTransaction transaction
            , int commandTimeout
            , CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            // This is the fullest five-column async form. All options are forwarded positionally
            // to the core in its transaction, timeout, token order.
            return execSpVTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6>> ExecSpVTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn
            , string procedure
            , params SqlParameter[] sqlParms)
        {
            // This is the six-column synchronous call with no options. It blocks the calling
            // thread. Result columns 0 to 5 fill Item1 to Item6.
            return execSpVTupleList<T1, T2, T3, T4, T5, T6>(conn, procedure, null, null, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="transaction"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6>> ExecSpVTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn
            , string procedure
            , SqlTransaction transaction
            , params SqlParameter[] sqlParms)
        {
            // The transaction is passed on, and the timeout slot gets null.
            return execSpVTupleList<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, null, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6>> ExecSpVTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn
            , string procedure
            , int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            // The timeout is passed on unchecked, and the transaction slot gets null.
            return execSpVTupleList<T1, T2, T3, T4, T5, T6>(conn, procedure, null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="transaction"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6>> ExecSpVTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn
            , string procedure
            , SqlTransaction transaction
            , int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            // Transaction and timeout together. sqlParms reaches the core as the same array
            // reference, so any output parameters are read back from the caller's own objects.
            return execSpVTupleList<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, commandTimeout, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6>>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn
            , string procedure
            , params SqlParameter[] sqlParms)
        {
            // This is the six-column async call with no options. CancellationToken.None is passed,
            // so a token can never stop it.
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, null, null, default, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="cancellationToken"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6>>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn
            , string procedure
            , CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            // A token only. The transaction and timeout are null, as in the plain overload.
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, null, null, cancellationToken, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="transaction"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6>>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn
            , string procedure
            , SqlTransaction transaction
            , params SqlParameter[] sqlParms)
        {
            // A transaction without a timeout or token. The Task is returned as the core produced
            // it.
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, null, default, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6>>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn
            , string procedure
            , int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            // The timeout goes through as given, with no transaction and no cancellation.
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, null, commandTimeout, default, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="transaction"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6>>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn
            , string procedure
            , SqlTransaction transaction
            , int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            // Transaction and timeout. The token is default, which never signals.
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, commandTimeout, default, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="cancellationToken"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6>>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn
            , string procedure
            , int commandTimeout
            , CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            // Timeout and token with a null transaction. Neither value is validated here.
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="transaction"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="cancellationToken"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6>>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn
            , string procedure
            , SqlTransaction transaction
            , int commandTimeout
            , CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            // This is the fullest six-column async form, with every argument forwarded in the
            // core's order.
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <typeparam name="T7"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
            , string procedure
            , params SqlParameter[] sqlParms)
        {
            // This is the seven-column synchronous call with no options. Seven columns is the
            // widest tuple that stays flat, with Item1 to Item7 holding columns 0 to 6.
            return execSpVTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, null, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <typeparam name="T7"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="transaction"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
            , string procedure
            , SqlTransaction transaction
            , params SqlParameter[] sqlParms)
        {
            // The transaction is forwarded, and the timeout is null. The result tuple is still
            // flat at seven columns.
            return execSpVTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, null, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <typeparam name="T7"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
            , string procedure
            , int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            // The timeout is forwarded without a check, and the transaction is null.
            return execSpVTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <typeparam name="T7"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="transaction"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
            , string procedure
            , SqlTransaction transaction
            , int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            // Transaction and timeout both reach the sync core. The call blocks until the list is
            // complete.
            return execSpVTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, commandTimeout, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <typeparam name="T7"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
            , string procedure
            , params SqlParameter[] sqlParms)
        {
            // This is the seven-column async call with no options. The default token never
            // signals.
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, null, default, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <typeparam name="T7"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="cancellationToken"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
            , string procedure
            , CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            // Only the token is forwarded. The transaction and timeout remain null.
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, null, cancellationToken, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <typeparam name="T7"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="transaction"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
            , string procedure
            , SqlTransaction transaction
            , params SqlParameter[] sqlParms)
        {
            // A transaction with no timeout and no token. The returned Task is the core's own.
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, null, default, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <typeparam name="T7"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
            , string procedure
            , int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            // The timeout is passed on as given, without a transaction or cancellation.
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, commandTimeout, default, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <typeparam name="T7"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="transaction"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
            , string procedure
            , SqlTransaction transaction
            , int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            // Transaction and timeout. The token is CancellationToken.None.
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, commandTimeout, default, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <typeparam name="T7"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="cancellationToken"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
            , string procedure
            , int commandTimeout
            , CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            // Timeout and token, with the transaction left null.
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <typeparam name="T7"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="transaction"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="cancellationToken"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
            , string procedure
            , SqlTransaction transaction
            , int commandTimeout
            , CancellationToken cancellationToken
            , params SqlParameter[] sqlParms)
        {
            // This is the fullest seven-column async form. The tuple stays flat, with column 6 in
            // Item7.
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <typeparam name="T7"></typeparam>
        /// <typeparam name="T8"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn
            , string procedure
            , params SqlParameter[] sqlParms)
        {
            // Eight columns do not fit a flat ValueTuple. The eighth value goes in Rest, a
            // ValueTuple<T8>, and C# shows it as Item8. Example: column 0 lands in Item1, column 6
            // in Item7 and column 7 in Rest.Item1, which is also Item8.
            return execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, null, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <typeparam name="T7"></typeparam>
        /// <typeparam name="T8"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="transaction"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn
            , string procedure
            , SqlTransaction transaction
            , params SqlParameter[] sqlParms)
        {
            // Same nesting as the plain eight-column call: column 7 ends up in Rest.Item1. The
            // transaction is passed on as the caller gave it. Nothing here checks that it was
            // opened on conn.
            return execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, null, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <typeparam name="T7"></typeparam>
        /// <typeparam name="T8"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn
            , string procedure
            , int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            // The eighth column still lands in Rest.Item1. The timeout reaches the core unchanged
            // and without a range check, so zero or a negative value passes through. The
            // transaction slot gets null.
            return execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// This function returns a List containing ValueTuples of the defined type.<br />
        /// The resulting fields are assigned as ([0]=>T1, [1]=>T2, ...)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <typeparam name="T7"></typeparam>
        /// <typeparam name="T8"></typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure"></param>
        /// <param name="transaction"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn
            , string procedure
            , SqlTransaction transaction
            , int commandTimeout
            , params SqlParameter[] sqlParms)
        {
            // This is the fullest synchronous eight-column form. The transaction and timeout both
            // go through unchanged, and the eighth value is read from Rest.Item1 or Item8. The
            // call runs on the calling thread until the core returns its list.
            return execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, commandTimeout, sqlParms);
        }
    }
}
