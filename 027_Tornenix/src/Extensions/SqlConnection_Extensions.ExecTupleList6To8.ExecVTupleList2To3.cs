/*
 * Extension methods on SqlConnection that run a query and return its rows as a list, either of
 * reference tuples (Tuple) of up to eight columns or of value tuples of two or three columns. Each
 * public overload fills in what the caller left out and hands everything to one private helper per
 * column count. The filled-in values are a null transaction, a null timeout or
 * CancellationToken.None. The helpers build a command with createCommand, let an extension on that
 * command read the rows, and dispose the command once the list exists. Sync and async paths stay
 * separate, so blocking callers get a plain List rather than a Task.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace Tornenix.Extensions
{
    public static partial class SqlConnection_Extensions
	{


		#region async List<Tuple<>>

		/// <summary>
		/// Async six-column variant that takes a transaction and a timeout but no token. Here
		/// default means CancellationToken.None, so the caller has no way to cancel this query.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		{
			return execTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, default, sqlParms);
        }
		/// <summary>
		/// Same six-column query without a transaction: null goes in that slot, and the int timeout
		/// widens to the helper's int? parameter.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			return execTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
		}
		/// <summary>
		/// Fullest six-column async form. Every other overload of a given column count is this one
		/// with some arguments fixed to null or default, so any change to how arguments are handled
		/// belongs in the private helper, not in these wrappers.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			return execTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
		}
		/// <summary>
		/// Seven-column sync entry point with neither transaction nor timeout, so both reach the
		/// helper as null. sqlParms is forwarded as the same array, because passing a
		/// SqlParameter[] to a params parameter uses it directly rather than wrapping it in a new
		/// one.
		/// </summary>
		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		{
			return execTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, null, sqlParms);
		}
		/// <summary>
		/// Passes the caller's transaction but leaves the timeout null. Null marks that no timeout
		/// was supplied, which is why the helper takes int? while the public overloads take int.
		/// </summary>
		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		{
			return execTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, null, sqlParms);
		}
		/// <summary>
		/// Timeout-only variant. An int argument picks this overload over the transaction one,
		/// since an int cannot convert to SqlTransaction.
		/// </summary>
		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		{
			return execTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, commandTimeout, sqlParms);
		}
		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		{
			return execTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, sqlParms);
		}
		/// <summary>
		/// Async seven-column call with nothing optional. The Task comes straight from the async
		/// helper without an extra await here, so any exception surfaces when the caller awaits it,
		/// not at this call.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		{
			return execTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, null, default, sqlParms);
		}
		/// <summary>
		/// Token-only form: the query can be cancelled through cancellationToken, while transaction
		/// and timeout stay null.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			return execTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, null, cancellationToken, sqlParms);
		}
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		{
			return execTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, null, default, sqlParms);
		}
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		{
			return execTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, commandTimeout, default, sqlParms);
		}
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		{
			return execTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, default, sqlParms);
		}
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			return execTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
		}
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			return execTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
		}
		/// <summary>
		/// Eight-column sync variant. In Tuple&lt;T1,...,T8&gt; the eighth type argument fills the
		/// TRest slot, so that value is read through the Rest property, not an Item8.
		/// </summary>
		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		{
			return execTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, null, sqlParms);
		}
		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		{
			return execTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, null, sqlParms);
		}
		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		{
			return execTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, commandTimeout, sqlParms);
		}
		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		{
			return execTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, sqlParms);
		}
		/// <summary>
		/// The eight-column async overloads mirror the seven-column set one for one; only the type
		/// arguments differ.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		{
			return execTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, null, default, sqlParms);
		}
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			return execTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, null, cancellationToken, sqlParms);
		}
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		{
			return execTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, null, default, sqlParms);
		}
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		{
			return execTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, commandTimeout, default, sqlParms);
		}
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		{
			return execTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, default, sqlParms);
		}
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			return execTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
		}
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			return execTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
		}

		#endregion //async List<Tuple>>

		#region sync List<Tuple<>>

		/// <summary>
		/// Two-column sync helper, and the pattern for each column count below. createCommand
		/// builds the command from the connection, text, timeout and parameters, and the command's
		/// own ExecTupleList extension reads the rows. The using block disposes the command as the
		/// return leaves it, after the list is fully built.
		/// </summary>
		private static List<Tuple<T1, T2>> execTupleList<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
		{
			using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				return cmd.ExecTupleList<T1, T2>();
            }
        }
        /// <summary>
        /// Async counterpart. The await must stay inside the using block: returning the Task
        /// without awaiting would dispose the command while the read may still be running. The
        /// token goes only to the command's ExecTupleListAsync; createCommand never sees it.
        /// </summary>
        private static async Task<List<Tuple<T1, T2>>> execTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				return await cmd.ExecTupleListAsync<T1, T2>(cancellationToken);
            }
        }
		private static List<Tuple<T1, T2, T3>> execTupleList<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
		{
			using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				return cmd.ExecTupleList<T1, T2, T3>();
            }
        }
        /// <summary>
        /// Three-column async helper. Like each async helper here, it is marked async, so an
        /// exception thrown by createCommand is stored in the returned Task rather than thrown at
        /// the call site.
        /// </summary>
        private static async Task<List<Tuple<T1, T2, T3>>> execTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				return await cmd.ExecTupleListAsync<T1, T2, T3>(cancellationToken);
            }
        }
		private static List<Tuple<T1, T2, T3, T4>> execTupleList<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
		{
			using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				return cmd.ExecTupleList<T1, T2, T3, T4>();
            }
        }
        private static async Task<List<Tuple<T1, T2, T3, T4>>> execTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				return await cmd.ExecTupleListAsync<T1, T2, T3, T4>(cancellationToken);
            }
        }
		private static List<Tuple<T1, T2, T3, T4, T5>> execTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
		{
			using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				return cmd.ExecTupleList<T1, T2, T3, T4, T5>();
            }
        }
        private static async Task<List<Tuple<T1, T2, T3, T4, T5>>> execTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				return await cmd.ExecTupleListAsync<T1, T2, T3, T4, T5>(cancellationToken);
            }
        }
		/// <summary>
		/// Six-column sync helper. It receives a public int timeout as int?, so a caller's 0
		/// arrives as 0 and stays distinct from the null used when no timeout was given.
		/// </summary>
		private static List<Tuple<T1, T2, T3, T4, T5, T6>> execTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
		{
			using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				return cmd.ExecTupleList<T1, T2, T3, T4, T5, T6>();
            }
        }
        /// <summary>
        /// Target of the three async six-column overloads above. Each of them supplies null or
        /// default for whatever transaction, timeout or token it lacks.
        /// </summary>
        private static async Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> execTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
            using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
                return await cmd.ExecTupleListAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
            }
        }

		/// <summary>
		/// Seven-column sync helper, reached from the four public ExecTupleList&lt;T1..T7&gt;
		/// overloads.
		/// </summary>
		private static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> execTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
		{
			using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				return cmd.ExecTupleList<T1, T2, T3, T4, T5, T6, T7>();
            }
        }
        private static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> execTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				return await cmd.ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
            }
        }
		/// <summary>
		/// Builds the list of Tuple&lt;...,T8&gt; through the command's eight-argument extension.
		/// The row-to-tuple mapping lives there, not in this helper.
		/// </summary>
		private static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> execTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
		{
			using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				return cmd.ExecTupleList<T1, T2, T3, T4, T5, T6, T7, T8>();
            }
        }
        /// <summary>
        /// Awaited inside the using for the same reason as the smaller helpers: the command must
        /// outlive the asynchronous read.
        /// </summary>
        private static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> execTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				return await cmd.ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
            }
        }
        #endregion //sync List<Tuple>>

        #region async List<(T,T2,T3...)>


  

		/// <summary>
		/// Value-tuple variant: rows come back as (T1, T2) structs instead of Tuple objects, so
		/// each list element is stored inline with no separate heap object per row. It forwards to
		/// execVTupleList with a null transaction and a null timeout, the same shape as the Tuple
		/// overloads.
		/// </summary>
		public static List<(T1, T2)> ExecVTupleList<T1, T2>(this SqlConnection conn, string queryText,  params SqlParameter[] sqlParms)
		{
            return execVTupleList<T1, T2>(conn, queryText, null, null, sqlParms);
        }

		/// <summary>
		/// Transaction-only form; the timeout stays null.
		/// </summary>
		public static List<(T1, T2)> ExecVTupleList<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		{
			return execVTupleList<T1, T2>(conn, queryText, transaction, null, sqlParms);
        }
		/// <summary>
		/// Timeout-only form; the transaction slot gets null and the int widens to int?.
		/// </summary>
		public static List<(T1, T2)> ExecVTupleList<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		{
			return execVTupleList<T1, T2>(conn, queryText, null, commandTimeout, sqlParms);
		}
		public static List<(T1, T2)> ExecVTupleList<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		{
			return execVTupleList<T1, T2>(conn, queryText, transaction, commandTimeout, sqlParms);
		}

		/// <summary>
		/// Async value-tuple form with no options: transaction and timeout are null, and default
		/// becomes CancellationToken.None.
		/// </summary>
		public static Task<List<(T1, T2)>> ExecVTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		{
			return execVTupleListAsync<T1, T2>(conn, queryText, null, null, default, sqlParms);
		}
		/// <summary>
		/// Adds cancellation and nothing else; transaction and timeout remain null.
		/// </summary>
		public static Task<List<(T1, T2)>> ExecVTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, System.Threading.CancellationToken cancellationToken,  params SqlParameter[] sqlParms)
		{
			return execVTupleListAsync<T1, T2>(conn, queryText, null, null, cancellationToken, sqlParms);
		}
		public static Task<List<(T1, T2)>> ExecVTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		{
			return execVTupleListAsync<T1, T2>(conn, queryText, transaction, null, default, sqlParms);
		}
		public static Task<List<(T1, T2)>> ExecVTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		{
			return execVTupleListAsync<T1, T2>(conn, queryText, null, commandTimeout, default, sqlParms);
		}
		/// <summary>
		/// Transaction and timeout without a token, so the caller cannot cancel this query once
		/// started.
		/// </summary>
		public static Task<List<(T1, T2)>> ExecVTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		{
			return execVTupleListAsync<T1, T2>(conn, queryText, transaction, commandTimeout, default, sqlParms);
		}
		public static Task<List<(T1, T2)>> ExecVTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			return execVTupleListAsync<T1, T2>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
		}
		/// <summary>
		/// Fullest two-column value-tuple async form. The other overloads reach the same helper
		/// with null or default in place of the arguments they omit.
		/// </summary>
		public static Task<List<(T1, T2)>> ExecVTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			return execVTupleListAsync<T1, T2>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
		}
		#endregion //async List<VTuple>>


		#region async List<(T,T2,T3...)>

		/// <summary>
		/// Three-column value-tuple sync overloads. The three shown take no option, a transaction,
		/// or a timeout, and each passes null for the ones it lacks.
		/// </summary>
		public static List<(T1, T2, T3)> ExecVTupleList<T1, T2, T3>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		{
			return execVTupleList<T1, T2, T3>(conn, queryText, null, null, sqlParms);
		}
		public static List<(T1, T2, T3)> ExecVTupleList<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		{
			return execVTupleList<T1, T2, T3>(conn, queryText, transaction, null, sqlParms);
		}
		/// <summary>
		/// Timeout-only three-column form: transaction is null and the int timeout becomes the
		/// helper's int?.
		/// </summary>
		public static List<(T1, T2, T3)> ExecVTupleList<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		{
			return execVTupleList<T1, T2, T3>(conn, queryText, null, commandTimeout, sqlParms);
		}
		#endregion
    }
}
