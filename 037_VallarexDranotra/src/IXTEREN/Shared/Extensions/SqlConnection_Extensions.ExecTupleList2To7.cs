/*
 * Adds extension overloads on SqlConnection that run a query with optional SqlParameter values and
 * return the results as a List of Tuple with two to seven type arguments, in blocking and
 * Task-returning forms. Each public overload contains only a forwarding call to the lower-case
 * core method of matching arity, execTupleList or execTupleListAsync, on the same connection. Each
 * overload fills the slots it does not take with defaults: null for the transaction, null for the
 * timeout, and CancellationToken.None for the token. The class is partial, so these overloads
 * share the static class with the core methods they call, and they hold no state of their own.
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
        /// <summary>
        /// Blocking two-column overload bound to a transaction. The timeout slot receives null, so
        /// the core method decides the timeout on its own.
        /// </summary>
        public static List<Tuple<T1, T2>> 
            ExecTupleList<T1, T2>
            (this SqlConnection conn, String queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            // Argument order for the sync core is queryText, transaction, timeout, then
            // parameters. For example, ExecTupleList<int, string>(conn, q, tx, p1) forwards (q,
            // tx, null, [p1]).
            return conn.execTupleList<T1, T2>(queryText, transaction, null, sqlParms);
        }
        
        /// <summary>
        /// Blocking two-column overload with an explicit timeout and no transaction. Because
        /// commandTimeout is a non-nullable Int32 here, a caller cannot pass null through this
        /// overload to mean "no timeout".
        /// </summary>
        public static List<Tuple<T1, T2>> 
            ExecTupleList<T1, T2>
            (this SqlConnection conn, String queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            // Passing an Int32 where the core takes a possibly-null timeout widens it implicitly.
            // A call with 30 forwards (q, null, 30, parms).
            return conn.execTupleList<T1, T2>(queryText, null, commandTimeout, sqlParms);
        }

        /// <summary>
        /// The fullest blocking two-column form: both transaction and timeout come from the caller,
        /// so nothing is defaulted.
        /// </summary>
        public static List<Tuple<T1, T2>> 
            ExecTupleList<T1, T2>
            (this SqlConnection conn, String queryText, SqlTransaction transaction, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            // Passes every argument through unchanged. sqlParms is the same array the caller's
            // params expansion built, and it is empty when no parameters are written.
            return conn.execTupleList<T1, T2>(queryText, transaction, commandTimeout, sqlParms);
        }
        
        /// <summary>
        /// Async two-column overload with no transaction, no timeout and no cancellation. The
        /// returned Task comes straight from the core method, with no await or wrapping here.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2>>> 
            ExecTupleListAsync<T1, T2>
            (this SqlConnection conn, String queryText, params SqlParameter[] sqlParms)
        {
            // Both null slots and CancellationToken.None are supplied here. Once started, the
            // query cannot be cancelled through this overload.
            return conn.execTupleListAsync<T1, T2>(queryText, null, null, CancellationToken.None, sqlParms);
        }
        
        /// <summary>
        /// Async two-column overload that adds only a cancellation token. The transaction and
        /// timeout stay null.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2>>> 
            ExecTupleListAsync<T1, T2>
            (this SqlConnection conn, String queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The caller's token is forwarded as-is. The core method is the only place where
            // cancellation can take effect.
            return conn.execTupleListAsync<T1, T2>(queryText, null, null, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Async two-column overload that runs within a transaction. The timeout is left null and
        /// cancellation is disabled.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2>>> 
            ExecTupleListAsync<T1, T2>
            (this SqlConnection conn, String queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            // For example, ExecTupleListAsync<int, string>(conn, q, tx) forwards (q, tx, null,
            // None, []) with an empty parameter array.
            return conn.execTupleListAsync<T1, T2>(queryText, transaction, null, CancellationToken.None, sqlParms);
        }
        
        /// <summary>
        /// Async two-column overload with a timeout but no transaction or token.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2>>> 
            ExecTupleListAsync<T1, T2>
            (this SqlConnection conn, String queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            // The Int32 timeout fills the third slot, and the token slot gets
            // CancellationToken.None.
            return conn.execTupleListAsync<T1, T2>(queryText, null, commandTimeout, CancellationToken.None, sqlParms);
        }

        /// <summary>
        /// Async two-column overload with both a transaction and a timeout, but no cancellation.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2>>> 
            ExecTupleListAsync<T1, T2>
            (this SqlConnection conn, String queryText, SqlTransaction transaction, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            // Forwards (q, tx, timeout, None, parms). Only the token is defaulted.
            return conn.execTupleListAsync<T1, T2>(queryText, transaction, commandTimeout, CancellationToken.None, sqlParms);
        }
        
        /// <summary>
        /// Async two-column overload pairing a timeout with a cancellation token, outside any
        /// transaction.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2>>> 
            ExecTupleListAsync<T1, T2>
            (this SqlConnection conn, String queryText, Int32 commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The transaction slot is null while timeout and token come from the caller. Either
            // the timeout or the token can end the wait, depending on how the core uses them.
            return conn.execTupleListAsync<T1, T2>(queryText, null, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// The fullest async two-column form; every value comes from the caller.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2>>> 
            ExecTupleListAsync<T1, T2>
            (this SqlConnection conn, String queryText, SqlTransaction transaction, Int32 commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // A pure pass-through: the five core arguments appear in the same order as this
            // overload's own parameters.
            return conn.execTupleListAsync<T1, T2>(queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        
        /// <summary>
        /// Three-column blocking overload taking only query text and parameters. Its return type is
        /// List&lt;Tuple&lt;T1, T2, T3&gt;&gt;, built by the three-argument core.
        /// </summary>
        public static List<Tuple<T1, T2, T3>> 
            ExecTupleList<T1, T2, T3>
            (this SqlConnection conn, String queryText, params SqlParameter[] sqlParms)
        {
            // Both the transaction and the timeout are null. For example, ExecTupleList<int,
            // string, DateTime>(conn, q) forwards (q, null, null, []).
            return conn.execTupleList<T1, T2, T3>(queryText, null, null, sqlParms);
        }
        
        /// <summary>
        /// Three-column blocking overload bound to a transaction, with the timeout left null.
        /// </summary>
        public static List<Tuple<T1, T2, T3>> 
            ExecTupleList<T1, T2, T3>
            (this SqlConnection conn, String queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            // Only the transaction differs from the simplest form; the timeout slot stays null.
            return conn.execTupleList<T1, T2, T3>(queryText, transaction, null, sqlParms);
        }
        
        /// <summary>
        /// Three-column blocking overload with a caller-chosen timeout and no transaction.
        /// </summary>
        public static List<Tuple<T1, T2, T3>> 
            ExecTupleList<T1, T2, T3>
            (this SqlConnection conn, String queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            // A timeout of 60 forwards as (q, null, 60, parms).
            return conn.execTupleList<T1, T2, T3>(queryText, null, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Three-column blocking overload taking both a transaction and a timeout.
        /// </summary>
        public static List<Tuple<T1, T2, T3>> 
            ExecTupleList<T1, T2, T3>
            (this SqlConnection conn, String queryText, SqlTransaction transaction, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            // Passes every argument through unchanged.
            return conn.execTupleList<T1, T2, T3>(queryText, transaction, commandTimeout, sqlParms);
        }
        
        /// <summary>
        /// Three-column async overload with every optional slot defaulted.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2, T3>>> 
            ExecTupleListAsync<T1, T2, T3>
            (this SqlConnection conn, String queryText, params SqlParameter[] sqlParms)
        {
            // Returns the core's Task directly. Callers must await it themselves to observe
            // results or exceptions.
            return conn.execTupleListAsync<T1, T2, T3>(queryText, null, null, CancellationToken.None, sqlParms);
        }
        
        /// <summary>
        /// Three-column async overload that adds cancellation.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2, T3>>> 
            ExecTupleListAsync<T1, T2, T3>
            (this SqlConnection conn, String queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // Transaction and timeout are null, and the caller's token is forwarded.
            return conn.execTupleListAsync<T1, T2, T3>(queryText, null, null, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Three-column async overload within a transaction, with no timeout or token.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2, T3>>> 
            ExecTupleListAsync<T1, T2, T3>
            (this SqlConnection conn, String queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            // Defaults the timeout to null and the token to CancellationToken.None.
            return conn.execTupleListAsync<T1, T2, T3>(queryText, transaction, null, CancellationToken.None, sqlParms);
        }
        
        /// <summary>
        /// Three-column async overload with a timeout only.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2, T3>>> 
            ExecTupleListAsync<T1, T2, T3>
            (this SqlConnection conn, String queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            // The timeout lands in the third slot, and CancellationToken.None fills the fourth.
            return conn.execTupleListAsync<T1, T2, T3>(queryText, null, commandTimeout, CancellationToken.None, sqlParms);
        }

        /// <summary>
        /// Three-column async overload with a transaction and a timeout.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2, T3>>> 
            ExecTupleListAsync<T1, T2, T3>
            (this SqlConnection conn, String queryText, SqlTransaction transaction, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            // Only cancellation is defaulted here.
            return conn.execTupleListAsync<T1, T2, T3>(queryText, transaction, commandTimeout, CancellationToken.None, sqlParms);
        }
        
        /// <summary>
        /// Three-column async overload with a timeout and a token, outside any transaction.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2, T3>>> 
            ExecTupleListAsync<T1, T2, T3>
            (this SqlConnection conn, String queryText, Int32 commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // Null goes in the transaction slot; the other values are forwarded.
            return conn.execTupleListAsync<T1, T2, T3>(queryText, null, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// The fullest three-column async form.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2, T3>>> 
            ExecTupleListAsync<T1, T2, T3>
            (this SqlConnection conn, String queryText, SqlTransaction transaction, Int32 commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // A full pass-through in parameter order.
            return conn.execTupleListAsync<T1, T2, T3>(queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        
        /// <summary>
        /// Four-column blocking overload using only query text and parameters.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4>> 
            ExecTupleList<T1, T2, T3, T4>
            (this SqlConnection conn, String queryText, params SqlParameter[] sqlParms)
        {
            // Forwards (q, null, null, parms) to the four-argument core.
            return conn.execTupleList<T1, T2, T3, T4>(queryText, null, null, sqlParms);
        }
        
        /// <summary>
        /// Four-column blocking overload bound to a transaction.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4>> 
            ExecTupleList<T1, T2, T3, T4>
            (this SqlConnection conn, String queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            // The timeout slot is left null.
            return conn.execTupleList<T1, T2, T3, T4>(queryText, transaction, null, sqlParms);
        }
        
        /// <summary>
        /// Four-column blocking overload with a timeout and no transaction.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4>> 
            ExecTupleList<T1, T2, T3, T4>
            (this SqlConnection conn, String queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            // The transaction slot is null and the timeout is forwarded.
            return conn.execTupleList<T1, T2, T3, T4>(queryText, null, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Four-column blocking overload with both a transaction and a timeout.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4>> 
            ExecTupleList<T1, T2, T3, T4>
            (this SqlConnection conn, String queryText, SqlTransaction transaction, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            // Nothing is defaulted here.
            return conn.execTupleList<T1, T2, T3, T4>(queryText, transaction, commandTimeout, sqlParms);
        }
        
        /// <summary>
        /// Four-column async overload with all optional values defaulted.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2, T3, T4>>> 
            ExecTupleListAsync<T1, T2, T3, T4>
            (this SqlConnection conn, String queryText, params SqlParameter[] sqlParms)
        {
            // Two nulls and CancellationToken.None precede the parameter array.
            return conn.execTupleListAsync<T1, T2, T3, T4>(queryText, null, null, CancellationToken.None, sqlParms);
        }
        
        /// <summary>
        /// Four-column async overload with a cancellation token only.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2, T3, T4>>> 
            ExecTupleListAsync<T1, T2, T3, T4>
            (this SqlConnection conn, String queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The caller's token is forwarded; the other slots are null.
            return conn.execTupleListAsync<T1, T2, T3, T4>(queryText, null, null, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Four-column async overload within a transaction.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2, T3, T4>>> 
            ExecTupleListAsync<T1, T2, T3, T4>
            (this SqlConnection conn, String queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            // The timeout is null and cancellation is disabled.
            return conn.execTupleListAsync<T1, T2, T3, T4>(queryText, transaction, null, CancellationToken.None, sqlParms);
        }
        
        /// <summary>
        /// Four-column async overload with a timeout only.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2, T3, T4>>> 
            ExecTupleListAsync<T1, T2, T3, T4>
            (this SqlConnection conn, String queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            // The timeout is forwarded, and both the transaction and the token are defaulted.
            return conn.execTupleListAsync<T1, T2, T3, T4>(queryText, null, commandTimeout, CancellationToken.None, sqlParms);
        }

        /// <summary>
        /// Four-column async overload with a transaction and a timeout.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2, T3, T4>>> 
            ExecTupleListAsync<T1, T2, T3, T4>
            (this SqlConnection conn, String queryText, SqlTransaction transaction, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            // Only the token is defaulted.
            return conn.execTupleListAsync<T1, T2, T3, T4>(queryText, transaction, commandTimeout, CancellationToken.None, sqlParms);
        }
        
        /// <summary>
        /// Four-column async overload with a timeout and a token.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2, T3, T4>>> 
            ExecTupleListAsync<T1, T2, T3, T4>
            (this SqlConnection conn, String queryText, Int32 commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // Only the transaction slot is null.
            return conn.execTupleListAsync<T1, T2, T3, T4>(queryText, null, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// The fullest four-column async form.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2, T3, T4>>> 
            ExecTupleListAsync<T1, T2, T3, T4>
            (this SqlConnection conn, String queryText, SqlTransaction transaction, Int32 commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // A full pass-through.
            return conn.execTupleListAsync<T1, T2, T3, T4>(queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        
        /// <summary>
        /// Five-column blocking overload using only query text and parameters.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5>> 
            ExecTupleList<T1, T2, T3, T4, T5>
            (this SqlConnection conn, String queryText, params SqlParameter[] sqlParms)
        {
            // Forwards (q, null, null, parms) to the five-argument core.
            return conn.execTupleList<T1, T2, T3, T4, T5>(queryText, null, null, sqlParms);
        }
        
        /// <summary>
        /// Five-column blocking overload bound to a transaction.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5>> 
            ExecTupleList<T1, T2, T3, T4, T5>
            (this SqlConnection conn, String queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            // The timeout stays null.
            return conn.execTupleList<T1, T2, T3, T4, T5>(queryText, transaction, null, sqlParms);
        }
        
        /// <summary>
        /// Five-column blocking overload with a timeout only.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5>> 
            ExecTupleList<T1, T2, T3, T4, T5>
            (this SqlConnection conn, String queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            // The transaction is null and the timeout is forwarded.
            return conn.execTupleList<T1, T2, T3, T4, T5>(queryText, null, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Five-column blocking overload with both a transaction and a timeout.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5>> 
            ExecTupleList<T1, T2, T3, T4, T5>
            (this SqlConnection conn, String queryText, SqlTransaction transaction, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            // A full pass-through.
            return conn.execTupleList<T1, T2, T3, T4, T5>(queryText, transaction, commandTimeout, sqlParms);
        }
        
        /// <summary>
        /// Five-column async overload with every optional slot defaulted.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2, T3, T4, T5>>> 
            ExecTupleListAsync<T1, T2, T3, T4, T5>
            (this SqlConnection conn, String queryText, params SqlParameter[] sqlParms)
        {
            // Returns the core's Task unchanged.
            return conn.execTupleListAsync<T1, T2, T3, T4, T5>(queryText, null, null, CancellationToken.None, sqlParms);
        }
        
        /// <summary>
        /// Five-column async overload that adds a cancellation token.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2, T3, T4, T5>>> 
            ExecTupleListAsync<T1, T2, T3, T4, T5>
            (this SqlConnection conn, String queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // Transaction and timeout are null; the token is forwarded.
            return conn.execTupleListAsync<T1, T2, T3, T4, T5>(queryText, null, null, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Five-column async overload within a transaction.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2, T3, T4, T5>>> 
            ExecTupleListAsync<T1, T2, T3, T4, T5>
            (this SqlConnection conn, String queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            // Defaults the timeout and the token.
            return conn.execTupleListAsync<T1, T2, T3, T4, T5>(queryText, transaction, null, CancellationToken.None, sqlParms);
        }
        
        /// <summary>
        /// Five-column async overload with a timeout only.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2, T3, T4, T5>>> 
            ExecTupleListAsync<T1, T2, T3, T4, T5>
            (this SqlConnection conn, String queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            // Forwards (q, null, timeout, None, parms).
            return conn.execTupleListAsync<T1, T2, T3, T4, T5>(queryText, null, commandTimeout, CancellationToken.None, sqlParms);
        }

        /// <summary>
        /// Five-column async overload with a transaction and a timeout.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2, T3, T4, T5>>> 
            ExecTupleListAsync<T1, T2, T3, T4, T5>
            (this SqlConnection conn, String queryText, SqlTransaction transaction, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            // Only cancellation is defaulted.
            return conn.execTupleListAsync<T1, T2, T3, T4, T5>(queryText, transaction, commandTimeout, CancellationToken.None, sqlParms);
        }
        
        /// <summary>
        /// Five-column async overload with a timeout and a token.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2, T3, T4, T5>>> 
            ExecTupleListAsync<T1, T2, T3, T4, T5>
            (this SqlConnection conn, String queryText, Int32 commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // Null fills the transaction slot.
            return conn.execTupleListAsync<T1, T2, T3, T4, T5>(queryText, null, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// The fullest five-column async form.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2, T3, T4, T5>>> 
            ExecTupleListAsync<T1, T2, T3, T4, T5>
            (this SqlConnection conn, String queryText, SqlTransaction transaction, Int32 commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // A full pass-through.
            return conn.execTupleListAsync<T1, T2, T3, T4, T5>(queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        
        /// <summary>
        /// Six-column blocking overload using only query text and parameters.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6>> 
            ExecTupleList<T1, T2, T3, T4, T5, T6>
            (this SqlConnection conn, String queryText, params SqlParameter[] sqlParms)
        {
            // Forwards (q, null, null, parms) to the six-argument core.
            return conn.execTupleList<T1, T2, T3, T4, T5, T6>(queryText, null, null, sqlParms);
        }
        
        /// <summary>
        /// Six-column blocking overload bound to a transaction.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6>> 
            ExecTupleList<T1, T2, T3, T4, T5, T6>
            (this SqlConnection conn, String queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            // The timeout stays null.
            return conn.execTupleList<T1, T2, T3, T4, T5, T6>(queryText, transaction, null, sqlParms);
        }
        
        /// <summary>
        /// Six-column blocking overload with a timeout only.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6>> 
            ExecTupleList<T1, T2, T3, T4, T5, T6>
            (this SqlConnection conn, String queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            // The transaction is null and the timeout is forwarded.
            return conn.execTupleList<T1, T2, T3, T4, T5, T6>(queryText, null, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Six-column blocking overload with both a transaction and a timeout.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6>> 
            ExecTupleList<T1, T2, T3, T4, T5, T6>
            (this SqlConnection conn, String queryText, SqlTransaction transaction, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            // A full pass-through.
            return conn.execTupleList<T1, T2, T3, T4, T5, T6>(queryText, transaction, commandTimeout, sqlParms);
        }
        
        /// <summary>
        /// Six-column async overload with every optional slot defaulted.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> 
            ExecTupleListAsync<T1, T2, T3, T4, T5, T6>
            (this SqlConnection conn, String queryText, params SqlParameter[] sqlParms)
        {
            // Two nulls and CancellationToken.None are supplied.
            return conn.execTupleListAsync<T1, T2, T3, T4, T5, T6>(queryText, null, null, CancellationToken.None, sqlParms);
        }
        
        /// <summary>
        /// Six-column async overload that adds cancellation.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> 
            ExecTupleListAsync<T1, T2, T3, T4, T5, T6>
            (this SqlConnection conn, String queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The token is forwarded; the other slots are null.
            return conn.execTupleListAsync<T1, T2, T3, T4, T5, T6>(queryText, null, null, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Six-column async overload within a transaction.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> 
            ExecTupleListAsync<T1, T2, T3, T4, T5, T6>
            (this SqlConnection conn, String queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            // Defaults the timeout and the token.
            return conn.execTupleListAsync<T1, T2, T3, T4, T5, T6>(queryText, transaction, null, CancellationToken.None, sqlParms);
        }
        
        /// <summary>
        /// Six-column async overload with a timeout only.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> 
            ExecTupleListAsync<T1, T2, T3, T4, T5, T6>
            (this SqlConnection conn, String queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            // The timeout is forwarded with CancellationToken.None.
            return conn.execTupleListAsync<T1, T2, T3, T4, T5, T6>(queryText, null, commandTimeout, CancellationToken.None, sqlParms);
        }

        /// <summary>
        /// Six-column async overload with a transaction and a timeout.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> 
            ExecTupleListAsync<T1, T2, T3, T4, T5, T6>
            (this SqlConnection conn, String queryText, SqlTransaction transaction, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            // Only the token is defaulted.
            return conn.execTupleListAsync<T1, T2, T3, T4, T5, T6>(queryText, transaction, commandTimeout, CancellationToken.None, sqlParms);
        }
        
        /// <summary>
        /// Six-column async overload with a timeout and a token.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> 
            ExecTupleListAsync<T1, T2, T3, T4, T5, T6>
            (this SqlConnection conn, String queryText, Int32 commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // Only the transaction is null.
            return conn.execTupleListAsync<T1, T2, T3, T4, T5, T6>(queryText, null, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// The fullest six-column async form.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> 
            ExecTupleListAsync<T1, T2, T3, T4, T5, T6>
            (this SqlConnection conn, String queryText, SqlTransaction transaction, Int32 commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // A full pass-through.
            return conn.execTupleListAsync<T1, T2, T3, T4, T5, T6>(queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        
        /// <summary>
        /// Seven-column blocking overload; Tuple&lt;T1..T7&gt; is the widest arity handled here.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> 
            ExecTupleList<T1, T2, T3, T4, T5, T6, T7>
            (this SqlConnection conn, String queryText, params SqlParameter[] sqlParms)
        {
            // Forwards (q, null, null, parms) to the seven-argument core.
            return conn.execTupleList<T1, T2, T3, T4, T5, T6, T7>(queryText, null, null, sqlParms);
        }
        
        /// <summary>
        /// Seven-column blocking overload bound to a transaction.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> 
            ExecTupleList<T1, T2, T3, T4, T5, T6, T7>
            (this SqlConnection conn, String queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            // The timeout stays null.
            return conn.execTupleList<T1, T2, T3, T4, T5, T6, T7>(queryText, transaction, null, sqlParms);
        }
        
        /// <summary>
        /// Seven-column blocking overload with a timeout only.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> 
            ExecTupleList<T1, T2, T3, T4, T5, T6, T7>
            (this SqlConnection conn, String queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            // The transaction is null and the timeout is forwarded.
            return conn.execTupleList<T1, T2, T3, T4, T5, T6, T7>(queryText, null, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Seven-column blocking overload with both a transaction and a timeout.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> 
            ExecTupleList<T1, T2, T3, T4, T5, T6, T7>
            (this SqlConnection conn, String queryText, SqlTransaction transaction, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            // A full pass-through.
            return conn.execTupleList<T1, T2, T3, T4, T5, T6, T7>(queryText, transaction, commandTimeout, sqlParms);
        }
        
        /// <summary>
        /// Seven-column async overload with every optional slot defaulted.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> 
            ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>
            (this SqlConnection conn, String queryText, params SqlParameter[] sqlParms)
        {
            // Returns the core's Task directly, with no transaction, no timeout and no
            // cancellation.
            return conn.execTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(queryText, null, null, CancellationToken.None, sqlParms);
        }
        
        /// <summary>
        /// Seven-column async overload with a cancellation token only.
        /// </summary>
        public static System.Threading.Tasks.Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> 
            ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>
            (this SqlConnection conn, String queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The caller's token is forwarded and both the transaction and timeout are null.
            return conn.execTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(queryText, null, null, cancellationToken, sqlParms);
        }
    }
}
