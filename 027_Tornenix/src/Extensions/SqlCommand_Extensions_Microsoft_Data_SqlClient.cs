/*
 * Adds extension methods on SqlCommand that log the command, open its connection when needed,
 * execute it, and return the result as an int, an object, a string, tuples, value tuples, lists or
 * dynamic rows. Command execution in this class goes through one of four private helpers. The
 * non-reader pair opens a closed connection and closes it again in a finally block. The reader
 * pair passes CommandBehavior.CloseConnection, so the connection closes when the returned reader
 * is disposed. Typed results come from ExecReader plus reader extensions such as ReadScalar,
 * ReadTuple and ReadVTupleList, and each typed method disposes its reader before returning. A
 * connection the caller had already opened is never closed by these helpers, and the logger they
 * write to is one static value shared by every call.
 */
using Tornenix.DependencyInjection;
using Tornenix.Extensions.DbCommandLoggers;
using System;
using System.Text;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;


namespace Tornenix.Extensions
{
    /// <summary>
    /// Static extension class whose only mutable state is the logger field below, so every
    /// SqlCommand in the process shares a single logger.
    /// </summary>
    public static class SqlCommand_Extensions_Microsoft_Data_SqlClient
    {
        /// <summary>
        /// Resolved once, when the class is first initialised. If it is null, every helper skips
        /// logging because Write is called through ?., so a missing registration only turns logging
        /// off.
        /// </summary>
        private static IDbCommandLogger dbCommandLogger = ServiceLocator.GetService<IDbCommandLogger>();
        /// <summary>
        /// The helpers read this property on every call, so a logger swapped in through
        /// ExchangeDbCommandLogger takes effect from the next command on.
        /// </summary>
        public static IDbCommandLogger DbCommandLogger => dbCommandLogger;
        /// <summary>
        /// Installs a new logger and hands back the one it replaced. A caller can install a
        /// temporary logger and later restore the previous one by passing the returned value back
        /// in. Passing null turns logging off. The field is process-wide, so commands on every
        /// thread see the swap.
        /// </summary>
        internal static IDbCommandLogger ExchangeDbCommandLogger(IDbCommandLogger dbCommandLogger)
        {
            var result = SqlCommand_Extensions_Microsoft_Data_SqlClient.dbCommandLogger;
            SqlCommand_Extensions_Microsoft_Data_SqlClient.dbCommandLogger = dbCommandLogger;
            return result;
        }

        /// <summary>
        /// Runs a non-reader action on an open connection. If the caller already opened the
        /// connection, it is used as is and left open, so a transaction or session settings on it
        /// stay intact. Otherwise this method owns the open and closes it in finally, so the
        /// connection is back to closed whether the action returns or throws.
        /// </summary>
        private static T openConnectionIfClosedSync<T>(this SqlCommand cmd, Func<T> action)
        {
            // Logging happens before any connection work, so a command is logged even when opening
            // the connection or running the command then fails.
            DbCommandLogger?.Write(cmd);
            // Only the exact Open state takes this branch; every other state, Closed included,
            // goes on to the Open call below.
            if (cmd.Connection.State == ConnectionState.Open)
                return action.Invoke();
            cmd.Connection.Open();
            try
            {
                // The action's value is fully produced before finally runs, so the int from
                // ExecuteNonQuery or the object from ExecuteScalar no longer needs the connection
                // when it is closed.
                return action.Invoke();
            }
            finally
            {
                cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Async twin of openConnectionIfClosedSync with the same ownership rule. The token here
        /// only governs OpenAsync; the action gets cancellation through whatever token its lambda
        /// captured, as the public callers' lambdas do.
        /// </summary>
        private static async Task<T> openConnectionIfClosedAsync<T>(this SqlCommand cmd, Func<Task<T>> action
            , CancellationToken cancellationToken = default)
        {
            DbCommandLogger?.Write(cmd);
            if (cmd.Connection.State == ConnectionState.Open)
                return await action.Invoke();
            // If OpenAsync fails or is cancelled, the exception leaves before the try block, so
            // there is nothing to close and the connection stays closed.
            await cmd.Connection.OpenAsync(cancellationToken);
            try
            {
                return await action.Invoke();
            }
            finally
            {
                // Closing is synchronous even on this async path, and it happens only after the
                // awaited action has completed or faulted.
                cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Reader counterpart of openConnectionIfClosedSync. A reader needs its connection open for
        /// as long as rows are read, so this method cannot close in finally. Instead it hands the
        /// action a behavior. Default is used when the caller opened the connection, so it stays
        /// open after the reader is done. CloseConnection is used when this method opened it, so
        /// disposing the returned reader also closes the connection.
        /// </summary>
        private static T openConn4DrIfClosedSync<T>(this SqlCommand cmd, Func<CommandBehavior, T> action)
        {
            DbCommandLogger?.Write(cmd);
            if (cmd.Connection.State == ConnectionState.Open)
                return action.Invoke(CommandBehavior.Default);
            cmd.Connection.Open();
            // If ExecuteReader throws here, no reader exists to close the connection, so it is
            // closed here.
            try
            {
                // On success the connection stays open, and responsibility for closing it passes
                // to the returned reader through CloseConnection.
                return action.Invoke(CommandBehavior.CloseConnection);
            }
            catch
            {
                cmd.Connection.Close();
                throw;
            }
        }

        /// <summary>
        /// Async twin of openConn4DrIfClosedSync, with the same choice of behavior and the same
        /// close-on-throw rule.
        /// </summary>
        private static async Task<T> openConn4DrIfClosedAsync<T>(this SqlCommand cmd, Func<CommandBehavior, Task<T>> action
            , CancellationToken cancellationToken = default)
        {
            DbCommandLogger?.Write(cmd);
            if (cmd.Connection.State == ConnectionState.Open)
                return await action.Invoke(CommandBehavior.Default);
            await cmd.Connection.OpenAsync(cancellationToken);
            try
            {
                return await action.Invoke(CommandBehavior.CloseConnection);
            }
            catch
            {
                // Because the action is awaited inside the try block, a faulted or cancelled
                // ExecuteReaderAsync also lands in this catch and closes the connection before
                // rethrowing.
                cmd.Connection.Close();
                throw;
            }
        }

        /// <summary>
        /// Returns the count from ExecuteNonQuery. ADO.NET reports -1 when the batch yields no
        /// INSERT, UPDATE or DELETE row count, for example under SET NOCOUNT ON.
        /// </summary>
        public static int ExecNonQuery(this SqlCommand cmd)
        {
            return cmd.openConnectionIfClosedSync(() => cmd.ExecuteNonQuery());
        }
        /// <summary>
        /// The token is used twice: by the helper for OpenAsync, and through the lambda for
        /// ExecuteNonQueryAsync itself.
        /// </summary>
        public static async Task<int> ExecNonQueryAsync(this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            return await cmd.openConnectionIfClosedAsync(async () => await cmd.ExecuteNonQueryAsync(cancellationToken)
                , cancellationToken: cancellationToken);
        }

        /// <summary>
        /// Returns an open reader, and the caller must dispose it. The caller's flags are ORed with
        /// the one the helper picks. For example, SingleResult (1) | SingleRow (8) on a closed
        /// connection becomes CloseConnection (32) | 9 = 41, so disposing the reader also closes
        /// the connection. On an already open connection the value stays 9, and the connection
        /// stays open.
        /// </summary>
        public static SqlDataReader ExecReader(this SqlCommand cmd
            , CommandBehavior behavior = CommandBehavior.Default)
        {
            return cmd.openConn4DrIfClosedSync(b=> cmd.ExecuteReader(b | behavior));
        }
        /// <summary>
        /// Same contract as ExecReader. The reader this resolves to must be disposed by the caller
        /// to release a connection that was opened for it.
        /// </summary>
        public static async Task<SqlDataReader> ExecReaderAsync(this SqlCommand cmd
            , CommandBehavior behavior = CommandBehavior.Default
            , CancellationToken cancellationToken = default)
        {
            return await cmd.openConn4DrIfClosedAsync(b => cmd.ExecuteReaderAsync(b | behavior, cancellationToken)
                , cancellationToken: cancellationToken);
        }

        /// <summary>
        /// Turns any query into a yes/no test. The command text is wrapped in an EXISTS check that
        /// the server evaluates and returns as a single bit, which ExecScalar&lt;bool&gt; then
        /// reads. The rewritten text stays in the command's CommandText after the call returns.
        /// </summary>
        public static bool ExecExists(this SqlCommand cmd)
        {
            cmd.wrapWithExists();
            return cmd.ExecScalar<bool>();
        }
        /// <summary>
        /// Async form: the same rewrite, then ExecScalarAsync&lt;bool&gt; with the caller's token.
        /// </summary>
        public static async Task<bool> ExecExistsAsync(this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            cmd.wrapWithExists();
            return await cmd.ExecScalarAsync<bool>(cancellationToken: cancellationToken);
        }
        private static void wrapWithExists(this SqlCommand cmd)
        {
            cmd.CommandText = @"Select Convert(Bit, Case When Exists(" + cmd.CommandText + ") Then 1 Else 0 End)";
        }

        /// <summary>
        /// Untyped scalar from ADO.NET ExecuteScalar: the first column of the first row. It returns
        /// null when there is no row and DBNull.Value when that cell is SQL NULL. Unlike
        /// ExecScalar&lt;T&gt;, it uses the non-reader helper, so a connection it opened is already
        /// closed when the value is returned.
        /// </summary>
        public static object ExecScalar(this SqlCommand cmd)
        {
            return cmd.openConnectionIfClosedSync(() => cmd.ExecuteScalar());
        }
        public static async Task<object> ExecScalarAsync(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            return await cmd.openConnectionIfClosedAsync(async () => await cmd.ExecuteScalarAsync(cancellationToken)
                , cancellationToken: cancellationToken);
        }

        /// <summary>
        /// Joins column 0 of every row of the first result set into one StringBuilder, with no
        /// separators. Rows "ab" and "cd" give "abcd", and an empty result set gives an empty
        /// builder. Any other columns are ignored.
        /// </summary>
        public static StringBuilder ExecStringBuilder(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                var sb = new StringBuilder();
                while (dr.Read())
                {
                    // GetSqlString expects column 0 to hold character data, and SqlString.Value
                    // throws SqlNullValueException when that cell is NULL.
                    sb.Append(dr.GetSqlString(0).Value);
                }
                // Returning inside using disposes the reader, which also closes the connection
                // when ExecReader opened it for this call.
                return sb;
            }
        }
        /// <summary>
        /// Async form: each row is fetched with ReadAsync, while GetSqlString reads the already
        /// fetched row synchronously.
        /// </summary>
        public static async Task<StringBuilder> ExecStringBuilderAsync(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            // SingleResult tells the provider that only the first result set is wanted; further
            // result sets from the command are not returned through this reader.
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                var sb = new StringBuilder();
                // Passing the token to ReadAsync lets cancellation stop the loop between rows. The
                // partly filled builder is then lost with the propagating exception.
                while (await dr.ReadAsync(cancellationToken))
                {
                    sb.Append(dr.GetSqlString(0).Value);
                }
                return sb;
            }
        }

        /// <summary>
        /// Typed scalar read through a reader instead of ExecuteScalar. SingleResult | SingleRow
        /// tells the provider that only the first row of the first result set is wanted. Converting
        /// that row to T, including the case of no row or a NULL cell, is left to ReadScalar.
        /// </summary>
        public static T ExecScalar<T>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadScalar<T>();
            }
        }
        public static async Task<T> ExecScalarAsync<T>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            // The reader is awaited first and only then placed in using. If ExecReaderAsync
            // throws, there is no reader to dispose, and the helper has already closed any
            // connection it opened.
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadScalarAsync<T>();
            }
        }

        /// <summary>
        /// Reads the first row as a Tuple&lt;T1, T2&gt;; how columns map to items is decided by
        /// ReadTuple. The overloads below repeat this for three to eight type arguments, each
        /// opening the reader with SingleResult | SingleRow and disposing it before returning.
        /// </summary>
        public static Tuple<T1, T2> ExecTuple<T1, T2>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadTuple<T1, T2>();
            }
        }
        
        /// <summary>
        /// The token goes to ReadTupleAsync as well as to ExecReaderAsync, so both running the
        /// command and reading the row can be cancelled.
        /// </summary>
        public static async Task<Tuple<T1, T2>> ExecTupleAsync<T1, T2>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadTupleAsync<T1, T2>(cancellationToken);
            }
        }

        public static Tuple<T1, T2, T3> ExecTuple<T1, T2, T3>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadTuple<T1, T2, T3>();
            }
        }
        public static async Task<Tuple<T1, T2, T3>> ExecTupleAsync<T1, T2, T3>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadTupleAsync<T1, T2, T3>(cancellationToken);
            }
        }

        public static Tuple<T1, T2, T3, T4> ExecTuple<T1, T2, T3, T4>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadTuple<T1, T2, T3, T4>();
            }
        }
        public static async Task<Tuple<T1, T2, T3, T4>> ExecTupleAsync<T1, T2, T3, T4>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadTupleAsync<T1, T2, T3, T4>(cancellationToken);
            }
        }

        /// <summary>
        /// Five columns from one row. Like the other sizes, the result is a reference-type Tuple
        /// whose items are read-only after construction.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5> ExecTuple<T1, T2, T3, T4, T5>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadTuple<T1, T2, T3, T4, T5>();
            }
        }
        public static async Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleAsync<T1, T2, T3, T4, T5>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadTupleAsync<T1, T2, T3, T4, T5>(cancellationToken);
            }
        }

        public static Tuple<T1, T2, T3, T4, T5, T6> ExecTuple<T1, T2, T3, T4, T5, T6>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadTuple<T1, T2, T3, T4, T5, T6>();
            }
        }
        public static async Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadTupleAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
            }
        }

        public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadTuple<T1, T2, T3, T4, T5, T6, T7>();
            }
        }
        public static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(
            this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
            }
        }

        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadTuple<T1, T2, T3, T4, T5, T6, T7, T8>();
            }
        }
        public static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
            this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
            }
        }

        /// <summary>
        /// Value-tuple version of ExecTuple, with the same reader flags and lifetime. The result is
        /// a struct, so no tuple object is allocated on the heap for the row.
        /// </summary>
        public static ValueTuple<T1, T2> ExecVTuple<T1, T2>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadVTuple<T1, T2>();
            }
        }
        public static async Task<ValueTuple<T1, T2>> ExecVTupleAsync<T1, T2>(
            this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleAsync<T1, T2>(cancellationToken);
            }
        }

        /// <summary>
        /// Three-item form. A ValueTuple's fields can be reassigned by the caller, unlike the items
        /// of the Tuple returned by ExecTuple.
        /// </summary>
        public static ValueTuple<T1, T2, T3> ExecVTuple<T1, T2, T3>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadVTuple<T1, T2, T3>();
            }
        }
        public static async Task<ValueTuple<T1, T2, T3>> ExecVTupleAsync<T1, T2, T3>(
            this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleAsync<T1, T2, T3>(cancellationToken);
            }
        }

        public static ValueTuple<T1, T2, T3, T4> ExecVTuple<T1, T2, T3, T4>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadVTuple<T1, T2, T3, T4>();
            }
        }
        public static async Task<ValueTuple<T1, T2, T3, T4>> ExecVTupleAsync<T1, T2, T3, T4>(
            this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleAsync<T1, T2, T3, T4>(cancellationToken);
            }
        }

        public static ValueTuple<T1, T2, T3, T4, T5> ExecVTuple<T1, T2, T3, T4, T5>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadVTuple<T1, T2, T3, T4, T5>();
            }
        }
        public static async Task<ValueTuple<T1, T2, T3, T4, T5>> ExecVTupleAsync<T1, T2, T3, T4, T5>(
            this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleAsync<T1, T2, T3, T4, T5>(cancellationToken);
            }
        }

        public static ValueTuple<T1, T2, T3, T4, T5, T6> ExecVTuple<T1, T2, T3, T4, T5, T6>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadVTuple<T1, T2, T3, T4, T5, T6>();
            }
        }
        public static async Task<ValueTuple<T1, T2, T3, T4, T5, T6>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(
            this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
            }
        }

        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7> ExecVTuple<T1, T2, T3, T4, T5, T6, T7>(
            this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadVTuple<T1, T2, T3, T4, T5, T6, T7>();
            }
        }
        public static async Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(
            this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
            }
        }

        /// <summary>
        /// From eight type arguments on, ValueTuple keeps the extra items in its nested Rest field.
        /// Here T8 sits in a ValueTuple&lt;T8&gt;, while C# tuple syntax still exposes it as Item8.
        /// </summary>
        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>
            ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadVTuple<T1, T2, T3, T4, T5, T6, T7, T8>();
            }
        }
        public static async Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>>
            ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
                this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
            }
        }

        /// <summary>
        /// Nine items: T8 and T9 live in the nested ValueTuple&lt;T8, T9&gt;.
        /// </summary>
        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>
            ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>();
            }
        }
        public static async Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>>
            ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(
                this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(cancellationToken);
            }
        }

        /// <summary>
        /// TA is the tenth type argument; the nested ValueTuple&lt;T8, T9, TA&gt; holds items eight
        /// to ten, which is the widest row these value-tuple readers return.
        /// </summary>
        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>>
            ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>();
            }
        }
        public static async Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>>>
            ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlCommand cmd
                , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(cancellationToken);
            }
        }

        /// <summary>
        /// Reads every row of the first result set into a List&lt;T&gt;. The SingleRow flag is not
        /// set here, because all rows are wanted; turning each row into a T is left to
        /// ReadScalarList.
        /// </summary>
        public static List<T> ExecScalarList<T>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadScalarList<T>();
            }
        }
        public static async Task<List<T>> ExecScalarListAsync<T>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadScalarListAsync<T>(cancellationToken);
            }
        }

        /// <summary>
        /// One Tuple per row of the first result set. The List is complete before the using block
        /// disposes the reader, so the caller gets data that no longer depends on the reader or the
        /// connection.
        /// </summary>
        public static List<Tuple<T1, T2>> ExecTupleList<T1, T2>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadTupleList<T1, T2>();
            }
        }
        public static async Task<List<Tuple<T1, T2>>> ExecTupleListAsync<T1, T2>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadTupleListAsync<T1, T2>(cancellationToken);
            }
        }

        public static List<Tuple<T1, T2, T3>> ExecTupleList<T1, T2, T3>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadTupleList<T1, T2, T3>();
            }
        }
        public static async Task<List<Tuple<T1, T2, T3>>> ExecTupleListAsync<T1, T2, T3>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadTupleListAsync<T1, T2, T3>(cancellationToken);
            }
        }

        public static List<Tuple<T1, T2, T3, T4>> ExecTupleList<T1, T2, T3, T4>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadTupleList<T1, T2, T3, T4>();
            }
        }
        public static async Task<List<Tuple<T1, T2, T3, T4>>> ExecTupleListAsync<T1, T2, T3, T4>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadTupleListAsync<T1, T2, T3, T4>(cancellationToken);
            }
        }

        public static List<Tuple<T1, T2, T3, T4, T5>> ExecTupleList<T1, T2, T3, T4, T5>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadTupleList<T1, T2, T3, T4, T5>();
            }
        }
        public static async Task<List<Tuple<T1, T2, T3, T4, T5>>> 
            ExecTupleListAsync<T1, T2, T3, T4, T5>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadTupleListAsync<T1, T2, T3, T4, T5>(cancellationToken);
            }
        }

        public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleList<T1, T2, T3, T4, T5, T6>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadTupleList<T1, T2, T3, T4, T5, T6>();
            }
        }
        public static async Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> 
            ExecTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadTupleListAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
            }
        }

        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> 
            ExecTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadTupleList<T1, T2, T3, T4, T5, T6, T7>();
            }
        }
        public static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>>
            ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
            }
        }

        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> 
            ExecTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadTupleList<T1, T2, T3, T4, T5, T6, T7, T8>();
            }
        }
        public static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> 
            ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
            }
        }

        /// <summary>
        /// With a single type argument there is no one-item tuple to build, so this takes the same
        /// path as ExecScalarList&lt;T1&gt;, and each row's value goes straight into the list.
        /// </summary>
        public static List<T1> ExecVTupleList<T1>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadScalarList<T1>();
            }
        }
        public static async Task<List<T1>> ExecVTupleListAsync<T1>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadScalarListAsync<T1>(cancellationToken);
            }
        }

        /// <summary>
        /// One ValueTuple per row of the first result set. The eight- to ten-argument forms below
        /// use the same nested Rest layout as ExecVTuple.
        /// </summary>
        public static List<ValueTuple<T1, T2>> ExecVTupleList<T1, T2>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadVTupleList<T1, T2>();
            }
        }
        public static async Task<List<ValueTuple<T1, T2>>> ExecVTupleListAsync<T1, T2>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleListAsync<T1, T2>(cancellationToken);
            }
        }

        public static List<ValueTuple<T1, T2, T3>> ExecVTupleList<T1, T2, T3>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadVTupleList<T1, T2, T3>();
            }
        }
        public static async Task<List<ValueTuple<T1, T2, T3>>> ExecVTupleListAsync<T1, T2, T3>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleListAsync<T1, T2, T3>(cancellationToken);
            }
        }

        public static List<ValueTuple<T1, T2, T3, T4>> ExecVTupleList<T1, T2, T3, T4>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadVTupleList<T1, T2, T3, T4>();
            }
        }
        public static async Task<List<ValueTuple<T1, T2, T3, T4>>> ExecVTupleListAsync<T1, T2, T3, T4>(
            this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleListAsync<T1, T2, T3, T4>(cancellationToken);
            }
        }

        public static List<ValueTuple<T1, T2, T3, T4, T5>> ExecVTupleList<T1, T2, T3, T4, T5>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadVTupleList<T1, T2, T3, T4, T5>();
            }
        }
        public static async Task<List<ValueTuple<T1, T2, T3, T4, T5>>> ExecVTupleListAsync<T1, T2, T3, T4, T5>(
            this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleListAsync<T1, T2, T3, T4, T5>(cancellationToken);
            }
        }

        public static List<ValueTuple<T1, T2, T3, T4, T5, T6>> ExecVTupleList<T1, T2, T3, T4, T5, T6>(
            this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadVTupleList<T1, T2, T3, T4, T5, T6>();
            }
        }
        public static async Task<List<ValueTuple<T1, T2, T3, T4, T5, T6>>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6>(
            this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleListAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
            }
        }

        public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>> 
            ExecVTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadVTupleList<T1, T2, T3, T4, T5, T6, T7>();
            }
        }
        public static async Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>>>
            ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
            }
        }

        /// <summary>
        /// Each row's items from the eighth on are reached through the nested ValueTuple&lt;T8&gt;,
        /// as in the single-row ExecVTuple of the same size.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> 
            ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>();
            }
        }
        public static async Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>>> 
            ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
            }
        }

        public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>>
            ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>();
            }
        }
        public static async Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>>> 
            ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(cancellationToken);
            }
        }

        public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>>> 
            ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>();
            }
        }
        public static async Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>>>> 
            ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(cancellationToken);
            }
        }

        /// <summary>
        /// Sp-prefixed methods take the same path as their unprefixed counterparts: ExecReader with
        /// SingleResult | SingleRow, then ReadScalar. None of them sets CommandType, so the command
        /// runs as whatever CommandType the caller set on it.
        /// </summary>
        public static T ExecSpScalar<T>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadScalar<T>();
            }
        }
        /// <summary>
        /// The token is also passed on to ReadScalarAsync, so cancellation covers the read step as
        /// well as execution.
        /// </summary>
        public static async Task<T> ExecSpScalarAsync<T>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadScalarAsync<T>(cancellationToken);
            }
        }

        /// <summary>
        /// Stored procedure tuple readers read only the first row of the first result set, leaving
        /// any later rows or result sets unread. SqlClient fills output parameters and the return
        /// value only once the reader is closed, which here happens when the using block ends, so
        /// SpReturnValue gives the procedure's value only after this method has returned.
        /// </summary>
        public static Tuple<T1, T2> ExecSpTuple<T1, T2>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadTuple<T1, T2>();
            }
        }
        public static async Task<Tuple<T1, T2>> ExecSpTupleAsync<T1, T2>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadTupleAsync<T1, T2>(cancellationToken);
            }
        }

        public static Tuple<T1, T2, T3> ExecSpTuple<T1, T2, T3>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadTuple<T1, T2, T3>();
            }
        }
        public static async Task<Tuple<T1, T2, T3>> ExecSpTupleAsync<T1, T2, T3>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadTupleAsync<T1, T2, T3>(cancellationToken);
            }
        }

        public static Tuple<T1, T2, T3, T4> ExecSpTuple<T1, T2, T3, T4>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadTuple<T1, T2, T3, T4>();
            }
        }
        public static async Task<Tuple<T1, T2, T3, T4>> ExecSpTupleAsync<T1, T2, T3, T4>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadTupleAsync<T1, T2, T3, T4>(cancellationToken);
            }
        }

        public static Tuple<T1, T2, T3, T4, T5> ExecSpTuple<T1, T2, T3, T4, T5>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadTuple<T1, T2, T3, T4, T5>();
            }
        }
        public static async Task<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleAsync<T1, T2, T3, T4, T5>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadTupleAsync<T1, T2, T3, T4, T5>(cancellationToken);
            }
        }

        public static Tuple<T1, T2, T3, T4, T5, T6> ExecSpTuple<T1, T2, T3, T4, T5, T6>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadTuple<T1, T2, T3, T4, T5, T6>();
            }
        }
        public static async Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>(
            this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadTupleAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
            }
        }

        public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadTuple<T1, T2, T3, T4, T5, T6, T7>();
            }
        }
        public static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(
            this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
            }
        }

        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadTuple<T1, T2, T3, T4, T5, T6, T7, T8>();
            }
        }
        public static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
            this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
            }
        }

        /// <summary>
        /// Value-tuple variant for stored procedures, with the same flags and reader lifetime as
        /// ExecSpTuple.
        /// </summary>
        public static ValueTuple<T1, T2> ExecSpVTuple<T1, T2>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadVTuple<T1, T2>();
            }
        }
        public static async Task<ValueTuple<T1, T2>> ExecSpVTupleAsync<T1, T2>(
            this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleAsync<T1, T2>(cancellationToken);
            }
        }

        public static ValueTuple<T1, T2, T3> ExecSpVTuple<T1, T2, T3>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadVTuple<T1, T2, T3>();
            }
        }
        public static async Task<ValueTuple<T1, T2, T3>> ExecSpVTupleAsync<T1, T2, T3>(
            this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleAsync<T1, T2, T3>(cancellationToken);
            }
        }

        public static ValueTuple<T1, T2, T3, T4> ExecSpVTuple<T1, T2, T3, T4>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadVTuple<T1, T2, T3, T4>();
            }
        }
        public static async Task<ValueTuple<T1, T2, T3, T4>> ExecSpVTupleAsync<T1, T2, T3, T4>(
            this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleAsync<T1, T2, T3, T4>(cancellationToken);
            }
        }

        public static ValueTuple<T1, T2, T3, T4, T5> ExecSpVTuple<T1, T2, T3, T4, T5>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadVTuple<T1, T2, T3, T4, T5>();
            }
        }
        public static async Task<ValueTuple<T1, T2, T3, T4, T5>> ExecSpVTupleAsync<T1, T2, T3, T4, T5>(
            this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleAsync<T1, T2, T3, T4, T5>(cancellationToken);
            }
        }

        public static ValueTuple<T1, T2, T3, T4, T5, T6> ExecSpVTuple<T1, T2, T3, T4, T5, T6>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadVTuple<T1, T2, T3, T4, T5, T6>();
            }
        }
        public static async Task<ValueTuple<T1, T2, T3, T4, T5, T6>> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6>(
            this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
            }
        }

        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7> ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7>(
            this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadVTuple<T1, T2, T3, T4, T5, T6, T7>();
            }
        }
        public static async Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(
            this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
            }
        }

        /// <summary>
        /// Items after the seventh come back in the nested ValueTuple&lt;T8&gt;, as with
        /// ExecVTuple.
        /// </summary>
        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>
            ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadVTuple<T1, T2, T3, T4, T5, T6, T7, T8>();
            }
        }
        public static async Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> 
            ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
                this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
            }
        }

        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>> ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>();
            }
        }
        public static async Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>>
            ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(
                this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(cancellationToken);
            }
        }

        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>>
            ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow))
            {
                return dr.ReadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>();
            }
        }
        public static async Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>>> 
            ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(cancellationToken);
            }
        }

        /// <summary>
        /// Reads all rows of the procedure's first result set. Because of SingleResult, later
        /// result sets are not returned.
        /// </summary>
        public static List<T> ExecSpScalarList<T>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadScalarList<T>();
            }
        }
        public static async Task<List<T>> ExecSpScalarListAsync<T>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadScalarListAsync<T>(cancellationToken);
            }
        }

        /// <summary>
        /// One Tuple per row of the procedure's first result set, built by ReadTupleList before the
        /// reader is disposed.
        /// </summary>
        public static List<Tuple<T1, T2>> ExecSpTupleList<T1, T2>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadTupleList<T1, T2>();
            }
        }
        public static async Task<List<Tuple<T1, T2>>> ExecSpTupleListAsync<T1, T2>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadTupleListAsync<T1, T2>(cancellationToken);
            }
        }

        public static List<Tuple<T1, T2, T3>> ExecSpTupleList<T1, T2, T3>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadTupleList<T1, T2, T3>();
            }
        }
        public static async Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListAsync<T1, T2, T3>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadTupleListAsync<T1, T2, T3>(cancellationToken);
            }
        }

        public static List<Tuple<T1, T2, T3, T4>> ExecSpTupleList<T1, T2, T3, T4>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadTupleList<T1, T2, T3, T4>();
            }
        }
        public static async Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListAsync<T1, T2, T3, T4>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadTupleListAsync<T1, T2, T3, T4>(cancellationToken);
            }
        }

        public static List<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleList<T1, T2, T3, T4, T5>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadTupleList<T1, T2, T3, T4, T5>();
            }
        }
        public static async Task<List<Tuple<T1, T2, T3, T4, T5>>> 
            ExecSpTupleListAsync<T1, T2, T3, T4, T5>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadTupleListAsync<T1, T2, T3, T4, T5>(cancellationToken);
            }
        }

        public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleList<T1, T2, T3, T4, T5, T6>(
            this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadTupleList<T1, T2, T3, T4, T5, T6>();
            }
        }
        public static async Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6>(
            this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadTupleListAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
            }
        }

        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7>(
            this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadTupleList<T1, T2, T3, T4, T5, T6, T7>();
            }
        }
        public static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> 
            ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
            }
        }

        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(
            this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadTupleList<T1, T2, T3, T4, T5, T6, T7, T8>();
            }
        }
        public static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> 
            ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
            }
        }

        /// <summary>
        /// One ValueTuple per row of the first result set. There is no one-argument
        /// ExecSpVTupleList in this class; ExecSpScalarList covers that case.
        /// </summary>
        public static List<ValueTuple<T1, T2>> ExecSpVTupleList<T1, T2>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadVTupleList<T1, T2>();
            }
        }
        public static async Task<List<ValueTuple<T1, T2>>> ExecSpVTupleListAsync<T1, T2>(this SqlCommand cmd
            , CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleListAsync<T1, T2>(cancellationToken);
            }
        }

        public static List<ValueTuple<T1, T2, T3>> ExecSpVTupleList<T1, T2, T3>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadVTupleList<T1, T2, T3>();
            }
        }
        public static async Task<List<ValueTuple<T1, T2, T3>>> ExecSpVTupleListAsync<T1, T2, T3>(
            this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleListAsync<T1, T2, T3>(cancellationToken);
            }
        }

        public static List<ValueTuple<T1, T2, T3, T4>> ExecSpVTupleList<T1, T2, T3, T4>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadVTupleList<T1, T2, T3, T4>();
            }
        }
        public static async Task<List<ValueTuple<T1, T2, T3, T4>>> ExecSpVTupleListAsync<T1, T2, T3, T4>(
            this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleListAsync<T1, T2, T3, T4>(cancellationToken);
            }
        }

        public static List<ValueTuple<T1, T2, T3, T4, T5>> ExecSpVTupleList<T1, T2, T3, T4, T5>(
            this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadVTupleList<T1, T2, T3, T4, T5>();
            }
        }
        public static async Task<List<ValueTuple<T1, T2, T3, T4, T5>>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5>(
            this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleListAsync<T1, T2, T3, T4, T5>(cancellationToken);
            }
        }

        public static List<ValueTuple<T1, T2, T3, T4, T5, T6>> ExecSpVTupleList<T1, T2, T3, T4, T5, T6>(
            this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadVTupleList<T1, T2, T3, T4, T5, T6>();
            }
        }
        public static async Task<List<ValueTuple<T1, T2, T3, T4, T5, T6>>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(
            this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult
                , cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleListAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
            }
        }

        public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>> 
            ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadVTupleList<T1, T2, T3, T4, T5, T6, T7>();
            }
        }
        public static async Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(
            this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
            }
        }

        public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> 
            ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>();
            }
        }
        public static async Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>>> ExecSpVTupleListAsync<T1
            , T2, T3, T4, T5, T6, T7, T8>(
                this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
            }
        }

        /// <summary>
        /// Nine-item rows: each element's T8 and T9 are reached through its nested
        /// ValueTuple&lt;T8, T9&gt;.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>> ExecSpVTupleList<T1, T2
            , T3, T4, T5, T6, T7, T8, T9>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>();
            }
        }
        public static async Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>>> 
            ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(
                this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(cancellationToken);
            }
        }

        public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>>> 
            ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>();
            }
        }
        public static async Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>>>>
            ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(
                this SqlCommand cmd, CancellationToken cancellationToken = default)
        {
            using (var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken))
            {
                return await dr.ReadVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(cancellationToken);
            }
        }

        /// <summary>
        /// Buffers every row of the first result set as a DynamicDataRecord, so callers can read
        /// columns by name through dynamic. It uses ExecReader's default behavior, so a connection
        /// that was closed before the call is closed again when the reader is disposed, and an open
        /// one stays open.
        /// </summary>
        public static IEnumerable<dynamic> ExecDynamic(this SqlCommand cmd)
        {
            using (var dr = cmd.ExecReader())
            {
                // DbDataReader enumerates its rows as IDataRecord objects by calling Read. ToList
                // forces that enumeration while the reader is still open; without it, the lazy
                // Select would run only after the using block had disposed the reader. Enumeration
                // ends with the first result set.
                return dr.Cast<IDataRecord>().Select(r => new DynamicDataRecord(r)).ToList();
            }
        }

        /// <summary>
        /// Matches one STATISTICS IO message line per table. For example, "Table 'Orders'. Scan
        /// count 1, logical reads 12, physical reads 0, read-ahead reads 0" gives Orders, 1, 12 and
        /// 0, and .* ignores everything after physical reads. The table group allows one leading #
        /// for temp tables followed by word characters only, so names with spaces, dots or brackets
        /// do not match and are skipped. Multiline makes ^ and $ apply to each line.
        /// </summary>
        private static readonly Regex parseRex
            = new Regex(@"^Table\s+'(?<table>\#?\w+)'\.\sScan\scount\s(?<scanCount>\d+),\slogical\sreads\s(?<logicalReads>\d+),\sphysical\sreads\s(?<physicalReads>\d+),.*$"
                , RegexOptions.Compiled | RegexOptions.Multiline);
        /// <summary>
        /// Runs the command once with SET STATISTICS IO on and returns the per-table I/O counters
        /// that SQL Server sends as info messages, along with the affected-row count. STATISTICS IO
        /// is a session setting, so the steps that turn it on, run the command and turn it off must
        /// all use one connection that stays open throughout.
        /// </summary>
        public static StatisticsIoData ExecStatisticsIo(this SqlCommand sqlComand)
        {
            var capturedInfo = new StringBuilder();

            // Local handler that adds each info message raised on the connection to the buffer,
            // followed by a line break.
            void onInfoMessage(object sender, SqlInfoMessageEventArgs e)
            {
                capturedInfo.AppendLine(e.Message);
            }

            // Opening up front matters for sqlComand.ExecNonQuery below. On an open connection it
            // leaves the connection open; on a closed one it would open and close it around the
            // command, and the session setting turned on just before would be lost.
            sqlComand.Connection.OpenIfClosed();
            sqlComand.Connection.ExecNonQuery("Set statistics io on");
            // The handler is attached after statistics are switched on and detached before they
            // are switched off, so the buffer holds only messages raised while the command itself
            // runs.
            sqlComand.Connection.InfoMessage += onInfoMessage;

            // Goes through openConnectionIfClosedSync, which logs the command and, because the
            // connection is open at this point, leaves it open.
            var rowsAffected = sqlComand.ExecNonQuery();

            sqlComand.Connection.InfoMessage -= onInfoMessage;
            // Switching statistics off again means later commands on this still-open connection do
            // not produce I/O messages.
            sqlComand.Connection.ExecNonQuery("Set statistics io off");

            var result = new StatisticsIoData();
            var cstInfo = capturedInfo.ToString();
            // An empty buffer means no messages came back. RowsAffected is then never assigned, so
            // the returned object keeps whatever value it was created with.
            if (cstInfo.Length > 0)
            {
                // Because AppendLine separated the messages with line breaks, the Multiline
                // anchors in parseRex can match each table's line on its own. Lines that are not
                // table statistics simply produce no match.
                var matches = parseRex.Matches(cstInfo);
                foreach (Match m in matches)
                {
                    var tblName = m.Groups["table"].Value;
                    // The groups match digits only, so int.Parse can fail only on a count above
                    // int.MaxValue, which throws OverflowException.
                    var scanCount = int.Parse(m.Groups["scanCount"].Value);
                    var logicalReads = int.Parse(m.Groups["logicalReads"].Value);
                    var physicalReads = int.Parse(m.Groups["physicalReads"].Value);
                    // One call per matched line. A table reported several times, for example by
                    // several statements in the batch, is passed to CollectDetail each time, and
                    // CollectDetail decides how repeats are combined.
                    result.CollectDetail(tblName, scanCount, logicalReads, physicalReads);
                }
                result.RowsAffected = rowsAffected;
            }

            // Nothing here closes the connection, so a connection this method opened stays open
            // for the caller after it returns.
            return result;
        }

        /// <summary>
        /// Finds the parameter the caller added with ParameterDirection.ReturnValue; if there are
        /// several, the first one wins. It throws a plain Exception when there is none, since
        /// SqlClient reports a stored procedure's return value only into such a parameter.
        /// </summary>
        public static SqlParameter SpReturnParameter(this SqlCommand cmd)
        {
            return cmd.Parameters.Cast<SqlParameter>()
                .FirstOrDefault(p => p.Direction == ParameterDirection.ReturnValue)
                ?? throw new Exception("SqlCommand.Parameters doesn't contain a ReturnValue-type parameter.");
        }
        /// <summary>
        /// Meant to be read after the command has run and any reader used for it has been closed.
        /// While Value is still null, for example before execution, ?? 0 makes this return 0. The
        /// cast unboxes to int, so a Value that is DBNull or any other non-int type makes it throw
        /// InvalidCastException.
        /// </summary>
        public static int SpReturnValue(this SqlCommand cmd)
        {
            return (int)(cmd.SpReturnParameter().Value ?? 0);
        }
    }
}
