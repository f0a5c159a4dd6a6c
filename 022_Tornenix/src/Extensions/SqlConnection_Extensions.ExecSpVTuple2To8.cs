/*
 * Adds SqlConnection extension methods that run a stored procedure and return its results as a
 * value tuple of two to eight typed elements, either synchronously or as a Task. Every public
 * overload is a one-line forwarder to the execSpVTuple or execSpVTupleAsync helper with the same
 * type arguments. It fills in whatever the caller left out: a null SqlTransaction,
 * defaultBulkCopyTimeout as the command timeout, and for async forms a default CancellationToken.
 * No state is kept here, so connection, procedure name, transaction and parameters flow straight
 * through, and all execution and mapping behaviour lives in those helpers.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace Tornenix.Extensions
{
  public static partial class SqlConnection_Extensions
  {
    #region SqlConnection ExecSpVTuple Extension Methods

		#region 2 Parameters

		#region ValueTuple<T1, T2>
		/// <summary>
		/// This method executes a stored procedure that returns a tuple<T1, T2>.
		/// </summary>
		/// <param name="conn">An open SqlConnection instance.</param>
		/// <param name="procedure">Stored procedure to execute</param>
		/// <param name="sqlParms">Stored Procedure Parameters (optional)</param>
		/// <returns>ValueTuple<T1, T2></returns>
		/// <example>
		/// List<string> distinctProductGroupLevelName = new List<string>();
		/// List<ProductGroupLevelField> listProductGroupLevelField = new List<ProductGroupLevelField>();
		///
		/// (distinctProductGroupLevelName, listProductGroupLevelField) =
		/// 	SqlHelper.ConnectionOptions.ExecSpSet<List<string>, List<ProductGroupLevelField>>(
		/// 		StoredProcedure.Product.GetProductGroupLevelFieldsBasicQuery);
		/// </example>
		public static (T1, T2) ExecSpVTuple<T1, T2>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
		{
			// Passes a null transaction and defaultBulkCopyTimeout as the command timeout. When
			// the caller gives no SqlParameter arguments, C# builds an empty array rather than
			// null, so sqlParms reaches the helper with length zero. An explicit null from the
			// caller is passed through as null.
			return execSpVTuple<T1, T2>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, sqlParms);
		}

		/// <summary>
		/// Chosen when the third argument has static type SqlTransaction. Such a value never
		/// converts to int or SqlParameter, so no other overload competes for the call.
		/// </summary>
		public static (T1, T2) ExecSpVTuple<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
		{
			// Only the timeout is defaulted here. A null transaction argument is forwarded as
			// null, which makes the call equivalent to the first overload.
			return execSpVTuple<T1, T2>(conn, procedure, transaction, defaultBulkCopyTimeout, sqlParms);
		}

		/// <summary>
		/// A call such as conn.ExecSpVTuple&lt;int, string&gt;("proc", 30) binds here rather than
		/// to the params-only overload, because 30 converts to int but not to SqlParameter.
		/// </summary>
		public static (T1, T2) ExecSpVTuple<T1, T2>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
		{
			// The timeout is passed on without any range check here. Whatever value the caller
			// gives, including 0 or a negative number, is left for the helper and SqlClient to
			// handle.
			return execSpVTuple<T1, T2>(conn, procedure, (SqlTransaction)null, commandTimeout, sqlParms);
		}

		/// <summary>
		/// Most explicit synchronous form: every setting comes from the caller. The call is a pure
		/// pass-through, so it behaves exactly as a direct call to the helper.
		/// </summary>
		public static (T1, T2) ExecSpVTuple<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		{
			return execSpVTuple<T1, T2>(conn, procedure, transaction, commandTimeout, sqlParms);
		}

    #endregion ValueTuple<T1, T2>

    #region Task<ValueTuple<T1, T2>>

    /// <summary>
    /// Returns the helper's Task directly instead of awaiting it, so no extra async state machine
    /// is built. An exception the helper throws before it produces a task surfaces at this call,
    /// not when the task is awaited.
    /// </summary>
    public static Task<(T1, T2)> ExecSpVTupleAsync<T1, T2>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
    {
      // default(CancellationToken) equals CancellationToken.None, which is never signalled, so
      // nothing passed from here can cancel the operation.
      return execSpVTupleAsync<T1, T2>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
    }

    /// <summary>
    /// Takes a token but no timeout, so the caller can request early cancellation while the command
    /// still uses defaultBulkCopyTimeout.
    /// </summary>
    public static Task<(T1, T2)> ExecSpVTupleAsync<T1, T2>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      return execSpVTupleAsync<T1, T2>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
    }

    /// <summary>
    /// Transaction with the default timeout and no cancellation. As in the synchronous form, the
    /// transaction is forwarded unchanged together with conn.
    /// </summary>
    public static Task<(T1, T2)> ExecSpVTupleAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
    {
      return execSpVTupleAsync<T1, T2>(conn, procedure, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
    }

    /// <summary>
    /// An int in the third position binds here as commandTimeout. A CancellationToken in that
    /// position binds to the token overload instead, since neither type converts to the other.
    /// </summary>
    public static Task<(T1, T2)> ExecSpVTupleAsync<T1, T2>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return execSpVTupleAsync<T1, T2>(conn, procedure, (SqlTransaction)null, commandTimeout, default(CancellationToken), sqlParms);
    }

    /// <summary>
    /// The token is fixed to none here. To combine a transaction, a timeout and cancellation, use
    /// the next overload.
    /// </summary>
    public static Task<(T1, T2)> ExecSpVTupleAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return execSpVTupleAsync<T1, T2>(conn, procedure, transaction, commandTimeout, default(CancellationToken), sqlParms);
    }

    /// <summary>
    /// The only asynchronous form for two elements that forwards all four settings from the caller.
    /// Every other async overload of this arity reduces to the same helper call with defaults
    /// filled in.
    /// </summary>
    public static Task<(T1, T2)> ExecSpVTupleAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      // The Task from the helper is returned unchanged, so its status, result and any exception
      // are exactly what execSpVTupleAsync produces.
      return execSpVTupleAsync<T1, T2>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
    }

    #endregion Task<ValueTuple<T1, T2>>

    #endregion 2 Parameters

    #region 3 Parameters

    #region ValueTuple<T1, T2, T3>
    /// <summary>
    /// This method executes a stored procedure that returns a tuple<T1, T2, T3>.
    /// </summary>
    /// <param name="conn">An open SqlConnection instance.</param>
    /// <param name="procedure">Stored procedure to execute</param>
    /// <param name="sqlParms">Stored Procedure Parameters (optional)</param>
    /// <returns>ValueTuple<T1, T2, T3></returns>
    /// <example>
    /// List<string> distinctProductGroupLevelName = new List<string>();
    /// List<ProductGroupLevelField> listProductGroupLevelField = new List<ProductGroupLevelField>();
    ///
    /// (distinctProductGroupLevelName, listProductGroupLevelField) =
    /// 	SqlHelper.ConnectionOptions.ExecSpSet<List<string>, List<ProductGroupLevelField>>(
    /// 		StoredProcedure.Product.GetProductGroupLevelFieldsBasicQuery);
    /// </example>
    public static (T1, T2, T3) ExecSpVTuple<T1, T2, T3>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
    {
      // The returned tuple keeps the helper's element order: Item1 is typed T1, Item2 T2 and Item3
      // T3. For example, var (a, b, c) = conn.ExecSpVTuple<int, string, bool>("proc") yields an
      // int, a string and a bool in that order.
      return execSpVTuple<T1, T2, T3>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, sqlParms);
    }

    /// <summary>
    /// Forwards the caller's transaction with defaultBulkCopyTimeout. Any SqlParameter arguments
    /// after the transaction fill sqlParms in the order written.
    /// </summary>
    public static (T1, T2, T3) ExecSpVTuple<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
    {
      return execSpVTuple<T1, T2, T3>(conn, procedure, transaction, defaultBulkCopyTimeout, sqlParms);
    }

    /// <summary>
    /// Timeout-only form. For example, conn.ExecSpVTuple&lt;int, int, int&gt;("proc", 120) reaches
    /// the helper with commandTimeout 120, an empty sqlParms array and a null transaction.
    /// </summary>
    public static (T1, T2, T3) ExecSpVTuple<T1, T2, T3>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return execSpVTuple<T1, T2, T3>(conn, procedure, (SqlTransaction)null, commandTimeout, sqlParms);
    }

    public static (T1, T2, T3) ExecSpVTuple<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
    {
      // Transaction and timeout both come from the caller and are passed in the helper's order:
      // transaction before timeout, then the parameters.
      return execSpVTuple<T1, T2, T3>(conn, procedure, transaction, commandTimeout, sqlParms);
    }

    #endregion ValueTuple<T1, T2, T3>

    #region Task<ValueTuple<T1, T2, T3>>

    /// <summary>
    /// Shortest async form. The helper receives a null transaction, defaultBulkCopyTimeout and a
    /// token that is never signalled.
    /// </summary>
    public static Task<(T1, T2, T3)> ExecSpVTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
    {
      return execSpVTupleAsync<T1, T2, T3>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
    }

    /// <summary>
    /// A token is the only setting taken here. How a cancellation request ends the returned Task is
    /// decided by the helper.
    /// </summary>
    public static Task<(T1, T2, T3)> ExecSpVTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      return execSpVTupleAsync<T1, T2, T3>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
    }

    /// <summary>
    /// The transaction is forwarded while the token stays default, so a call made through this
    /// overload cannot be cancelled by the caller.
    /// </summary>
    public static Task<(T1, T2, T3)> ExecSpVTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
    {
      return execSpVTupleAsync<T1, T2, T3>(conn, procedure, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
    }

    /// <summary>
    /// The int third argument binds to commandTimeout. To pass a timeout and a token together, use
    /// the full overload with a null transaction.
    /// </summary>
    public static Task<(T1, T2, T3)> ExecSpVTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return execSpVTupleAsync<T1, T2, T3>(conn, procedure, (SqlTransaction)null, commandTimeout, default(CancellationToken), sqlParms);
    }

    /// <summary>
    /// Transaction and timeout are both passed. The default token means the returned Task is tied
    /// to no cancellation request from the caller.
    /// </summary>
    public static Task<(T1, T2, T3)> ExecSpVTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return execSpVTupleAsync<T1, T2, T3>(conn, procedure, transaction, commandTimeout, default(CancellationToken), sqlParms);
    }

    /// <summary>
    /// Full asynchronous form for three elements. Each argument reaches execSpVTupleAsync in the
    /// same position, so this overload adds no behaviour of its own.
    /// </summary>
    public static Task<(T1, T2, T3)> ExecSpVTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      return execSpVTupleAsync<T1, T2, T3>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
    }

    #endregion Task<ValueTuple<T1, T2, T3>>

    #endregion 3 Parameters

    #region 4 Parameters

    #region ValueTuple<T1, T2, T3, T4>
    /// <summary>
    /// This method executes a stored procedure that returns a tuple<T1, T2, T3, T4>.
    /// </summary>
    /// <param name="conn">An open SqlConnection instance.</param>
    /// <param name="procedure">Stored procedure to execute</param>
    /// <param name="sqlParms">Stored Procedure Parameters (optional)</param>
    /// <returns>ValueTuple<T1, T2, T3, T4></returns>
    /// <example>
    /// List<string> distinctProductGroupLevelName = new List<string>();
    /// List<ProductGroupLevelField> listProductGroupLevelField = new List<ProductGroupLevelField>();
    ///
    /// (distinctProductGroupLevelName, listProductGroupLevelField) =
    /// 	SqlHelper.ConnectionOptions.ExecSpSet<List<string>, List<ProductGroupLevelField>>(
    /// 		StoredProcedure.Product.GetProductGroupLevelFieldsBasicQuery);
    /// </example>
    public static (T1, T2, T3, T4) ExecSpVTuple<T1, T2, T3, T4>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
    {
      // Four type arguments only widen the returned tuple. The procedure name and sqlParms are
      // forwarded exactly as in the smaller arities.
      return execSpVTuple<T1, T2, T3, T4>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, sqlParms);
    }

    /// <summary>
    /// Overload example: conn.ExecSpVTuple&lt;int, int, string, bool&gt;("proc", tx, p1) picks this
    /// overload when tx is a SqlTransaction, and p1 becomes the single element of sqlParms.
    /// </summary>
    public static (T1, T2, T3, T4) ExecSpVTuple<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
    {
      return execSpVTuple<T1, T2, T3, T4>(conn, procedure, transaction, defaultBulkCopyTimeout, sqlParms);
    }

    /// <summary>
    /// A SqlParameter passed as the third argument skips this overload and lands in sqlParms of the
    /// params-only form, because SqlParameter does not convert to int.
    /// </summary>
    public static (T1, T2, T3, T4) ExecSpVTuple<T1, T2, T3, T4>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return execSpVTuple<T1, T2, T3, T4>(conn, procedure, (SqlTransaction)null, commandTimeout, sqlParms);
    }

    /// <summary>
    /// Runs inside the caller's transaction with a limit other than defaultBulkCopyTimeout; both
    /// values are forwarded untouched.
    /// </summary>
    public static (T1, T2, T3, T4) ExecSpVTuple<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return execSpVTuple<T1, T2, T3, T4>(conn, procedure, transaction, commandTimeout, sqlParms);
    }

    #endregion ValueTuple<T1, T2, T3, T4>

    #region Task<ValueTuple<T1, T2, T3, T4>>

    /// <summary>
    /// Async counterpart of the params-only form. The caller awaits the Task to obtain the
    /// four-element tuple.
    /// </summary>
    public static Task<(T1, T2, T3, T4)> ExecSpVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
    {
      return execSpVTupleAsync<T1, T2, T3, T4>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
    }

    /// <summary>
    /// A CancellationToken in third position selects this overload. It is forwarded alongside a
    /// null transaction and defaultBulkCopyTimeout.
    /// </summary>
    public static Task<(T1, T2, T3, T4)> ExecSpVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      return execSpVTupleAsync<T1, T2, T3, T4>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
    }

    /// <summary>
    /// Because this method is not marked async, errors the helper raises before returning a task
    /// escape here immediately instead of being stored in the Task.
    /// </summary>
    public static Task<(T1, T2, T3, T4)> ExecSpVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
    {
      return execSpVTupleAsync<T1, T2, T3, T4>(conn, procedure, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
    }

    /// <summary>
    /// The timeout is supplied, the token is left default and the transaction is null. The helper's
    /// argument order is transaction, timeout, token, then parameters.
    /// </summary>
    public static Task<(T1, T2, T3, T4)> ExecSpVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return execSpVTupleAsync<T1, T2, T3, T4>(conn, procedure, (SqlTransaction)null, commandTimeout, default(CancellationToken), sqlParms);
    }

    /// <summary>
    /// Forwards transaction and timeout but never a token, so awaiting the result cannot be
    /// interrupted through cancellation from this overload.
    /// </summary>
    public static Task<(T1, T2, T3, T4)> ExecSpVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return execSpVTupleAsync<T1, T2, T3, T4>(conn, procedure, transaction, commandTimeout, default(CancellationToken), sqlParms);
    }

    /// <summary>
    /// Full form for four elements; the caller's token is handed on as is, and the returned Task is
    /// the helper's own.
    /// </summary>
    public static Task<(T1, T2, T3, T4)> ExecSpVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      return execSpVTupleAsync<T1, T2, T3, T4>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
    }

    #endregion Task<ValueTuple<T1, T2, T3, T4>>

    #endregion 4 Parameters

    #region 5 Parameters

    #region ValueTuple<T1, T2, T3, T4, T5>
    /// <summary>
    /// This method executes a stored procedure that returns a tuple<T1, T2, T3, T4, T5>.
    /// </summary>
    /// <param name="conn">An open SqlConnection instance.</param>
    /// <param name="procedure">Stored procedure to execute</param>
    /// <param name="sqlParms">Stored Procedure Parameters (optional)</param>
    /// <returns>ValueTuple<T1, T2, T3, T4, T5></returns>
    /// <example>
    /// List<string> distinctProductGroupLevelName = new List<string>();
    /// List<ProductGroupLevelField> listProductGroupLevelField = new List<ProductGroupLevelField>();
    ///
    /// (distinctProductGroupLevelName, listProductGroupLevelField) =
    /// 	SqlHelper.ConnectionOptions.ExecSpSet<List<string>, List<ProductGroupLevelField>>(
    /// 		StoredProcedure.Product.GetProductGroupLevelFieldsBasicQuery);
    /// </example>
    public static (T1, T2, T3, T4, T5) ExecSpVTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
    {
      // With five elements, deconstruction needs five targets, as in var (a, b, c, d, e) =
      // conn.ExecSpVTuple<...>("proc"). A discard _ can stand in for any element the caller does
      // not use.
      return execSpVTuple<T1, T2, T3, T4, T5>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, sqlParms);
    }

    /// <summary>
    /// Same pattern as the smaller arities: transaction from the caller, timeout from
    /// defaultBulkCopyTimeout.
    /// </summary>
    public static (T1, T2, T3, T4, T5) ExecSpVTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
    {
      return execSpVTuple<T1, T2, T3, T4, T5>(conn, procedure, transaction, defaultBulkCopyTimeout, sqlParms);
    }

    /// <summary>
    /// For example, conn.ExecSpVTuple&lt;int, int, int, int, int&gt;("proc", 0) forwards
    /// commandTimeout 0 unchanged; any meaning of zero is up to the helper and SqlClient.
    /// </summary>
    public static (T1, T2, T3, T4, T5) ExecSpVTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return execSpVTuple<T1, T2, T3, T4, T5>(conn, procedure, (SqlTransaction)null, commandTimeout, sqlParms);
    }

    public static (T1, T2, T3, T4, T5) ExecSpVTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
    {
      // Every argument comes from the caller and is passed through in the same order, so this call
      // matches a direct helper call.
      return execSpVTuple<T1, T2, T3, T4, T5>(conn, procedure, transaction, commandTimeout, sqlParms);
    }

    #endregion ValueTuple<T1, T2, T3, T4, T5>

    #region Task<ValueTuple<T1, T2, T3, T4, T5>>

    /// <summary>
    /// Async five-element form with all defaults. The helper gets a null transaction,
    /// defaultBulkCopyTimeout and a never-signalled token.
    /// </summary>
    public static Task<(T1, T2, T3, T4, T5)> ExecSpVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
    {
      return execSpVTupleAsync<T1, T2, T3, T4, T5>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
    }

    /// <summary>
    /// Only the token is taken from the caller; the transaction is null and the timeout is the
    /// default.
    /// </summary>
    public static Task<(T1, T2, T3, T4, T5)> ExecSpVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      return execSpVTupleAsync<T1, T2, T3, T4, T5>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
    }

    public static Task<(T1, T2, T3, T4, T5)> ExecSpVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
    {
      // Transaction overload without cancellation. The default token is created here, not taken
      // from the caller.
      return execSpVTupleAsync<T1, T2, T3, T4, T5>(conn, procedure, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
    }

    public static Task<(T1, T2, T3, T4, T5)> ExecSpVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
    {
      // An int third argument selects this overload as commandTimeout, with no transaction and no
      // cancellation.
      return execSpVTupleAsync<T1, T2, T3, T4, T5>(conn, procedure, (SqlTransaction)null, commandTimeout, default(CancellationToken), sqlParms);
    }

    public static Task<(T1, T2, T3, T4, T5)> ExecSpVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
    {
      // Transaction and timeout are forwarded and the token stays default; use the full overload
      // when cancellation is also needed.
      return execSpVTupleAsync<T1, T2, T3, T4, T5>(conn, procedure, transaction, commandTimeout, default(CancellationToken), sqlParms);
    }

    /// <summary>
    /// Full async form for five elements; arguments pass straight through to execSpVTupleAsync.
    /// </summary>
    public static Task<(T1, T2, T3, T4, T5)> ExecSpVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      return execSpVTupleAsync<T1, T2, T3, T4, T5>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
    }

    #endregion Task<ValueTuple<T1, T2, T3, T4, T5>>

    #endregion 5 Parameters

    #region 6 Parameters

    #region ValueTuple<T1, T2, T3, T4, T5, T6>
    /// <summary>
    /// This method executes a stored procedure that returns a tuple<T1, T2, T3, T4, T5, T6>.
    /// </summary>
    /// <param name="conn">An open SqlConnection instance.</param>
    /// <param name="procedure">Stored procedure to execute</param>
    /// <param name="sqlParms">Stored Procedure Parameters (optional)</param>
    /// <returns>ValueTuple<T1, T2, T3, T4, T5, T6></returns>
    /// <example>
    /// List<string> distinctProductGroupLevelName = new List<string>();
    /// List<ProductGroupLevelField> listProductGroupLevelField = new List<ProductGroupLevelField>();
    ///
    /// (distinctProductGroupLevelName, listProductGroupLevelField) =
    /// 	SqlHelper.ConnectionOptions.ExecSpSet<List<string>, List<ProductGroupLevelField>>(
    /// 		StoredProcedure.Product.GetProductGroupLevelFieldsBasicQuery);
    /// </example>
    public static (T1, T2, T3, T4, T5, T6) ExecSpVTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
    {
      // All six type arguments must be written explicitly, because T1 to T6 appear only in the
      // return type and C# cannot infer type arguments from a return type.
      return execSpVTuple<T1, T2, T3, T4, T5, T6>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, sqlParms);
    }

    /// <summary>
    /// The third argument must be typed SqlTransaction for this overload. A SqlParameter there goes
    /// to sqlParms instead.
    /// </summary>
    public static (T1, T2, T3, T4, T5, T6) ExecSpVTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
    {
      return execSpVTuple<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, defaultBulkCopyTimeout, sqlParms);
    }

    /// <summary>
    /// Timeout form for six elements; a null transaction is passed and sqlParms holds any
    /// parameters written after the timeout.
    /// </summary>
    public static (T1, T2, T3, T4, T5, T6) ExecSpVTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return execSpVTuple<T1, T2, T3, T4, T5, T6>(conn, procedure, (SqlTransaction)null, commandTimeout, sqlParms);
    }

    /// <summary>
    /// Caller-supplied transaction and timeout, forwarded unchanged.
    /// </summary>
    public static (T1, T2, T3, T4, T5, T6) ExecSpVTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return execSpVTuple<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, commandTimeout, sqlParms);
    }

    #endregion ValueTuple<T1, T2, T3, T4, T5, T6>

    #region Task<ValueTuple<T1, T2, T3, T4, T5, T6>>

    /// <summary>
    /// Async six-element form with every setting defaulted before the helper is called.
    /// </summary>
    public static Task<(T1, T2, T3, T4, T5, T6)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
    {
      return execSpVTupleAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
    }

    /// <summary>
    /// The token is forwarded, the transaction is null and the timeout is defaultBulkCopyTimeout.
    /// </summary>
    public static Task<(T1, T2, T3, T4, T5, T6)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      return execSpVTupleAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
    }

    /// <summary>
    /// Forwards the transaction; the default token means the caller cannot cancel through this
    /// overload.
    /// </summary>
    public static Task<(T1, T2, T3, T4, T5, T6)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
    {
      return execSpVTupleAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
    }

    /// <summary>
    /// Timeout without transaction or token. An int third argument binds here rather than to the
    /// token overload.
    /// </summary>
    public static Task<(T1, T2, T3, T4, T5, T6)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return execSpVTupleAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, (SqlTransaction)null, commandTimeout, default(CancellationToken), sqlParms);
    }

    public static Task<(T1, T2, T3, T4, T5, T6)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return execSpVTupleAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, commandTimeout, default(CancellationToken), sqlParms);
    }

    /// <summary>
    /// Full async form for six elements; nothing is defaulted and the helper's Task is returned as
    /// is.
    /// </summary>
    public static Task<(T1, T2, T3, T4, T5, T6)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      return execSpVTupleAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
    }

    #endregion Task<ValueTuple<T1, T2, T3, T4, T5, T6>>

    #endregion 6 Parameters

    #region 7 Parameters

    #region ValueTuple<T1, T2, T3, T4, T5, T6, T7>
    /// <summary>
    /// This method executes a stored procedure that returns a tuple<T1, T2, T3, T4, T5, T6, T7>.
    /// </summary>
    /// <param name="conn">An open SqlConnection instance.</param>
    /// <param name="procedure">Stored procedure to execute</param>
    /// <param name="sqlParms">Stored Procedure Parameters (optional)</param>
    /// <returns>ValueTuple<T1, T2, T3, T4, T5, T6, T7></returns>
    /// <example>
    /// List<string> distinctProductGroupLevelName = new List<string>();
    /// List<ProductGroupLevelField> listProductGroupLevelField = new List<ProductGroupLevelField>();
    ///
    /// (distinctProductGroupLevelName, listProductGroupLevelField) =
    /// 	SqlHelper.ConnectionOptions.ExecSpSet<List<string>, List<ProductGroupLevelField>>(
    /// 		StoredProcedure.Product.GetProductGroupLevelFieldsBasicQuery);
    /// </example>
    public static (T1, T2, T3, T4, T5, T6, T7) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
    {
      // Seven elements is the largest tuple ValueTuple holds without nesting, so Item1 to Item7
      // map directly to T1 to T7.
      return execSpVTuple<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, sqlParms);
    }

    /// <summary>
    /// Forwards the transaction with defaultBulkCopyTimeout; any SqlParameter arguments written
    /// after it form sqlParms.
    /// </summary>
    public static (T1, T2, T3, T4, T5, T6, T7) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
    {
      return execSpVTuple<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, defaultBulkCopyTimeout, sqlParms);
    }

    /// <summary>
    /// Timeout form for seven elements. For example, passing 45 sends commandTimeout 45 with a null
    /// transaction.
    /// </summary>
    public static (T1, T2, T3, T4, T5, T6, T7) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return execSpVTuple<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, (SqlTransaction)null, commandTimeout, sqlParms);
    }

    public static (T1, T2, T3, T4, T5, T6, T7) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
    {
      // Transaction and timeout are passed straight through in helper order.
      return execSpVTuple<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, commandTimeout, sqlParms);
    }

    #endregion ValueTuple<T1, T2, T3, T4, T5, T6, T7>

    #region Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7>>

    /// <summary>
    /// Async seven-element form; the Task returned completes with the tuple the helper builds.
    /// </summary>
    public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
    {
      return execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
    }

    /// <summary>
    /// A token in third position selects this overload; the transaction is null and the timeout is
    /// the default.
    /// </summary>
    public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      return execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
    }

    /// <summary>
    /// The transaction is forwarded with the default timeout and a token that is never signalled.
    /// </summary>
    public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
    {
      return execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
    }

    public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
    {
      // Forwards a timeout with a null transaction and a default token.
      return execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, (SqlTransaction)null, commandTimeout, default(CancellationToken), sqlParms);
    }

    public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
    {
      return execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, commandTimeout, default(CancellationToken), sqlParms);
    }

    /// <summary>
    /// Full async form for seven elements; every caller argument reaches execSpVTupleAsync in the
    /// same position.
    /// </summary>
    public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
    {
      return execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
    }

    #endregion Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7>>

    #endregion 7 Parameters

    #region 8 Parameters

    #region ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>
    /// <summary>
    /// This method executes a stored procedure that returns a tuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>.
    /// </summary>
    /// <param name="conn">An open SqlConnection instance.</param>
    /// <param name="procedure">Stored procedure to execute</param>
    /// <param name="sqlParms">Stored Procedure Parameters (optional)</param>
    /// <returns>ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>></returns>
    /// <example>
    /// List<string> distinctProductGroupLevelName = new List<string>();
    /// List<ProductGroupLevelField> listProductGroupLevelField = new List<ProductGroupLevelField>();
    ///
    /// (distinctProductGroupLevelName, listProductGroupLevelField) =
    /// 	SqlHelper.ConnectionOptions.ExecSpSet<List<string>, List<ProductGroupLevelField>>(
    /// 		StoredProcedure.Product.GetProductGroupLevelFieldsBasicQuery);
    /// </example>
    public static (T1, T2, T3, T4, T5, T6, T7, T8) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
    {
      // An eight-element tuple is stored as ValueTuple<T1, …, T7, ValueTuple<T8>>, so the eighth
      // value lives in Rest.Item1. The compiler still lets callers use Item8 or deconstruct all
      // eight names directly.
      return execSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, sqlParms);
    }

    /// <summary>
    /// Nesting of the eighth element is invisible to the helper call, which takes T1 to T8 as
    /// ordinary type arguments; the transaction is forwarded with defaultBulkCopyTimeout.
    /// </summary>
    public static (T1, T2, T3, T4, T5, T6, T7, T8) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
    {
      // Same argument order as the smaller arities: connection, procedure, transaction, timeout,
      // parameters.
      return execSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, defaultBulkCopyTimeout, sqlParms);
    }

    /// <summary>
    /// An int third argument binds here. For example, conn.ExecSpVTuple&lt;eight types&gt;("proc",
    /// 60, p1, p2) runs with commandTimeout 60 and a two-element sqlParms array.
    /// </summary>
    public static (T1, T2, T3, T4, T5, T6, T7, T8) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
    {
      // A null transaction is passed, so the helper receives no caller-supplied transaction for
      // this call.
      return execSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, (SqlTransaction)null, commandTimeout, sqlParms);
    }

    #endregion ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>
    #endregion 8 Parameters

    #endregion SqlConnection ExecSpVTuple Extension Methods
  }
}
