using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using static Tornenix.Extensions.SqlCommand_Extensions;

namespace Tornenix.Extensions
{
    /// <summary>
    /// Сontains useful extension methods for object of type  System.Data.SqlClient.SqlConnection
    /// </summary>
    public static partial class SqlConnection_Extensions
    {
        /// <summary>
        /// Create command with series of params and execute. Fill collection of tuples with query results 
        /// </summary>
        /// <typeparam name="T1">Type of first tuple element</typeparam>
        /// <typeparam name="T2">Type of second tuple element</typeparam>
        /// <typeparam name="T3">Type of third tuple element</typeparam>
        /// <typeparam name="T4">Type of forth tuple element</typeparam>
        /// <typeparam name="T5">Type of fifth tuple element</typeparam>
        /// <typeparam name="T6">Type of sixth tuple element</typeparam>
        /// <typeparam name="T7">Type of seventh tuple element</typeparam>
        /// <typeparam name="T8">Type of eighth tuple element</typeparam>
        /// <typeparam name="T9">Type of nineth tuple element</typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure">Query text</param>
        /// <param name="sqlParms">Array of objects of type SqlParameter</param>
        /// <returns>Returns a list of filled tuples</returns>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, (T8, T9))>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) =>
            execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, null, defaultBulkCopyTimeout, default, sqlParms);
        /// <summary>
        /// Create command with series of params and execute. Fill collection of tuples with query results 
        /// </summary>
        /// <typeparam name="T1">Type of first tuple element</typeparam>
        /// <typeparam name="T2">Type of second tuple element</typeparam>
        /// <typeparam name="T3">Type of third tuple element</typeparam>
        /// <typeparam name="T4">Type of forth tuple element</typeparam>
        /// <typeparam name="T5">Type of fifth tuple element</typeparam>
        /// <typeparam name="T6">Type of sixth tuple element</typeparam>
        /// <typeparam name="T7">Type of seventh tuple element</typeparam>
        /// <typeparam name="T8">Type of eighth tuple element</typeparam>
        /// <typeparam name="T9">Type of nineth tuple element</typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure">Query text</param>
        /// <param name="cancellationToken"></param>
        /// <param name="sqlParms">Array of objects of type SqlParameter</param>
        /// <returns>Returns a list of filled tuples</returns>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, (T8, T9))>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
            execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        /// <summary>
        /// Create command with series of params and execute. Fill collection of tuples with query results 
        /// </summary>
        /// <typeparam name="T1">Type of first tuple element</typeparam>
        /// <typeparam name="T2">Type of second tuple element</typeparam>
        /// <typeparam name="T3">Type of third tuple element</typeparam>
        /// <typeparam name="T4">Type of forth tuple element</typeparam>
        /// <typeparam name="T5">Type of fifth tuple element</typeparam>
        /// <typeparam name="T6">Type of sixth tuple element</typeparam>
        /// <typeparam name="T7">Type of seventh tuple element</typeparam>
        /// <typeparam name="T8">Type of eighth tuple element</typeparam>
        /// <typeparam name="T9">Type of nineth tuple element</typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure">Query text</param>
        /// <param name="transaction"></param>
        /// <param name="sqlParms">Array of objects of type SqlParameter</param>
        /// <returns>Returns a list of filled tuples</returns>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, (T8, T9))>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) =>
            execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, transaction, defaultBulkCopyTimeout, default, sqlParms);
        /// <summary>
        /// Create command with series of params and execute. Fill collection of tuples with query results 
        /// </summary>
        /// <typeparam name="T1">Type of first tuple element</typeparam>
        /// <typeparam name="T2">Type of second tuple element</typeparam>
        /// <typeparam name="T3">Type of third tuple element</typeparam>
        /// <typeparam name="T4">Type of forth tuple element</typeparam>
        /// <typeparam name="T5">Type of fifth tuple element</typeparam>
        /// <typeparam name="T6">Type of sixth tuple element</typeparam>
        /// <typeparam name="T7">Type of seventh tuple element</typeparam>
        /// <typeparam name="T8">Type of eighth tuple element</typeparam>
        /// <typeparam name="T9">Type of nineth tuple element</typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure">Query text</param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms">Array of objects of type SqlParameter</param>
        /// <returns>Returns a list of filled tuples</returns>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, (T8, T9))>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) =>
            execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, null, commandTimeout, default, sqlParms);
        /// <summary>
        /// Create command with series of params and execute. Fill collection of tuples with query results 
        /// </summary>
        /// <typeparam name="T1">Type of first tuple element</typeparam>
        /// <typeparam name="T2">Type of second tuple element</typeparam>
        /// <typeparam name="T3">Type of third tuple element</typeparam>
        /// <typeparam name="T4">Type of forth tuple element</typeparam>
        /// <typeparam name="T5">Type of fifth tuple element</typeparam>
        /// <typeparam name="T6">Type of sixth tuple element</typeparam>
        /// <typeparam name="T7">Type of seventh tuple element</typeparam>
        /// <typeparam name="T8">Type of eighth tuple element</typeparam>
        /// <typeparam name="T9">Type of nineth tuple element</typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure">Query text</param>
        /// <param name="transaction"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms">Array of objects of type SqlParameter</param>
        /// <returns>Returns a list of filled tuples</returns>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, (T8, T9))>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) =>
            execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, transaction, commandTimeout, default, sqlParms);
        /// <summary>
        /// Create command with series of params and execute. Fill collection of tuples with query results 
        /// </summary>
        /// <typeparam name="T1">Type of first tuple element</typeparam>
        /// <typeparam name="T2">Type of second tuple element</typeparam>
        /// <typeparam name="T3">Type of third tuple element</typeparam>
        /// <typeparam name="T4">Type of forth tuple element</typeparam>
        /// <typeparam name="T5">Type of fifth tuple element</typeparam>
        /// <typeparam name="T6">Type of sixth tuple element</typeparam>
        /// <typeparam name="T7">Type of seventh tuple element</typeparam>
        /// <typeparam name="T8">Type of eighth tuple element</typeparam>
        /// <typeparam name="T9">Type of nineth tuple element</typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure">Query text</param>
        /// <param name="transaction"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="cancellationToken"></param>
        /// <param name="sqlParms">Array of objects of type SqlParameter</param>
        /// <returns>Returns a list of filled tuples</returns>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, (T8, T9))>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
            execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        
        /// <summary>
        /// Create command with series of params and execute. Fill collection of tuples with query results 
        /// </summary>
        /// <typeparam name="T1">Type of first tuple element</typeparam>
        /// <typeparam name="T2">Type of second tuple element</typeparam>
        /// <typeparam name="T3">Type of third tuple element</typeparam>
        /// <typeparam name="T4">Type of forth tuple element</typeparam>
        /// <typeparam name="T5">Type of fifth tuple element</typeparam>
        /// <typeparam name="T6">Type of sixth tuple element</typeparam>
        /// <typeparam name="T7">Type of seventh tuple element</typeparam>
        /// <typeparam name="T8">Type of eighth tuple element</typeparam>
        /// <typeparam name="T9">Type of nineth tuple element</typeparam>
        /// <typeparam name="TA">Type of tenth tuple element</typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure">Query text</param>
        /// <param name="sqlParms">Array of objects of type SqlParameter</param>
        /// <returns>Returns a list of filled tuples</returns>
        public static List<(T1, T2, T3, T4, T5, T6, T7, (T8, T9, TA))> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) =>
            execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, null, defaultBulkCopyTimeout, sqlParms);
        /// <summary>
        /// Create command with series of params and execute. Fill collection of tuples with query results 
        /// </summary>
        /// <typeparam name="T1">Type of first tuple element</typeparam>
        /// <typeparam name="T2">Type of second tuple element</typeparam>
        /// <typeparam name="T3">Type of third tuple element</typeparam>
        /// <typeparam name="T4">Type of forth tuple element</typeparam>
        /// <typeparam name="T5">Type of fifth tuple element</typeparam>
        /// <typeparam name="T6">Type of sixth tuple element</typeparam>
        /// <typeparam name="T7">Type of seventh tuple element</typeparam>
        /// <typeparam name="T8">Type of eighth tuple element</typeparam>
        /// <typeparam name="T9">Type of nineth tuple element</typeparam>
        /// <typeparam name="TA">Type of tenth tuple element</typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure">Query text</param>
        /// <param name="transaction"></param>
        /// <param name="sqlParms">Array of objects of type SqlParameter</param>
        /// <returns>Returns a list of filled tuples</returns>
        public static List<(T1, T2, T3, T4, T5, T6, T7, (T8, T9, TA))> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) =>
            execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, transaction, defaultBulkCopyTimeout, sqlParms);
        /// <summary>
        /// Create command with series of params and execute. Fill collection of tuples with query results 
        /// </summary>
        /// <typeparam name="T1">Type of first tuple element</typeparam>
        /// <typeparam name="T2">Type of second tuple element</typeparam>
        /// <typeparam name="T3">Type of third tuple element</typeparam>
        /// <typeparam name="T4">Type of forth tuple element</typeparam>
        /// <typeparam name="T5">Type of fifth tuple element</typeparam>
        /// <typeparam name="T6">Type of sixth tuple element</typeparam>
        /// <typeparam name="T7">Type of seventh tuple element</typeparam>
        /// <typeparam name="T8">Type of eighth tuple element</typeparam>
        /// <typeparam name="T9">Type of nineth tuple element</typeparam>
        /// <typeparam name="TA">Type of tenth tuple element</typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure">Query text</param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms">Array of objects of type SqlParameter</param>
        /// <returns>Returns a list of filled tuples</returns>
        public static List<(T1, T2, T3, T4, T5, T6, T7, (T8, T9, TA))> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) =>
            execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, null, commandTimeout, sqlParms);
        /// <summary>
        /// Create command with series of params and execute. Fill collection of tuples with query results 
        /// </summary>
        /// <typeparam name="T1">Type of first tuple element</typeparam>
        /// <typeparam name="T2">Type of second tuple element</typeparam>
        /// <typeparam name="T3">Type of third tuple element</typeparam>
        /// <typeparam name="T4">Type of forth tuple element</typeparam>
        /// <typeparam name="T5">Type of fifth tuple element</typeparam>
        /// <typeparam name="T6">Type of sixth tuple element</typeparam>
        /// <typeparam name="T7">Type of seventh tuple element</typeparam>
        /// <typeparam name="T8">Type of eighth tuple element</typeparam>
        /// <typeparam name="T9">Type of nineth tuple element</typeparam>
        /// <typeparam name="TA">Type of tenth tuple element</typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure">Query text</param>
        /// <param name="transaction"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms">Array of objects of type SqlParameter</param>
        /// <returns>Returns a list of filled tuples</returns>
        public static List<(T1, T2, T3, T4, T5, T6, T7, (T8, T9, TA))> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) =>
            execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, transaction, commandTimeout, sqlParms);
        /// <summary>
        /// Create command with series of params and execute. Fill collection of tuples with query results 
        /// </summary>
        /// <typeparam name="T1">Type of first tuple element</typeparam>
        /// <typeparam name="T2">Type of second tuple element</typeparam>
        /// <typeparam name="T3">Type of third tuple element</typeparam>
        /// <typeparam name="T4">Type of forth tuple element</typeparam>
        /// <typeparam name="T5">Type of fifth tuple element</typeparam>
        /// <typeparam name="T6">Type of sixth tuple element</typeparam>
        /// <typeparam name="T7">Type of seventh tuple element</typeparam>
        /// <typeparam name="T8">Type of eighth tuple element</typeparam>
        /// <typeparam name="T9">Type of nineth tuple element</typeparam>
        /// <typeparam name="TA">Type of tenth tuple element</typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure">Query text</param>
        /// <param name="sqlParms">Array of objects of type SqlParameter</param>
        /// <returns>Returns a list of filled tuples</returns>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, (T8, T9, TA))>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) =>
            execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, null, defaultBulkCopyTimeout, default, sqlParms);
        /// <summary>
        /// Create command with series of params and execute. Fill collection of tuples with query results 
        /// </summary>
        /// <typeparam name="T1">Type of first tuple element</typeparam>
        /// <typeparam name="T2">Type of second tuple element</typeparam>
        /// <typeparam name="T3">Type of third tuple element</typeparam>
        /// <typeparam name="T4">Type of forth tuple element</typeparam>
        /// <typeparam name="T5">Type of fifth tuple element</typeparam>
        /// <typeparam name="T6">Type of sixth tuple element</typeparam>
        /// <typeparam name="T7">Type of seventh tuple element</typeparam>
        /// <typeparam name="T8">Type of eighth tuple element</typeparam>
        /// <typeparam name="T9">Type of nineth tuple element</typeparam>
        /// <typeparam name="TA">Type of tenth tuple element</typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure">Query text</param>
        /// <param name="cancellationToken"></param>
        /// <param name="sqlParms">Array of objects of type SqlParameter</param>
        /// <returns>Returns a list of filled tuples</returns>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, (T8, T9, TA))>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
            execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        /// <summary>
        /// Create command with series of params and execute. Fill collection of tuples with query results 
        /// </summary>
        /// <typeparam name="T1">Type of first tuple element</typeparam>
        /// <typeparam name="T2">Type of second tuple element</typeparam>
        /// <typeparam name="T3">Type of third tuple element</typeparam>
        /// <typeparam name="T4">Type of forth tuple element</typeparam>
        /// <typeparam name="T5">Type of fifth tuple element</typeparam>
        /// <typeparam name="T6">Type of sixth tuple element</typeparam>
        /// <typeparam name="T7">Type of seventh tuple element</typeparam>
        /// <typeparam name="T8">Type of eighth tuple element</typeparam>
        /// <typeparam name="T9">Type of nineth tuple element</typeparam>
        /// <typeparam name="TA">Type of tenth tuple element</typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure">Query text</param>
        /// <param name="transaction"></param>
        /// <param name="sqlParms">Array of objects of type SqlParameter</param>
        /// <returns>Returns a list of filled tuples</returns>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, (T8, T9, TA))>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) =>
            execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, transaction, defaultBulkCopyTimeout, default, sqlParms);
        /// <summary>
        /// Create command with series of params and execute. Fill collection of tuples with query results 
        /// </summary>
        /// <typeparam name="T1">Type of first tuple element</typeparam>
        /// <typeparam name="T2">Type of second tuple element</typeparam>
        /// <typeparam name="T3">Type of third tuple element</typeparam>
        /// <typeparam name="T4">Type of forth tuple element</typeparam>
        /// <typeparam name="T5">Type of fifth tuple element</typeparam>
        /// <typeparam name="T6">Type of sixth tuple element</typeparam>
        /// <typeparam name="T7">Type of seventh tuple element</typeparam>
        /// <typeparam name="T8">Type of eighth tuple element</typeparam>
        /// <typeparam name="T9">Type of nineth tuple element</typeparam>
        /// <typeparam name="TA">Type of tenth tuple element</typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure">Query text</param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms">Array of objects of type SqlParameter</param>
        /// <returns>Returns a list of filled tuples</returns>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, (T8, T9, TA))>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) =>
            execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, null, commandTimeout, default, sqlParms);
        /// <summary>
        /// Create command with series of params and execute. Fill collection of tuples with query results 
        /// </summary>
        /// <typeparam name="T1">Type of first tuple element</typeparam>
        /// <typeparam name="T2">Type of second tuple element</typeparam>
        /// <typeparam name="T3">Type of third tuple element</typeparam>
        /// <typeparam name="T4">Type of forth tuple element</typeparam>
        /// <typeparam name="T5">Type of fifth tuple element</typeparam>
        /// <typeparam name="T6">Type of sixth tuple element</typeparam>
        /// <typeparam name="T7">Type of seventh tuple element</typeparam>
        /// <typeparam name="T8">Type of eighth tuple element</typeparam>
        /// <typeparam name="T9">Type of nineth tuple element</typeparam>
        /// <typeparam name="TA">Type of tenth tuple element</typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure">Query text</param>
        /// <param name="transaction"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms">Array of objects of type SqlParameter</param>
        /// <returns>Returns a list of filled tuples</returns>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, (T8, T9, TA))>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) =>
            execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, transaction, commandTimeout, default, sqlParms);
        /// <summary>
        /// Create command with series of params and execute. Fill collection of tuples with query results 
        /// </summary>
        /// <typeparam name="T1">Type of first tuple element</typeparam>
        /// <typeparam name="T2">Type of second tuple element</typeparam>
        /// <typeparam name="T3">Type of third tuple element</typeparam>
        /// <typeparam name="T4">Type of forth tuple element</typeparam>
        /// <typeparam name="T5">Type of fifth tuple element</typeparam>
        /// <typeparam name="T6">Type of sixth tuple element</typeparam>
        /// <typeparam name="T7">Type of seventh tuple element</typeparam>
        /// <typeparam name="T8">Type of eighth tuple element</typeparam>
        /// <typeparam name="T9">Type of nineth tuple element</typeparam>
        /// <typeparam name="TA">Type of tenth tuple element</typeparam>
        /// <param name="conn"></param>
        /// <param name="procedure">Query text</param>
        /// <param name="transaction"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="cancellationToken"></param>
        /// <param name="sqlParms">Array of objects of type SqlParameter</param>
        /// <returns>Returns a list of filled tuples</returns>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, (T8, T9, TA))>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
            execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// This is the shared body for the two-column synchronous overloads. The command is built
        /// as a stored-procedure call and is disposed when the read returns. The list is fully
        /// materialised before disposal, so it stays usable afterwards.
        /// </summary>
        private static List<(T1, T2)> execSpVTupleList<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = conn.CreateSpCommand(procedure, commandTimeout, sqlParms))
                return cmd.ExecSpVTupleList<T1, T2>();
        }
        /// <summary>
        /// The await sits inside the using block. Because of that, the command stays alive until
        /// the asynchronous read has finished, and only then is it disposed. Returning the task
        /// directly without awaiting would dispose the command while the read was still running.
        /// </summary>
        private static async Task<List<(T1, T2)>> execSpVTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = conn.CreateSpCommand(procedure, commandTimeout, sqlParms))
                return await cmd.ExecSpVTupleListAsync<T1, T2>(cancellationToken);
        }

        /// <summary>
        /// The three-column variant follows the same pattern as the two-column one: build the
        /// command, read every row, then dispose.
        /// </summary>
        private static List<(T1, T2, T3)> execSpVTupleList<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = conn.CreateSpCommand(procedure, commandTimeout, sqlParms))
                return cmd.ExecSpVTupleList<T1, T2, T3>();
        }
        /// <summary>
        /// The three-column async variant awaits inside the using block so the command outlives the
        /// read.
        /// </summary>
        private static async Task<List<(T1, T2, T3)>> execSpVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = conn.CreateSpCommand(procedure, commandTimeout, sqlParms))
                return await cmd.ExecSpVTupleListAsync<T1, T2, T3>(cancellationToken);
        }

        /// <summary>
        /// The four-column variant builds, reads and disposes the command within one call.
        /// </summary>
        private static List<(T1, T2, T3, T4)> execSpVTupleList<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = conn.CreateSpCommand(procedure, commandTimeout, sqlParms))
                return cmd.ExecSpVTupleList<T1, T2, T3, T4>();
        }
        /// <summary>
        /// The four-column async variant awaits before disposal, for the same reason as the
        /// two-column version.
        /// </summary>
        private static async Task<List<(T1, T2, T3, T4)>> execSpVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = conn.CreateSpCommand(procedure, commandTimeout, sqlParms))
                return await cmd.ExecSpVTupleListAsync<T1, T2, T3, T4>(cancellationToken);
        }

        /// <summary>
        /// The five-column variant builds, reads and disposes the command within one call.
        /// </summary>
        private static List<(T1, T2, T3, T4, T5)> execSpVTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = conn.CreateSpCommand(procedure, commandTimeout, sqlParms))
                return cmd.ExecSpVTupleList<T1, T2, T3, T4, T5>();
        }
        /// <summary>
        /// The five-column async variant awaits before disposal.
        /// </summary>
        private static async Task<List<(T1, T2, T3, T4, T5)>> execSpVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = conn.CreateSpCommand(procedure, commandTimeout, sqlParms))
                return await cmd.ExecSpVTupleListAsync<T1, T2, T3, T4, T5>(cancellationToken);
        }

        /// <summary>
        /// The six-column variant builds, reads and disposes the command within one call.
        /// </summary>
        private static List<(T1, T2, T3, T4, T5, T6)> execSpVTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = conn.CreateSpCommand(procedure, commandTimeout, sqlParms))
                return cmd.ExecSpVTupleList<T1, T2, T3, T4, T5, T6>();
        }
        /// <summary>
        /// The six-column async variant awaits before disposal.
        /// </summary>
        private static async Task<List<(T1, T2, T3, T4, T5, T6)>> execSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = conn.CreateSpCommand(procedure, commandTimeout, sqlParms))
                return await cmd.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
        }

        /// <summary>
        /// Seven columns is the largest flat tuple shape. From eight columns on, the extra values
        /// go into a nested tuple.
        /// </summary>
        private static List<(T1, T2, T3, T4, T5, T6, T7)> execSpVTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = conn.CreateSpCommand(procedure, commandTimeout, sqlParms))
                return cmd.ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7>();
        }
        /// <summary>
        /// The seven-column async variant awaits before disposal.
        /// </summary>
        private static async Task<List<(T1, T2, T3, T4, T5, T6, T7)>> execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = conn.CreateSpCommand(procedure, commandTimeout, sqlParms))
                return await cmd.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
        }

        /// <summary>
        /// The eighth value sits in the tuple's Rest slot. Callers still read it as Item8.
        /// </summary>
        private static List<(T1, T2, T3, T4, T5, T6, T7, T8)> execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = conn.CreateSpCommand(procedure, commandTimeout, sqlParms))
                return cmd.ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>();
        }
        /// <summary>
        /// The eight-column async variant awaits before disposal.
        /// </summary>
        private static async Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = conn.CreateSpCommand(procedure, commandTimeout, sqlParms))
                return await cmd.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
        }

        /// <summary>
        /// With nine columns the shape is (T1..T7, (T8, T9)). The result's last element is itself a
        /// tuple, so callers reach the eighth column as Item8.Item1 and the ninth as Item8.Item2.
        /// </summary>
        private static List<(T1, T2, T3, T4, T5, T6, T7, (T8, T9))> execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = conn.CreateSpCommand(procedure, commandTimeout, sqlParms))
                return cmd.ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>();
        }
        /// <summary>
        /// The nine-column async variant keeps the same nested shape as the synchronous one.
        /// </summary>
        private static async Task<List<(T1, T2, T3, T4, T5, T6, T7, (T8, T9))>> execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = conn.CreateSpCommand(procedure, commandTimeout, sqlParms))
                return await cmd.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(cancellationToken);
        }

        /// <summary>
        /// With ten columns the shape is (T1..T7, (T8, T9, TA)). The last three columns are grouped
        /// into the nested tuple in column order.
        /// </summary>
        private static List<(T1, T2, T3, T4, T5, T6, T7, (T8, T9, TA))> execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = conn.CreateSpCommand(procedure, commandTimeout, sqlParms))
                return cmd.ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>();
        }
        /// <summary>
        /// The ten-column async variant keeps the nested three-element tail and awaits before the
        /// command is disposed.
        /// </summary>
        private static async Task<List<(T1, T2, T3, T4, T5, T6, T7, (T8, T9, TA))>> execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = conn.CreateSpCommand(procedure, commandTimeout, sqlParms))
                return await cmd.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(cancellationToken);
        }

        /// <summary>
        /// This overload maps each row onto a new T. T needs a public parameterless constructor, as
        /// the new() constraint requires, and it must be a class. When no timeout is passed,
        /// defaultBulkCopyTimeout is the one applied.
        /// </summary>
        public static List<T> ExecSpObjectList<T>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) where T : class, new() => execSpObjectList<T>(conn, queryText, defaultBulkCopyTimeout, sqlParms);
        /// <summary>
        /// The caller supplies the command timeout in seconds, as SqlCommand.CommandTimeout
        /// expects.
        /// </summary>
        public static List<T> ExecSpObjectList<T>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) where T : class, new() => execSpObjectList<T>(conn, queryText, commandTimeout, sqlParms);
        /// <summary>
        /// This async overload uses the default timeout and a CancellationToken that can never be
        /// cancelled.
        /// </summary>
        public static Task<List<T>> ExecSpObjectListAsync<T>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) where T : class, new() => execSpObjectListAsync<T>(conn, queryText, defaultBulkCopyTimeout, default, sqlParms);
        /// <summary>
        /// This async overload takes an explicit timeout and cannot be cancelled.
        /// </summary>
        public static Task<List<T>> ExecSpObjectListAsync<T>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) where T : class, new() => execSpObjectListAsync<T>(conn, queryText, commandTimeout, default, sqlParms);
        /// <summary>
        /// This async overload uses the default timeout. The read can be cancelled through the
        /// token.
        /// </summary>
        public static Task<List<T>> ExecSpObjectListAsync<T>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms) where T : class, new() => execSpObjectListAsync<T>(conn, queryText, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        /// <summary>
        /// This async overload takes both an explicit timeout and a token, and every other
        /// ExecSpObjectListAsync overload funnels into it.
        /// </summary>
        public static Task<List<T>> ExecSpObjectListAsync<T>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) where T : class, new() => execSpObjectListAsync<T>(conn, queryText, commandTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// This is the shared body for the synchronous object-list overloads. The whole list is
        /// read before the command is disposed.
        /// </summary>
        private static List<T> execSpObjectList<T>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) where T : class, new()
        {
            using (SqlCommand cmd = conn.CreateSpCommand(queryText, commandTimeout, sqlParms))
                return cmd.ExecSpObjectList<T>();
        }
        /// <summary>
        /// The await sits inside using, so the command stays alive until every row has been mapped.
        /// </summary>
        private static async Task<List<T>> execSpObjectListAsync<T>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) where T : class, new()
        {
            using (SqlCommand cmd = conn.CreateSpCommand(queryText, commandTimeout, sqlParms))
                return await cmd.ExecSpObjectListAsync<T>(cancellationToken);
        }

        /// <summary>
        /// The text is run as given, not as a stored procedure. Parameters go through as
        /// SqlParameter objects.
        /// </summary>
        public static IEnumerable<dynamic> ExecuteDynamic(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = conn.CreateCommand(queryText, sqlParms))
                return cmd.ExecuteDynamic();
        }
        /// <summary>
        /// This is the same as ExecuteDynamic, except the command is built as a stored-procedure
        /// call by name.
        /// </summary>
        public static IEnumerable<dynamic> ExecuteSpDynamic(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = conn.CreateSpCommand(procedure, sqlParms))
                return cmd.ExecuteDynamic();
        }
        /// <summary>
        /// Here the parameter values arrive as a plain object array instead of SqlParameter
        /// instances. Because the array is not declared params, the caller must pass an explicit
        /// array, and this keeps the overload apart from the SqlParameter one.
        /// </summary>
        public static IEnumerable<dynamic> ExecuteDynamic(this SqlConnection conn, string queryText, object[] parms)
        {
            using (SqlCommand cmd = conn.CreateCommand(queryText, parms))
                return cmd.ExecuteDynamic();
        }

        /// <summary>
        /// Returns the current transaction (if the received connection is open).
        /// </summary>
        /// <param name="conn">Connection in context</param>
        /// <returns>Transaction were given</returns>
        public static SqlTransaction GetTransaction(this SqlConnection conn)
        {
            // A closed or broken connection cannot hold a live transaction, so null is returned
            // before any reflection runs. This also covers a connection that was opened and then
            // closed while its transaction was still pending.
            if (conn.State != ConnectionState.Open)
                return null;

            // SqlConnection does not publicly expose its active transaction, so this reaches the
            // non-public InnerConnection property by reflection. The PropertyInfo is looked up
            // once and cached in a static field, so later calls skip the lookup.
            if (piInnerConnection == null)
                piInnerConnection = conn.GetType().GetProperty("InnerConnection", BindingFlags.NonPublic | BindingFlags.Instance);

            // The cached PropertyInfo is applied to any SqlConnection passed in. This works
            // because every instance has the same runtime type.
            object innerConn = piInnerConnection.GetValue(conn, null);
            // The inner connection can be missing, for example while the pool is swapping it. In
            // that case no transaction can be reported, so null is returned rather than continuing
            // into the next lookup.
            if (innerConn == null)
                return null;

            // This lookup uses the runtime type of the inner connection seen on the first call.
            // Whatever that type is, its PropertyInfo is cached and reused for every later call.
            if (piCurrentTransaction == null)
                piCurrentTransaction = innerConn.GetType().GetProperty("CurrentTransaction", BindingFlags.NonPublic | BindingFlags.Instance);

            // CurrentTransaction is null when no BeginTransaction is active on the connection.
            // That is the normal case for autocommit work, and the method returns null for it.
            object currentTransaction = piCurrentTransaction.GetValue(innerConn, null);
            if (currentTransaction == null)
                return null;

            // The internal transaction object is not the public SqlTransaction. Its non-public
            // Parent property holds the SqlTransaction that the caller started, and that is the
            // object needed here.
            if (piParent == null)
                piParent = currentTransaction.GetType().GetProperty("Parent", BindingFlags.NonPublic | BindingFlags.Instance);

            // The cast assumes Parent yields a SqlTransaction or null. A null Parent passes
            // through the cast and comes back as null.
            return (SqlTransaction)piParent.GetValue(currentTransaction, null);
        }

        /// <summary>
        /// Processes massive data insert from a reader into a destination table
        /// </summary>
        public static int BulkCopy(this SqlConnection conn, IDataReader reader, string destinationTableName, System.TimeSpan bulkCopyTimeout, SqlTransaction transaction = null, List<SqlBulkCopyColumnMapping> colMapping = null, SqlBulkCopyOptions options = SqlBulkCopyOptions.CheckConstraints | SqlBulkCopyOptions.FireTriggers) =>
            conn.BulkCopy(reader, destinationTableName, (int)bulkCopyTimeout.TotalSeconds, transaction, colMapping, options);
        /// <summary>
        /// Processes massive data insert from a reader into a destination table
        /// </summary>
        public static int BulkCopy(this SqlConnection conn, IDataReader reader, string destinationTableName, SqlTransaction transaction, List<SqlBulkCopyColumnMapping> colMapping, SqlBulkCopyOptions options = SqlBulkCopyOptions.CheckConstraints | SqlBulkCopyOptions.FireTriggers) =>
            conn.BulkCopy(reader, destinationTableName, defaultBulkCopyTimeout, transaction, colMapping, options);
        /// <summary>
        /// Processes massive data insert from a reader into a destination table
        /// </summary>
        public static int BulkCopy(this SqlConnection conn, IDataReader reader, string destinationTableName, SqlTransaction transaction, SqlBulkCopyOptions options = SqlBulkCopyOptions.CheckConstraints | SqlBulkCopyOptions.FireTriggers) =>
            conn.BulkCopy(reader, destinationTableName, defaultBulkCopyTimeout, transaction, null, options);
    }
}
