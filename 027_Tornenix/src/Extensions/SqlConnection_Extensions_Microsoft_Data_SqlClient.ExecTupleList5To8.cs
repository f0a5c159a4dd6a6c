using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using static Tornenix.Ensure;

namespace Tornenix.Extensions
{
	/// <summary>
	/// Provides custom extension methods to the <see cref="SqlConnection"/> class.
	/// </summary>
	public static partial class SqlConnection_Extensions_Microsoft_Data_SqlClient
	{
		#region TupleList

		/// <summary>
		/// An async version of <see cref="ExecTupleList{T1, T2, T3, T4, T5}(SqlConnection, string, SqlTransaction, int, SqlParameter[])"/>.
		/// </summary>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public async static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => await execTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, transaction, commandTimeout, default, sqlParms);

		/// <summary>
		/// An async version of <see cref="ExecTupleList{T1, T2, T3, T4, T5}(SqlConnection, string, int, SqlParameter[])"/>.
		/// </summary>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public async static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => await execTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);

		/// <summary>
		/// An async version of <see cref="ExecTupleList{T1, T2, T3, T4, T5}(SqlConnection, string, SqlTransaction, int, SqlParameter[])"/>.
		/// </summary>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public async static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => await execTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);

		/// <summary>
		/// Executes a query with positional parameters and returns a list of <see cref="T1"/> objects created from each row in the result set.
		/// </summary>
		/// <typeparam name="T1">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T2">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T3">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T4">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T5">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T6">The type of objects to add to the list.</typeparam>
		/// <param name="conn">The <see cref="SqlConnection"/> used to execute the query.</param>
		/// <param name="queryText">The SQL query to execute.</param>
		/// <param name="sqlParms">A collection of parameters to provide as <see cref="SqlParameter"/> objects.</param>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) => execTupleList<T1, T2, T3, T4, T5, T6>(conn, queryText, null, null, sqlParms);

		/// <summary>
		/// Executes a query with positional parameters and returns a list of <see cref="T1"/> objects created from each row in the result set.
		/// </summary>
		/// <typeparam name="T1">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T2">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T3">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T4">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T5">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T6">The type of objects to add to the list.</typeparam>
		/// <param name="conn">The <see cref="SqlConnection"/> used to execute the query.</param>
		/// <param name="queryText">The SQL query to execute.</param>
		/// <param name="transaction">The <see cref="SqlTransaction"/> used to execute the query.</param>
		/// <param name="sqlParms">A collection of parameters to provide as <see cref="SqlParameter"/> objects.</param>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) => execTupleList<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, null, sqlParms);

		/// <summary>
		/// Executes a query with positional parameters and returns a list of <see cref="T1"/> objects created from each row in the result set.
		/// </summary>
		/// <typeparam name="T1">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T2">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T3">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T4">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T5">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T6">The type of objects to add to the list.</typeparam>
		/// <param name="conn">The <see cref="SqlConnection"/> used to execute the query.</param>
		/// <param name="queryText">The SQL query to execute.</param>
		/// <param name="commandTimeout">The wait time before terminating the attempt to execute a command and generating an error.</param>
		/// <param name="sqlParms">A collection of parameters to provide as <see cref="SqlParameter"/> objects.</param>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) => execTupleList<T1, T2, T3, T4, T5, T6>(conn, queryText, null, commandTimeout, sqlParms);

		/// <summary>
		/// Executes a query with positional parameters and returns a list of <see cref="T1"/> objects created from each row in the result set.
		/// </summary>
		/// <typeparam name="T1">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T2">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T3">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T4">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T5">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T6">The type of objects to add to the list.</typeparam>
		/// <param name="conn">The <see cref="SqlConnection"/> used to execute the query.</param>
		/// <param name="queryText">The SQL query to execute.</param>
		/// <param name="transaction">The <see cref="SqlTransaction"/> used to execute the query.</param>
		/// <param name="commandTimeout">The wait time before terminating the attempt to execute a command and generating an error.</param>
		/// <param name="sqlParms">A collection of parameters to provide as <see cref="SqlParameter"/> objects.</param>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => execTupleList<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, sqlParms);

		/// <summary>
		/// An async version of <see cref="ExecTupleList{T1, T2, T3, T4, T5, T6}(SqlConnection, string, SqlParameter[])"/>.
		/// </summary>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public async static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) => await execTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, null, default, sqlParms);

		/// <summary>
		/// An async version of <see cref="ExecTupleList{T1, T2, T3, T4, T5, T6}(SqlConnection, string, SqlParameter[])"/>.
		/// </summary>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public async static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => await execTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, null, cancellationToken, sqlParms);

		/// <summary>
		/// An async version of <see cref="ExecTupleList{T1, T2, T3, T4, T5, T6}(SqlConnection, string, SqlTransaction, SqlParameter[])"/>.
		/// </summary>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public async static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) => await execTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, null, default, sqlParms);

		/// <summary>
		/// An async version of <see cref="ExecTupleList{T1, T2, T3, T4, T5, T6}(SqlConnection, string, int, SqlParameter[])"/>.
		/// </summary>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public async static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) => await execTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, commandTimeout, default, sqlParms);

		/// <summary>
		/// An async version of <see cref="ExecTupleList{T1, T2, T3, T4, T5, T6}(SqlConnection, string, SqlTransaction, int, SqlParameter[])"/>.
		/// </summary>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public async static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => await execTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, default, sqlParms);

		/// <summary>
		/// An async version of <see cref="ExecTupleList{T1, T2, T3, T4, T5, T6}(SqlConnection, string, int, SqlParameter[])"/>.
		/// </summary>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public async static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => await execTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);

		/// <summary>
		/// An async version of <see cref="ExecTupleList{T1, T2, T3, T4, T5, T6}(SqlConnection, string, SqlTransaction, int, SqlParameter[])"/>.
		/// </summary>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public async static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => await execTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
		#endregion

		#region TupleList with seven or eight properties
		/// <summary>
		/// Executes a query with positional parameters and returns a list of <see cref="T1"/> objects created from each row in the result set.
		/// </summary>
		/// <typeparam name="T1">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T2">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T3">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T4">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T5">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T6">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T7">The type of objects to add to the list.</typeparam>
		/// <param name="conn">The <see cref="SqlConnection"/> used to execute the query.</param>
		/// <param name="queryText">The SQL query to execute.</param>
		/// <param name="sqlParms">A collection of parameters to provide as <see cref="SqlParameter"/> objects.</param>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) => execTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, null, sqlParms);

		/// <summary>
		/// Executes a query with positional parameters and returns a list of <see cref="T1"/> objects created from each row in the result set.
		/// </summary>
		/// <typeparam name="T1">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T2">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T3">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T4">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T5">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T6">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T7">The type of objects to add to the list.</typeparam>
		/// <param name="conn">The <see cref="SqlConnection"/> used to execute the query.</param>
		/// <param name="queryText">The SQL query to execute.</param>
		/// <param name="transaction">The <see cref="SqlTransaction"/> used to execute the query.</param>
		/// <param name="sqlParms">A collection of parameters to provide as <see cref="SqlParameter"/> objects.</param>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) => execTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, null, sqlParms);

		/// <summary>
		/// Executes a query with positional parameters and returns a list of <see cref="T1"/> objects created from each row in the result set.
		/// </summary>
		/// <typeparam name="T1">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T2">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T3">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T4">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T5">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T6">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T7">The type of objects to add to the list.</typeparam>
		/// <param name="conn">The <see cref="SqlConnection"/> used to execute the query.</param>
		/// <param name="queryText">The SQL query to execute.</param>
		/// <param name="commandTimeout">The wait time before terminating the attempt to execute a command and generating an error.</param>
		/// <param name="sqlParms">A collection of parameters to provide as <see cref="SqlParameter"/> objects.</param>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) => execTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, commandTimeout, sqlParms);

		/// <summary>
		/// Executes a query with positional parameters and returns a list of <see cref="T1"/> objects created from each row in the result set.
		/// </summary>
		/// <typeparam name="T1">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T2">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T3">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T4">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T5">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T6">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T7">The type of objects to add to the list.</typeparam>
		/// <param name="conn">The <see cref="SqlConnection"/> used to execute the query.</param>
		/// <param name="queryText">The SQL query to execute.</param>
		/// <param name="transaction">The <see cref="SqlTransaction"/> used to execute the query.</param>
		/// <param name="commandTimeout">The wait time before terminating the attempt to execute a command and generating an error.</param>
		/// <param name="sqlParms">A collection of parameters to provide as <see cref="SqlParameter"/> objects.</param>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => execTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, sqlParms);

		/// <summary>
		/// An async version of <see cref="ExecTupleList{T1, T2, T3, T4, T5, T6, T7}(SqlConnection, string, SqlParameter[])"/>.
		/// </summary>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public async static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) => await execTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, null, default, sqlParms);

		/// <summary>
		/// An async version of <see cref="ExecTupleList{T1, T2, T3, T4, T5, T6, T7}(SqlConnection, string, SqlParameter[])"/>.
		/// </summary>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public async static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => await execTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, null, cancellationToken, sqlParms);

		/// <summary>
		/// An async version of <see cref="ExecTupleList{T1, T2, T3, T4, T5, T6, T7}(SqlConnection, string, SqlTransaction, SqlParameter[])"/>.
		/// </summary>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public async static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) => await execTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, null, default, sqlParms);

		/// <summary>
		/// An async version of <see cref="ExecTupleList{T1, T2, T3, T4, T5, T6, T7}(SqlConnection, string, int, SqlParameter[])"/>.
		/// </summary>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public async static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) => await execTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, commandTimeout, default, sqlParms);

		/// <summary>
		/// An async version of <see cref="ExecTupleList{T1, T2, T3, T4, T5, T6, T7}(SqlConnection, string, SqlTransaction, int, SqlParameter[])"/>.
		/// </summary>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public async static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => await execTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, default, sqlParms);

		/// <summary>
		/// An async version of <see cref="ExecTupleList{T1, T2, T3, T4, T5, T6, T7}(SqlConnection, string, int, SqlParameter[])"/>.
		/// </summary>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public async static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => await execTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);

		/// <summary>
		/// An async version of <see cref="ExecTupleList{T1, T2, T3, T4, T5, T6, T7}(SqlConnection, string, SqlTransaction, int, SqlParameter[])"/>.
		/// </summary>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public async static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => await execTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);

		/// <summary>
		/// Executes a query with positional parameters and returns a list of <see cref="T1"/> objects created from each row in the result set.
		/// </summary>
		/// <typeparam name="T1">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T2">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T3">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T4">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T5">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T6">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T7">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T8">The type of objects to add to the list.</typeparam>
		/// <param name="conn">The <see cref="SqlConnection"/> used to execute the query.</param>
		/// <param name="queryText">The SQL query to execute.</param>
		/// <param name="sqlParms">A collection of parameters to provide as <see cref="SqlParameter"/> objects.</param>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) => execTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, null, sqlParms);

		/// <summary>
		/// Executes a query with positional parameters and returns a list of <see cref="T1"/> objects created from each row in the result set.
		/// </summary>
		/// <typeparam name="T1">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T2">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T3">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T4">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T5">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T6">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T7">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T8">The type of objects to add to the list.</typeparam>
		/// <param name="conn">The <see cref="SqlConnection"/> used to execute the query.</param>
		/// <param name="queryText">The SQL query to execute.</param>
		/// <param name="transaction">The <see cref="SqlTransaction"/> used to execute the query.</param>
		/// <param name="sqlParms">A collection of parameters to provide as <see cref="SqlParameter"/> objects.</param>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) => execTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, null, sqlParms);

		/// <summary>
		/// Executes a query with positional parameters and returns a list of <see cref="T1"/> objects created from each row in the result set.
		/// </summary>
		/// <typeparam name="T1">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T2">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T3">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T4">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T5">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T6">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T7">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T8">The type of objects to add to the list.</typeparam>
		/// <param name="conn">The <see cref="SqlConnection"/> used to execute the query.</param>
		/// <param name="queryText">The SQL query to execute.</param>
		/// <param name="commandTimeout">The wait time before terminating the attempt to execute a command and generating an error.</param>
		/// <param name="sqlParms">A collection of parameters to provide as <see cref="SqlParameter"/> objects.</param>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) => execTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, commandTimeout, sqlParms);

		/// <summary>
		/// Executes a query with positional parameters and returns a list of <see cref="T1"/> objects created from each row in the result set.
		/// </summary>
		/// <typeparam name="T1">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T2">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T3">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T4">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T5">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T6">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T7">The type of objects to add to the list.</typeparam>
		/// <typeparam name="T8">The type of objects to add to the list.</typeparam>
		/// <param name="conn">The <see cref="SqlConnection"/> used to execute the query.</param>
		/// <param name="queryText">The SQL query to execute.</param>
		/// <param name="transaction">The <see cref="SqlTransaction"/> used to execute the query.</param>
		/// <param name="commandTimeout">The wait time before terminating the attempt to execute a command and generating an error.</param>
		/// <param name="sqlParms">A collection of parameters to provide as <see cref="SqlParameter"/> objects.</param>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => execTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, sqlParms);

		/// <summary>
		/// An async version of <see cref="ExecTupleList{T1, T2, T3, T4, T5, T6, T7, T8}(SqlConnection, string, SqlParameter[])"/>.
		/// </summary>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public async static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) => await execTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, null, default, sqlParms);

		/// <summary>
		/// An async version of <see cref="ExecTupleList{T1, T2, T3, T4, T5, T6, T7, T8}(SqlConnection, string, SqlParameter[])"/>.
		/// </summary>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public async static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => await execTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, null, cancellationToken, sqlParms);

		/// <summary>
		/// An async version of <see cref="ExecTupleList{T1, T2, T3, T4, T5, T6, T7, T8}(SqlConnection, string, SqlTransaction, SqlParameter[])"/>.
		/// </summary>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public async static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) => await execTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, null, default, sqlParms);

		/// <summary>
		/// An async version of <see cref="ExecTupleList{T1, T2, T3, T4, T5, T6, T7, T8}(SqlConnection, string, int, SqlParameter[])"/>.
		/// </summary>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public async static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) => await execTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, commandTimeout, default, sqlParms);

		/// <summary>
		/// An async version of <see cref="ExecTupleList{T1, T2, T3, T4, T5, T6, T7, T8}(SqlConnection, string, SqlTransaction, int, SqlParameter[])"/>.
		/// </summary>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public async static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => await execTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, default, sqlParms);

		/// <summary>
		/// An async version of <see cref="ExecTupleList{T1, T2, T3, T4, T5, T6, T7, T8}(SqlConnection, string, int, SqlParameter[])"/>.
		/// </summary>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public async static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => await execTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);

		/// <summary>
		/// An async version of <see cref="ExecTupleList{T1, T2, T3, T4, T5, T6, T7, T8}(SqlConnection, string, SqlTransaction, int, SqlParameter[])"/>.
		/// </summary>
		/// <returns>A <see cref="List{T1}"/> of objects created from each row in the <see cref="SqlDataReader"/>.</returns>
		public async static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => await execTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
		#endregion

		#region Local Private Methods

		/// <summary>
		/// Shared by every blocking public overload that returns two-value tuples. The public
		/// overloads pass null for the transaction or the timeout when the caller gives none, so
		/// both can be null here. The command is disposed only after the row list has been fully
		/// built and returned. That means the result never refers to a live reader or command.
		/// </summary>
		private static List<Tuple<T1, T2>> execTupleList<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction? transaction, int? commandTimeout, params SqlParameter[] sqlParms)
		{
			// The connection, query text, timeout and parameters are all passed on to
			// createCommand. The parameters keep their positional order. A null timeout is passed
			// through unchanged, so any default comes from createCommand and not from this method.
			using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				// The transaction is set after the command exists, because createCommand takes no
				// transaction argument. Setting it to null leaves the command outside any
				// transaction. SqlClient refuses to run a command on a connection that has a
				// pending local transaction unless the command carries that transaction. The
				// transaction must also belong to this same connection.
				cmd.Transaction = transaction;
				// The SqlCommand extension reads the rows into the list. It runs inside the using
				// block so the command is still open while the reader runs.
				return cmd.ExecTupleList<T1, T2>();
			}
		}

		/// <summary>
		/// This is the asynchronous counterpart of the two-value helper. Public overloads that take
		/// no token pass default, which is a token that never cancels. Null transaction and timeout
		/// mean the same here as in the blocking helper.
		/// </summary>
		private async static Task<List<Tuple<T1, T2>>> execTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction? transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			// The arguments are passed on to createCommand exactly as in the blocking form. The
			// async path therefore builds the same command text, parameters and timeout.
			using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				// This must be set before the command runs, for the same reason as in the blocking
				// helper. Assigning it after the await would be too late.
				cmd.Transaction = transaction;
				// The await must stay inside the using block. If the task were returned without
				// awaiting, the command would be disposed while the query might still be running.
				// The token is handed to the SqlCommand extension, so cancellation acts on the
				// running read.
				return await cmd.ExecTupleListAsync<T1, T2>(cancellationToken);
			}
		}

		/// <summary>
		/// This is the three-value blocking helper. It follows the same rules as the two-value
		/// form: the transaction and timeout may be null, and the command is disposed after the
		/// list is complete.
		/// </summary>
		private static List<Tuple<T1, T2, T3>> execTupleList<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction? transaction, int? commandTimeout, params SqlParameter[] sqlParms)
		{
			// The positional parameters keep their order when passed on. A null timeout is left
			// for createCommand to handle.
			using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				// A null transaction runs the command outside any transaction. A non-null
				// transaction must belong to this same connection.
				cmd.Transaction = transaction;
				// Reading the rows inside the using block keeps the command alive until every row
				// has been copied into the list.
				return cmd.ExecTupleList<T1, T2, T3>();
			}
		}

		/// <summary>
		/// This is the three-value async helper. A default token means no cancellation.
		/// </summary>
		private async static Task<List<Tuple<T1, T2, T3>>> execTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction? transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			// The command is built the same way as in the blocking three-value helper.
			using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				// This must be assigned before the awaited call starts the query.
				cmd.Transaction = transaction;
				// The await stays inside the using block so the command is disposed only after the
				// read finishes, fails or is cancelled.
				return await cmd.ExecTupleListAsync<T1, T2, T3>(cancellationToken);
			}
		}

		/// <summary>
		/// This is the four-value blocking helper. The transaction and timeout may be null, and the
		/// command is disposed once the list is complete.
		/// </summary>
		private static List<Tuple<T1, T2, T3, T4>> execTupleList<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction? transaction, int? commandTimeout, params SqlParameter[] sqlParms)
		{
			// Parameters are passed on in their given order. A null timeout is left to
			// createCommand.
			using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				// Null means no transaction. Otherwise the transaction must belong to this
				// connection and must be set before the command runs.
				cmd.Transaction = transaction;
				// The list is fully built before the using block disposes the command.
				return cmd.ExecTupleList<T1, T2, T3, T4>();
			}
		}

		/// <summary>
		/// This is the four-value async helper. A default token never cancels.
		/// </summary>
		private async static Task<List<Tuple<T1, T2, T3, T4>>> execTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction? transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			// The command is built the same way as in the blocking four-value form.
			using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				// This must be set before the awaited query starts.
				cmd.Transaction = transaction;
				// Awaiting inside the using block keeps the command alive for the whole
				// asynchronous read.
				return await cmd.ExecTupleListAsync<T1, T2, T3, T4>(cancellationToken);
			}
		}

		/// <summary>
		/// The five-value blocking helper is reached from the public five-value overloads. The
		/// transaction and timeout may be null.
		/// </summary>
		private static List<Tuple<T1, T2, T3, T4, T5>> execTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction? transaction, int? commandTimeout, params SqlParameter[] sqlParms)
		{
			// Positional parameters pass through unchanged in order. The handling of a null
			// timeout is left to createCommand.
			using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				// Null runs the command outside any transaction. A non-null transaction must
				// belong to this connection, or SqlClient rejects the command.
				cmd.Transaction = transaction;
				// The rows are read while the command is still alive, and the finished list is
				// returned after that.
				return cmd.ExecTupleList<T1, T2, T3, T4, T5>();
			}
		}

		/// <summary>
		/// The five-value async helper is what all the public five-value async overloads call.
		/// Those overloads supply default when the caller gives no token.
		/// </summary>
		private async static Task<List<Tuple<T1, T2, T3, T4, T5>>> execTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction? transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			// The command is built exactly as in the blocking five-value form.
			using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				// This must be set before the awaited call starts.
				cmd.Transaction = transaction;
				// The await must remain inside the using block. Returning the task directly would
				// dispose the command while the query is still pending. The token reaches the
				// read, so cancelling ends it with an exception instead of a partial list.
				return await cmd.ExecTupleListAsync<T1, T2, T3, T4, T5>(cancellationToken);
			}
		}

		/// <summary>
		/// This is the six-value blocking helper, which all the public six-value blocking overloads
		/// call. The transaction and timeout are null when the caller omits them.
		/// </summary>
		private static List<Tuple<T1, T2, T3, T4, T5, T6>> execTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction? transaction, int? commandTimeout, params SqlParameter[] sqlParms)
		{
			// Parameters keep their order. A null timeout is handed on unchanged.
			using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				// Null means no transaction. A pending transaction on the connection must be
				// passed here or SqlClient refuses to run the command.
				cmd.Transaction = transaction;
				// The list is fully read before the command is disposed.
				return cmd.ExecTupleList<T1, T2, T3, T4, T5, T6>();
			}
		}

		/// <summary>
		/// This is the six-value async helper behind every public six-value async overload. A
		/// default token means the read cannot be cancelled.
		/// </summary>
		private async static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> execTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction? transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			// The command is built the same way as in the blocking six-value form.
			using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				// This must be assigned before the query starts.
				cmd.Transaction = transaction;
				// Awaiting inside the using block keeps the command alive until the read
				// completes, fails or is cancelled.
				return await cmd.ExecTupleListAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
			}
		}

		/// <summary>
		/// This is the seven-value blocking helper used by the public seven-value overloads. The
		/// transaction and timeout may be null.
		/// </summary>
		private static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> execTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction? transaction, int? commandTimeout, params SqlParameter[] sqlParms)
		{
			// Positional parameters pass through in order. A null timeout is left to
			// createCommand.
			using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				// Null runs the command outside any transaction. A non-null transaction must
				// belong to this connection.
				cmd.Transaction = transaction;
				// The rows are read into the list before the using block disposes the command.
				return cmd.ExecTupleList<T1, T2, T3, T4, T5, T6, T7>();
			}
		}

		/// <summary>
		/// This is the seven-value async helper. A default token from the public overloads means no
		/// cancellation.
		/// </summary>
		private async static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> execTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction? transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			// The command is built the same way as in the blocking seven-value form.
			using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				// This must be set before the awaited query starts.
				cmd.Transaction = transaction;
				// The await stays inside the using block so the command is disposed only after the
				// asynchronous read has finished.
				return await cmd.ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
			}
		}
		#endregion
	}
}
