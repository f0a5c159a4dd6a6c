/*
 * Runs a SqlCommand and turns its output into a row count, a scalar, a tuple, a mapped object, a
 * list, a dictionary, a DataTable or joined text, with synchronous and asynchronous forms. Every
 * public method that runs SQL ends in ExecNonQuery, ExecScalar or ExecReader, or their Async
 * forms. Those pass the ADO.NET call to a private helper that opens cmd.Connection only when it is
 * not already open. For scalars and row counts the helper closes what it opened in a finally
 * block. For readers it adds CommandBehavior.CloseConnection instead, so the typed readers declare
 * the reader with using and build their whole result in memory before returning.
 */
#nullable enable
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Tornenix.Extensions {
  public static class SqlCommand_Extensions {
    /// <summary>
    /// One writer shared by all six helpers for the life of the process. The only writes to it in
    /// this class come from SqlProvider.LogCommand1, and only when a debugger is attached. It is
    /// never disposed here.
    /// </summary>
    static readonly MulticastTextWriter logger = new MulticastTextWriter();

    /// <summary>
    /// Runs action while cmd.Connection is open and returns its result, leaving the connection as
    /// it found it. A connection that is already open, such as one a caller keeps open for a
    /// transaction, is used and stays open. A closed one is opened here and closed again once
    /// action finishes.
    /// </summary>
    private static T openConnectionIfClosedSync<T>(this SqlCommand cmd, Func<T> action) {
      // The command is logged before it runs, so a command that then fails still appears in the
      // log. Without a debugger attached, this step is skipped.
      if (Debugger.IsAttached)
        SqlProvider.LogCommand1(logger, cmd);

      // Only the exact Open state takes the fast path. Any other state falls to the branch that
      // calls Open.
      if (cmd.Connection.State == ConnectionState.Open) {
        return action.Invoke();
      } else {
        // Opening here makes this call the owner of the connection, so it is responsible for
        // closing it.
        cmd.Connection.Open();
        try {
          return action.Invoke();
        } finally {
          // finally also runs when action throws, so the caller sees the original exception with
          // the connection already closed, and a failing command does not leave a connection open
          // behind it.
          cmd.Connection.Close();
        }
      }
    }
    /// <summary>
    /// Async twin of openConnectionIfClosedSync with the same open-only-if-needed and
    /// close-what-was-opened rule. Inside the helper the token only reaches OpenAsync, so action
    /// must capture its own token for the command itself to be cancellable, as ExecNonQueryAsync
    /// does.
    /// </summary>
    private static async Task<T> openConnectionIfClosedAsync<T>(this SqlCommand cmd, Func<Task<T>> action, CancellationToken cancellationToken = default) {
      if (Debugger.IsAttached)
        SqlProvider.LogCommand1(logger, cmd);

      if (cmd.Connection.State == ConnectionState.Open) {
        return await action.Invoke();
      } else {
        // The token can cancel the open step itself; if it does, the exception is thrown before
        // try, and there is nothing to close.
        await cmd.Connection.OpenAsync(cancellationToken);
        try {
          return await action.Invoke();
        } finally {
          // Close is synchronous even on this path and runs whether action completed, faulted or
          // was cancelled.
          cmd.Connection.Close();
        }
      }
    }
    private static void openConnectionIfClosed2Sync(this SqlCommand cmd, Action action) {
      if (Debugger.IsAttached)
        SqlProvider.LogCommand1(logger, cmd);
      else {
        cmd.Connection.Open();
        try {
          action.Invoke();
        } finally {
          cmd.Connection.Close();
        }
      }
    }
    private static async Task openConnectionIfClosed2Async(this SqlCommand cmd, Func<Task> action, CancellationToken cancellationToken = default) {
      if (Debugger.IsAttached)
        SqlProvider.LogCommand1(logger, cmd);
      else {
        await cmd.Connection.OpenAsync(cancellationToken);
        try {
          await action.Invoke();
        } finally {
          cmd.Connection.Close();
        }
      }
    }
    /// <summary>
    /// Reader helper that cannot close in finally, because that would close the connection before
    /// the caller has read the returned reader. Instead it tells action which CommandBehavior flag
    /// to add. On an already open connection it passes Default, so disposing the reader leaves the
    /// caller's connection open. On a closed one it opens it and passes CloseConnection.
    /// </summary>
    private static T openConn4DrIfClosedSync<T>(this SqlCommand cmd, Func<CommandBehavior, T> action) {
      if (Debugger.IsAttached)
        SqlProvider.LogCommand1(logger, cmd);

      if (cmd.Connection.State == ConnectionState.Open) {
        // Default adds no bits, so only the caller's own behavior reaches ExecuteReader on this
        // path.
        return action.Invoke(CommandBehavior.Default);
      } else {
        cmd.Connection.Open();
        // Closing is handed to the reader, so every caller must dispose the reader it gets back,
        // as the using declarations below do. Otherwise the connection stays open. If no reader
        // comes back, the connection is closed here.
        try {
          return action.Invoke(CommandBehavior.CloseConnection);
        } catch {
          cmd.Connection.Close();
          // A bare throw rethrows the original exception with its stack trace intact, after the
          // connection has been closed.
          throw;
        }
      }
    }
    /// <summary>
    /// Async twin of openConn4DrIfClosedSync: the same Default or CloseConnection choice, with the
    /// token passed to OpenAsync. action receives the chosen flag and is expected to OR it into its
    /// own behavior.
    /// </summary>
    private static async Task<T> openConn4DrIfClosedAsync<T>(this SqlCommand cmd, Func<CommandBehavior, Task<T>> action, CancellationToken cancellationToken = default) {
      if (Debugger.IsAttached)
        SqlProvider.LogCommand1(logger, cmd);

      if (cmd.Connection.State == ConnectionState.Open) {
        return await action.Invoke(CommandBehavior.Default);
      } else {
        // Same ownership rule as the synchronous form: the opened connection is released by
        // disposing the reader, or here if no reader comes back.
        await cmd.Connection.OpenAsync(cancellationToken);
        try {
          // The await sits inside try, so a faulted or cancelled ExecuteReaderAsync task throws
          // here and reaches the catch below. Returning the task without awaiting it would skip
          // that catch.
          return await action.Invoke(CommandBehavior.CloseConnection);
        } catch {
          cmd.Connection.Close();
          throw;
        }
      }
    }

    /// <summary>
    /// Returns the count of rows the statement affected, or -1 when the server reports none, as
    /// with SET NOCOUNT ON or statements that are not INSERT, UPDATE or DELETE. The connection is
    /// opened and closed around the call only if it was closed.
    /// </summary>
    public static int ExecNonQuery(this SqlCommand cmd) => openConnectionIfClosedSync(cmd, () => cmd.ExecuteNonQuery());
    /// <summary>
    /// The token reaches OpenAsync through the helper's parameter and ExecuteNonQueryAsync through
    /// the lambda, so it can cancel either step.
    /// </summary>
    public static Task<int> ExecNonQueryAsync(this SqlCommand cmd, CancellationToken cancellationToken = default) => openConnectionIfClosedAsync(cmd, async () => await cmd.ExecuteNonQueryAsync(cancellationToken), cancellationToken);

    /// <summary>
    /// The helper's flag b is OR-ed with the caller's behavior. Example: with a closed connection
    /// and behavior SingleResult | SingleRow, ExecuteReader receives CloseConnection | SingleResult
    /// | SingleRow; with an open connection it receives just SingleResult | SingleRow. The caller
    /// owns the returned reader and must dispose it.
    /// </summary>
    public static SqlDataReader ExecReader(this SqlCommand cmd, CommandBehavior behavior = CommandBehavior.Default) => openConn4DrIfClosedSync(cmd, b => cmd.ExecuteReader(b | behavior));
    /// <summary>
    /// Combines the flags the same way as ExecReader. The token cancels both the open step and the
    /// execution.
    /// </summary>
    public static Task<SqlDataReader> ExecReaderAsync(this SqlCommand cmd, CommandBehavior behavior = CommandBehavior.Default, CancellationToken cancellationToken = default) => openConn4DrIfClosedAsync(cmd, b => cmd.ExecuteReaderAsync(b | behavior, cancellationToken), cancellationToken);

    /// <summary>
    /// Reads every row of the first result set into a list. A row with one column becomes the bare
    /// column value, which is DBNull.Value for a SQL NULL. A wider row is wrapped in
    /// DynamicDataRecord. Example: Select Id gives a list of boxed ids, while Select Id, Name gives
    /// one DynamicDataRecord per row.
    /// </summary>
    public static IEnumerable<dynamic> ExecuteDynamic(this SqlCommand cmd) {
      using var dr = cmd.ExecReader();
      // ToList runs the whole enumeration here, while dr is still open. A deferred Select would be
      // enumerated only after the using declaration had disposed the reader and possibly closed
      // the connection.
      return dr.Cast<IDataRecord>().Select(r => r.FieldCount == 1 ? r.GetValue(0) : new DynamicDataRecord(r)).ToList();
    }

    /// <summary>
    /// Fills a new DataTable named tableName from the reader; DataTable.Load derives the columns
    /// from the reader's schema. behavior goes to ExecReader, where it is OR-ed with the connection
    /// flag. The table is fully loaded before the reader is disposed.
    /// </summary>
    public static DataTable ExecDataTable(this SqlCommand cmd, string tableName, CommandBehavior behavior = CommandBehavior.Default) {
      using var dr = cmd.ExecReader(behavior);
      var dt = new DataTable(tableName);
      dt.Load(dr);
      return dt;
    }
    /// <summary>
    /// Async counterpart of ExecDataTable, with the same table naming and flag handling. The token
    /// applies to opening the connection and executing the command.
    /// </summary>
    public static async Task<DataTable> ExecDataTableAsync(this SqlCommand cmd, string tableName, CommandBehavior behavior = CommandBehavior.Default, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(behavior, cancellationToken);
      var dt = new DataTable(tableName);
      await dt.LoadAsync(dr);
      return dt;
    }

    /// <summary>
    /// Answers whether the query in CommandText yields at least one row: the text is rewritten into
    /// a one-bit SELECT and that bit is read as bool. CommandText must be a query that is valid
    /// inside Exists(...), such as a SELECT, and the parameters already on cmd still apply to it.
    /// </summary>
    public static bool ExecExists(this SqlCommand cmd) {
      // The rewrite is stored on cmd itself and is not reverted after the call, so any later
      // execution of the same command object runs the wrapped text.
      wrapWithExists(cmd);
      // The wrapped query always returns exactly one row with one bit column, so ExecScalar<bool>
      // gets a value even when the inner query finds nothing.
      return cmd.ExecScalar<bool>();
    }
    /// <summary>
    /// Async form with the same in-place rewrite; the token applies to opening and executing.
    /// </summary>
    public static async Task<bool> ExecExistsAsync(this SqlCommand cmd, CancellationToken cancellationToken = default)  {
      wrapWithExists(cmd);
      return await cmd.ExecScalarAsync<bool>(cancellationToken);
    }
    private static void wrapWithExists(this SqlCommand cmd) => cmd.CommandText = $"Select Convert(Bit, Case When Exists({cmd.CommandText}) Then 1 Else 0 End)";

    /// <summary>
    /// Returns the first column of the first row with no conversion: null when the query returns no
    /// rows, and DBNull.Value when that cell is NULL. Any further rows or columns are ignored.
    /// </summary>
    public static object ExecScalar(this SqlCommand cmd) => openConnectionIfClosedSync(cmd, () => cmd.ExecuteScalar());
    /// <summary>
    /// The token is handed to ExecuteScalarAsync through the lambda.
    /// </summary>
    public static Task<object> ExecScalarAsync(this SqlCommand cmd, CancellationToken cancellationToken = default) => openConnectionIfClosedAsync(cmd, async () => await cmd.ExecuteScalarAsync(cancellationToken));

    /// <summary>
    /// Joins column 0 of every row in the first result set, in row order and with no separator.
    /// Example: rows 'ab' and 'cd' give 'abcd', and no rows give an empty builder. Column 0 must be
    /// a string type for GetSqlString, and a NULL in it makes SqlString.Value throw
    /// SqlNullValueException.
    /// </summary>
    public static StringBuilder ExecStringBuilder(this SqlCommand cmd)   {
      // SingleResult lets the provider skip any later result sets; the loop below never reads them
      // anyway.
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      var sb = new StringBuilder();
      while (dr.Read())
        sb.Append(dr.GetSqlString(0).Value);
      return sb;
    }
    /// <summary>
    /// Async form of ExecStringBuilder: each ReadAsync observes the token, so a cancellation stops
    /// the loop between rows.
    /// </summary>
    public static async Task<StringBuilder> ExecStringBuilderAsync(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken);
      var sb = new StringBuilder();
      while (await dr.ReadAsync(cancellationToken))
        sb.Append(dr.GetSqlString(0).Value);
      return sb;
    }

    /// <summary>
    /// Typed single-value read: the reader is asked for one result set and one row, and
    /// ReadScalar&lt;T&gt; turns that row into T. SingleRow is only a hint that lets the provider
    /// stop early. The conversion rules, and what happens when no row comes back, are those of
    /// ReadScalar&lt;T&gt;.
    /// </summary>
    public static T ExecScalar<T>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadScalar<T>();
    }
    /// <summary>
    /// Async form of ExecScalar&lt;T&gt;, with the token given to the helper and to execution.
    /// </summary>
    public static async Task<T> ExecScalarAsync<T>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken);
      return await dr.ReadScalarAsync<T>();
    }

    /// <summary>
    /// Reads the single row as a reference Tuple. The overloads for two to eight type arguments all
    /// pass SingleResult | SingleRow and differ only in arity and in the ReadTuple or
    /// ReadTupleAsync overload they call. The reader is disposed, and a connection opened here is
    /// closed, before the tuple is returned.
    /// </summary>
    public static Tuple<T1, T2> ExecTuple<T1, T2>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadTuple<T1, T2>();
    }
    /// <summary>
    /// Async form: the token goes to the helper, to execution and to ReadTupleAsync.
    /// </summary>
    public static async Task<Tuple<T1, T2>> ExecTupleAsync<T1, T2>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken: cancellationToken);
      return await dr.ReadTupleAsync<T1, T2>(cancellationToken);
    }
    public static Tuple<T1, T2, T3> ExecTuple<T1, T2, T3>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadTuple<T1, T2, T3>();
    }
    public static async Task<Tuple<T1, T2, T3>> ExecTupleAsync<T1, T2, T3>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken: cancellationToken);
      return await dr.ReadTupleAsync<T1, T2, T3>(cancellationToken);
    }
    public static Tuple<T1, T2, T3, T4> ExecTuple<T1, T2, T3, T4>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadTuple<T1, T2, T3, T4>();
    }
    public static async Task<Tuple<T1, T2, T3, T4>> ExecTupleAsync<T1, T2, T3, T4>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken: cancellationToken);
      return await dr.ReadTupleAsync<T1, T2, T3, T4>(cancellationToken);
    }
    public static Tuple<T1, T2, T3, T4, T5> ExecTuple<T1, T2, T3, T4, T5>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadTuple<T1, T2, T3, T4, T5>();
    }
    public static async Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleAsync<T1, T2, T3, T4, T5>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken: cancellationToken);
      return await dr.ReadTupleAsync<T1, T2, T3, T4, T5>(cancellationToken);
    }
    public static Tuple<T1, T2, T3, T4, T5, T6> ExecTuple<T1, T2, T3, T4, T5, T6>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadTuple<T1, T2, T3, T4, T5, T6>();
    }
    public static async Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      // The named arguments come in a different order here, but the flags and the token are the
      // same as in the neighbouring overloads.
      using var dr = await cmd.ExecReaderAsync(cancellationToken: cancellationToken, behavior: CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return await dr.ReadTupleAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
    }
    public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadTuple<T1, T2, T3, T4, T5, T6, T7>();
    }
    public static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken: cancellationToken);
      return await dr.ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
    }
    public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadTuple<T1, T2, T3, T4, T5, T6, T7, T8>();
    }
    public static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken: cancellationToken);
      return await dr.ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
    }

    /// <summary>
    /// Value-tuple counterparts of ExecTuple, from two to ten elements, with the same single-row
    /// flags. The tuple itself is a struct and is returned by value.
    /// </summary>
    public static (T1, T2) ExecVTuple<T1, T2>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadVTuple<T1, T2>();
    }
    public static async Task<(T1, T2)> ExecVTupleAsync<T1, T2>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken: cancellationToken);
      return await dr.ReadVTupleAsync<T1, T2>(cancellationToken);
    }
    public static (T1, T2, T3) ExecVTuple<T1, T2, T3>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadVTuple<T1, T2, T3>();
    }
    public static async Task<(T1, T2, T3)> ExecVTupleAsync<T1, T2, T3>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken: cancellationToken);
      return await dr.ReadVTupleAsync<T1, T2, T3>(cancellationToken);
    }
    public static (T1, T2, T3, T4) ExecVTuple<T1, T2, T3, T4>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadVTuple<T1, T2, T3, T4>();
    }
    public static async Task<(T1, T2, T3, T4)> ExecVTupleAsync<T1, T2, T3, T4>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken: cancellationToken);
      return await dr.ReadVTupleAsync<T1, T2, T3, T4>(cancellationToken);
    }
    public static (T1, T2, T3, T4, T5) ExecVTuple<T1, T2, T3, T4, T5>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadVTuple<T1, T2, T3, T4, T5>();
    }
    public static async Task<(T1, T2, T3, T4, T5)> ExecVTupleAsync<T1, T2, T3, T4, T5>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken: cancellationToken);
      return await dr.ReadVTupleAsync<T1, T2, T3, T4, T5>(cancellationToken);
    }
    public static (T1, T2, T3, T4, T5, T6) ExecVTuple<T1, T2, T3, T4, T5, T6>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadVTuple<T1, T2, T3, T4, T5, T6>();
    }
    public static async Task<(T1, T2, T3, T4, T5, T6)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken: cancellationToken);
      return await dr.ReadVTupleAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
    }
    public static (T1, T2, T3, T4, T5, T6, T7) ExecVTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadVTuple<T1, T2, T3, T4, T5, T6, T7>();
    }
    public static async Task<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken: cancellationToken);
      return await dr.ReadVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
    }
    /// <summary>
    /// From eight elements on, C# keeps the tail in the nested Rest field. ValueTuple&lt;T1..T7,
    /// ValueTuple&lt;T8&gt;&gt; is the type written as an eight-element tuple, and the eighth value
    /// is read as Item8, which is Rest.Item1.
    /// </summary>
    public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>> ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadVTuple<T1, T2, T3, T4, T5, T6, T7, T8>();
    }
    public static async Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken: cancellationToken);
      return await dr.ReadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
    }
    /// <summary>
    /// Nine elements nest (T8, T9) in Rest, so Item8 and Item9 are Rest.Item1 and Rest.Item2.
    /// </summary>
    public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, (T8, T9)> ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>();
    }
    public static async Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, (T8, T9)>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken: cancellationToken);
      return await dr.ReadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(cancellationToken);
    }
    /// <summary>
    /// Ten elements, the widest single-row shape here, nest (T8, T9, TA) in Rest; the tenth value,
    /// of type TA, is read as Item10.
    /// </summary>
    public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, (T8, T9, TA)> ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>();
    }
    public static async Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, (T8, T9, TA)>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken: cancellationToken);
      return await dr.ReadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(cancellationToken);
    }

    /// <summary>
    /// Reads the single row into an instance of T through ReadObject&lt;T&gt;, with the same
    /// one-result, one-row flags as ExecScalar&lt;T&gt;.
    /// </summary>
    public static T ExecObject<T>(this SqlCommand cmd) where T : class, new() {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadObject<T>();
    }
    /// <summary>
    /// Async form of ExecObject&lt;T&gt;; the token reaches the helper, execution and
    /// ReadObjectAsync.
    /// </summary>
    public static async Task<T> ExecObjectAsync<T>(this SqlCommand cmd, CancellationToken cancellationToken = default) where T : class, new() {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken);
      return await dr.ReadObjectAsync<T>(cancellationToken);
    }

    /// <summary>Not for DataTable SPs.</summary>
    public static List<T> ExecScalarList<T>(this SqlCommand cmd) {
      // SingleResult without SingleRow leaves every row of the first result set available.
      // ReadScalarList<T> builds the list before the using declaration disposes the reader.
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadScalarList<T>();
    }
    /// <summary>Not for DataTable SPs.</summary>
    public static async Task<List<T>> ExecScalarListAsync<T>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      // Async form of ExecScalarList<T>; the token reaches the helper, execution and
      // ReadScalarListAsync.
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadScalarListAsync<T>(cancellationToken);
    }
    /// <summary>Not for DataTable SPs.</summary>
    public static List<Tuple<T1, T2>> ExecTupleList<T1, T2>(this SqlCommand cmd) {
      // Rows of the first result set as reference tuples. The overloads for two to eight type
      // arguments share this shape and differ only in arity.
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadTupleList<T1, T2>();
    }
    /// <summary>Not for DataTable SPs.</summary>
    public static async Task<List<Tuple<T1, T2>>> ExecTupleListAsync<T1, T2>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadTupleListAsync<T1, T2>(cancellationToken);
    }
    public static List<Tuple<T1, T2, T3>> ExecTupleList<T1, T2, T3>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadTupleList<T1, T2, T3>();
    }
    public static async Task<List<Tuple<T1, T2, T3>>> ExecTupleListAsync<T1, T2, T3>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadTupleListAsync<T1, T2, T3>(cancellationToken);
    }
    public static List<Tuple<T1, T2, T3, T4>> ExecTupleList<T1, T2, T3, T4>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadTupleList<T1, T2, T3, T4>();
    }
    public static async Task<List<Tuple<T1, T2, T3, T4>>> ExecTupleListAsync<T1, T2, T3, T4>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadTupleListAsync<T1, T2, T3, T4>(cancellationToken);
    }
    public static List<Tuple<T1, T2, T3, T4, T5>> ExecTupleList<T1, T2, T3, T4, T5>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadTupleList<T1, T2, T3, T4, T5>();
    }
    public static async Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecTupleListAsync<T1, T2, T3, T4, T5>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadTupleListAsync<T1, T2, T3, T4, T5>(cancellationToken);
    }
    public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleList<T1, T2, T3, T4, T5, T6>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadTupleList<T1, T2, T3, T4, T5, T6>();
    }
    public static async Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadTupleListAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
    }
    public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadTupleList<T1, T2, T3, T4, T5, T6, T7>();
    }
    public static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
    }
    /// <summary>
    /// With eight type arguments T8 fills the last slot of Tuple's eight-argument form, the one the
    /// framework names TRest.
    /// </summary>
    public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadTupleList<T1, T2, T3, T4, T5, T6, T7, T8>();
    }
    public static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
    }

    /// <summary>
    /// With one type argument there is no tuple: this calls ReadScalarList, so the result is a
    /// plain List&lt;T1&gt;, the same as ExecScalarList&lt;T1&gt;.
    /// </summary>
    public static List<T1> ExecVTupleList<T1>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadScalarList<T1>();
    }
    /// <summary>
    /// Same as ExecScalarListAsync&lt;T1&gt;, token handling included.
    /// </summary>
    public static async Task<List<T1>> ExecVTupleListAsync<T1>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadScalarListAsync<T1>(cancellationToken);
    }
    /// <summary>
    /// Value-tuple rows from two to ten elements. Overloads above seven elements use the nested
    /// Rest layout shown for ExecVTuple.
    /// </summary>
    public static List<(T1, T2)> ExecVTupleList<T1, T2>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadVTupleList<T1, T2>();
    }
    public static async Task<List<(T1, T2)>> ExecVTupleListAsync<T1, T2>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadVTupleListAsync<T1, T2>(cancellationToken);
    }
    public static List<(T1, T2, T3)> ExecVTupleList<T1, T2, T3>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadVTupleList<T1, T2, T3>();
    }
    public static async Task<List<(T1, T2, T3)>> ExecVTupleListAsync<T1, T2, T3>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadVTupleListAsync<T1, T2, T3>(cancellationToken);
    }
    public static List<(T1, T2, T3, T4)> ExecVTupleList<T1, T2, T3, T4>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadVTupleList<T1, T2, T3, T4>();
    }
    public static async Task<List<(T1, T2, T3, T4)>> ExecVTupleListAsync<T1, T2, T3, T4>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadVTupleListAsync<T1, T2, T3, T4>(cancellationToken);
    }
    public static List<(T1, T2, T3, T4, T5)> ExecVTupleList<T1, T2, T3, T4, T5>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadVTupleList<T1, T2, T3, T4, T5>();
    }
    public static async Task<List<(T1, T2, T3, T4, T5)>> ExecVTupleListAsync<T1, T2, T3, T4, T5>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadVTupleListAsync<T1, T2, T3, T4, T5>(cancellationToken);
    }
    public static List<(T1, T2, T3, T4, T5, T6)> ExecVTupleList<T1, T2, T3, T4, T5, T6>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadVTupleList<T1, T2, T3, T4, T5, T6>();
    }
    public static async Task<List<(T1, T2, T3, T4, T5, T6)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadVTupleListAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
    }
    public static List<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadVTupleList<T1, T2, T3, T4, T5, T6, T7>();
    }
    public static async Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
    }
    /// <summary>
    /// Each list item keeps T8 in Rest, read as Item8.
    /// </summary>
    public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>();
    }
    public static async Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
    }
    public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, (T8, T9)>> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>();
    }
    public static async Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, (T8, T9)>>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(cancellationToken);
    }
    /// <summary>
    /// Ten-element rows, the widest list shape in this file. Items eight to ten sit in Rest.
    /// </summary>
    public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, (T8, T9, TA)>> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>();
    }
    public static async Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, (T8, T9, TA)>>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(cancellationToken);
    }

    /// <summary>
    /// Builds one T per row of the first result set through ReadObjectList&lt;T&gt;, before the
    /// reader is disposed.
    /// </summary>
    public static List<T> ExecObjectList<T>(this SqlCommand cmd) where T : class, new() {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadObjectList<T>();
    }
    /// <summary>
    /// Async form of ExecObjectList&lt;T&gt;, with the same SingleResult flag.
    /// </summary>
    public static async Task<List<T>> ExecObjectListAsync<T>(this SqlCommand cmd, CancellationToken cancellationToken = default) where T : class, new() {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadObjectListAsync<T>();
    }

    /// <summary>
    /// Turns each row of the first result set into a dictionary keyed by column name. A SQL NULL is
    /// kept as DBNull.Value rather than null, despite the object? value type. Keys use the default
    /// case-sensitive comparer, so Id and ID would be distinct keys. No rows give an empty list.
    /// </summary>
    public static List<Dictionary<string, object?>> ExecuteListOfDictionary(this SqlCommand cmd) {
      var list = new List<Dictionary<string, object?>>();
      // With Default behavior, later result sets stay available but only the first is read. The
      // using declaration disposes the reader, which closes the connection if ExecReader opened
      // it.
      using var dr = cmd.ExecReader();
      while (dr.Read()) {
        var row = new Dictionary<string, object?>();
        // Dictionary.Add throws ArgumentException when a column name repeats, as in Select a.Id,
        // b.Id, so the result columns need distinct names.
        for (var i = 0; i < dr.FieldCount; i++)
          row.Add(dr.GetName(i), dr.GetValue(i));
        list.Add(row);
      }
      return list;
    }

    /// <summary>
    /// Builds a dictionary from the first two columns of each row in the first result set. Column 0
    /// is the key and column 1 the value, each converted by the reader's GetValue&lt;T&gt;
    /// extension. Extra columns are ignored, and comparer decides which keys are equal.
    /// </summary>
    public static Dictionary<T1, T2> ExecuteDictionary<T1, T2>(this SqlCommand cmd, IEqualityComparer<T1> comparer) {
      // A null comparer makes Dictionary fall back to the default equality comparer for T1.
      var dict = new Dictionary<T1, T2>(comparer);
      using var dr = cmd.ExecReader();
      while (dr.Read()) {
        var key = dr.GetValue<T1>(0);
        var val = dr.GetValue<T2>(1);
        // Add is used rather than the indexer, so a key that repeats under comparer throws
        // ArgumentException instead of overwriting. Example: with
        // StringComparer.OrdinalIgnoreCase, rows ('a', 1) and ('A', 2) fail on the second row.
        dict.Add(key, val);
      }
      return dict;
    }

    /// <summary>Returns the stored procedure's return value (not output parameter).</summary>
    public static SqlParameter SpReturnParameter(this SqlCommand cmd) => cmd.Parameters.Cast<SqlParameter>().FirstOrDefault(p => p.Direction == ParameterDirection.ReturnValue) ?? throw new Exception("SqlCommand.Parameters doesn't contain a ReturnValue-type parameter.");
    /// <summary>Returns the stored procedure's return value as int, or 0 when it is null.</summary>
    public static int SpReturnValue(this SqlCommand cmd) => (int)(cmd.SpReturnParameter().Value ?? 0);

    /// <summary>
    /// Each ExecSp method from here on uses the same reader flags and the same Read call as its
    /// namesake without Sp. Example: ExecSpScalar&lt;int&gt;() and ExecScalar&lt;int&gt;() both
    /// pass SingleResult | SingleRow and call ReadScalar&lt;int&gt;.
    /// </summary>
    public static T ExecSpScalar<T>(this SqlCommand cmd) {
      // A procedure's output and return-value parameters are filled in only once its reader is
      // closed. Here that happens when this using declaration disposes dr at the end of the
      // method, so those parameters can be read after the call returns.
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadScalar<T>();
    }
    /// <summary>
    /// Async form: the token reaches the helper, execution and ReadScalarAsync.
    /// </summary>
    public static async Task<T> ExecSpScalarAsync<T>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken);
      return await dr.ReadScalarAsync<T>(cancellationToken);
    }
    /// <summary>
    /// Same flags and read call as ExecTuple&lt;T1, T2&gt;. The overloads up to eight type
    /// arguments follow the same pattern.
    /// </summary>
    public static Tuple<T1, T2> ExecSpTuple<T1, T2>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadTuple<T1, T2>();
    }
    /// <summary>
    /// Async form; the token reaches the helper, execution and ReadTupleAsync.
    /// </summary>
    public static async Task<Tuple<T1, T2>> ExecSpTupleAsync<T1, T2>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken);
      return await dr.ReadTupleAsync<T1, T2>(cancellationToken);
    }
    public static Tuple<T1, T2, T3> ExecSpTuple<T1, T2, T3>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadTuple<T1, T2, T3>();
    }
    public static async Task<Tuple<T1, T2, T3>> ExecSpTupleAsync<T1, T2, T3>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken);
      return await dr.ReadTupleAsync<T1, T2, T3>(cancellationToken);
    }
    public static Tuple<T1, T2, T3, T4> ExecSpTuple<T1, T2, T3, T4>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadTuple<T1, T2, T3, T4>();
    }
    public static async Task<Tuple<T1, T2, T3, T4>> ExecSpTupleAsync<T1, T2, T3, T4>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken);
      return await dr.ReadTupleAsync<T1, T2, T3, T4>(cancellationToken);
    }
    public static Tuple<T1, T2, T3, T4, T5> ExecSpTuple<T1, T2, T3, T4, T5>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadTuple<T1, T2, T3, T4, T5>();
    }
    public static async Task<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleAsync<T1, T2, T3, T4, T5>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken);
      return await dr.ReadTupleAsync<T1, T2, T3, T4, T5>(cancellationToken);
    }
    public static Tuple<T1, T2, T3, T4, T5, T6> ExecSpTuple<T1, T2, T3, T4, T5, T6>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadTuple<T1, T2, T3, T4, T5, T6>();
    }
    public static async Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken: cancellationToken);
      return await dr.ReadTupleAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
    }
    public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadTuple<T1, T2, T3, T4, T5, T6, T7>();
    }
    public static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken: cancellationToken);
      return await dr.ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
    }
    /// <summary>
    /// Eight type arguments, with T8 in the last Tuple slot, as in ExecTuple.
    /// </summary>
    public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadTuple<T1, T2, T3, T4, T5, T6, T7, T8>();
    }
    public static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken: cancellationToken);
      return await dr.ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
    }
    /// <summary>
    /// Same flags and read call as ExecVTuple. The overloads from two to ten elements follow the
    /// same pattern.
    /// </summary>
    public static (T1, T2) ExecSpVTuple<T1, T2>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadVTuple<T1, T2>();
    }
    public static async Task<(T1, T2)> ExecSpVTupleAsync<T1, T2>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken: cancellationToken);
      return await dr.ReadVTupleAsync<T1, T2>(cancellationToken);
    }
    public static (T1, T2, T3) ExecSpVTuple<T1, T2, T3>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadVTuple<T1, T2, T3>();
    }
    public static async Task<(T1, T2, T3)> ExecSpVTupleAsync<T1, T2, T3>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken: cancellationToken);
      return await dr.ReadVTupleAsync<T1, T2, T3>(cancellationToken);
    }
    public static (T1, T2, T3, T4) ExecSpVTuple<T1, T2, T3, T4>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadVTuple<T1, T2, T3, T4>();
    }
    public static async Task<(T1, T2, T3, T4)> ExecSpVTupleAsync<T1, T2, T3, T4>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken: cancellationToken);
      return await dr.ReadVTupleAsync<T1, T2, T3, T4>(cancellationToken);
    }
    public static (T1, T2, T3, T4, T5) ExecSpVTuple<T1, T2, T3, T4, T5>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadVTuple<T1, T2, T3, T4, T5>();
    }
    public static async Task<(T1, T2, T3, T4, T5)> ExecSpVTupleAsync<T1, T2, T3, T4, T5>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken: cancellationToken);
      return await dr.ReadVTupleAsync<T1, T2, T3, T4, T5>(cancellationToken);
    }
    public static (T1, T2, T3, T4, T5, T6) ExecSpVTuple<T1, T2, T3, T4, T5, T6>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadVTuple<T1, T2, T3, T4, T5, T6>();
    }
    public static async Task<(T1, T2, T3, T4, T5, T6)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken: cancellationToken);
      return await dr.ReadVTupleAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
    }
    public static (T1, T2, T3, T4, T5, T6, T7) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadVTuple<T1, T2, T3, T4, T5, T6, T7>();
    }
    public static async Task<(T1, T2, T3, T4, T5, T6, T7)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken: cancellationToken);
      return await dr.ReadVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
    }
    /// <summary>
    /// Eight elements, with T8 held in the nested Rest field and read as Item8.
    /// </summary>
    public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>> ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadVTuple<T1, T2, T3, T4, T5, T6, T7, T8>();
    }
    public static async Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken: cancellationToken);
      return await dr.ReadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
    }
    public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, (T8, T9)> ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>();
    }
    public static async Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, (T8, T9)>> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken: cancellationToken);
      return await dr.ReadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(cancellationToken);
    }
    /// <summary>
    /// Ten elements, with (T8, T9, TA) nested in Rest.
    /// </summary>
    public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, (T8, T9, TA)> ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>();
    }
    public static async Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, (T8, T9, TA)>> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken: cancellationToken);
      return await dr.ReadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(cancellationToken);
    }

    /// <summary>
    /// Same flags and read call as ExecObject&lt;T&gt;: one row read into a new T.
    /// </summary>
    public static T ExecSpObject<T>(this SqlCommand cmd) where T : class, new() {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult | CommandBehavior.SingleRow);
      return dr.ReadObject<T>();
    }
    /// <summary>
    /// Async form; the token reaches the helper, execution and ReadObjectAsync.
    /// </summary>
    public static async Task<T> ExecSpObjectAsync<T>(this SqlCommand cmd, CancellationToken cancellationToken = default) where T : class, new() {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult | CommandBehavior.SingleRow, cancellationToken: cancellationToken);
      return await dr.ReadObjectAsync<T>(cancellationToken);
    }

    /// <summary>Not for DataTable SPs.</summary>
    public static List<T> ExecSpScalarList<T>(this SqlCommand cmd) {
      // Same as ExecScalarList<T>: every row of the first result set, one T per row.
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadScalarList<T>();
    }
    /// <summary>Not for DataTable SPs.</summary>
    public static async Task<List<T>> ExecSpScalarListAsync<T>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadScalarListAsync<T>(cancellationToken);
    }
    /// <summary>Not for DataTable SPs.</summary>
    public static List<Tuple<T1, T2>> ExecSpTupleList<T1, T2>(this SqlCommand cmd) {
      // Same as ExecTupleList<T1, T2>. The overloads up to eight type arguments follow the same
      // pattern.
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadTupleList<T1, T2>();
    }
    /// <summary>Not for DataTable SPs.</summary>
    public static async Task<List<Tuple<T1, T2>>> ExecSpTupleListAsync<T1, T2>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadTupleListAsync<T1, T2>(cancellationToken);
    }
    public static List<Tuple<T1, T2, T3>> ExecSpTupleList<T1, T2, T3>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadTupleList<T1, T2, T3>();
    }
    public static async Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListAsync<T1, T2, T3>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadTupleListAsync<T1, T2, T3>(cancellationToken);
    }
    public static List<Tuple<T1, T2, T3, T4>> ExecSpTupleList<T1, T2, T3, T4>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadTupleList<T1, T2, T3, T4>();
    }
    public static async Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListAsync<T1, T2, T3, T4>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadTupleListAsync<T1, T2, T3, T4>(cancellationToken);
    }
    public static List<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleList<T1, T2, T3, T4, T5>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadTupleList<T1, T2, T3, T4, T5>();
    }
    public static async Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadTupleListAsync<T1, T2, T3, T4, T5>(cancellationToken);
    }
    public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleList<T1, T2, T3, T4, T5, T6>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadTupleList<T1, T2, T3, T4, T5, T6>();
    }
    public static async Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadTupleListAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
    }
    public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadTupleList<T1, T2, T3, T4, T5, T6, T7>();
    }
    public static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
    }
    /// <summary>
    /// Eight type arguments, the widest reference-tuple list here.
    /// </summary>
    public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadTupleList<T1, T2, T3, T4, T5, T6, T7, T8>();
    }
    public static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
    }

    /// <summary>
    /// Value-tuple list forms from two to ten elements. Unlike the ExecVTupleList family there is
    /// no one-element overload here; ExecSpScalarList covers a single column.
    /// </summary>
    public static List<(T1, T2)> ExecSpVTupleList<T1, T2>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadVTupleList<T1, T2>();
    }
    public static async Task<List<(T1, T2)>> ExecSpVTupleListAsync<T1, T2>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadVTupleListAsync<T1, T2>(cancellationToken);
    }
    public static List<(T1, T2, T3)> ExecSpVTupleList<T1, T2, T3>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadVTupleList<T1, T2, T3>();
    }
    public static async Task<List<(T1, T2, T3)>> ExecSpVTupleListAsync<T1, T2, T3>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadVTupleListAsync<T1, T2, T3>(cancellationToken);
    }
    public static List<(T1, T2, T3, T4)> ExecSpVTupleList<T1, T2, T3, T4>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadVTupleList<T1, T2, T3, T4>();
    }
    public static async Task<List<(T1, T2, T3, T4)>> ExecSpVTupleListAsync<T1, T2, T3, T4>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadVTupleListAsync<T1, T2, T3, T4>(cancellationToken);
    }
    public static List<(T1, T2, T3, T4, T5)> ExecSpVTupleList<T1, T2, T3, T4, T5>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadVTupleList<T1, T2, T3, T4, T5>();
    }
    public static async Task<List<(T1, T2, T3, T4, T5)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadVTupleListAsync<T1, T2, T3, T4, T5>(cancellationToken);
    }
    public static List<(T1, T2, T3, T4, T5, T6)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadVTupleList<T1, T2, T3, T4, T5, T6>();
    }
    public static async Task<List<(T1, T2, T3, T4, T5, T6)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadVTupleListAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
    }
    public static List<(T1, T2, T3, T4, T5, T6, T7)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadVTupleList<T1, T2, T3, T4, T5, T6, T7>();
    }
    public static async Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
    }
    /// <summary>
    /// Eight-element rows with T8 in Rest.
    /// </summary>
    public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>();
    }
    public static async Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
    }
    public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, (T8, T9)>> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>();
    }
    public static async Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, (T8, T9)>>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(cancellationToken);
    }
    /// <summary>
    /// Ten-element rows with (T8, T9, TA) in Rest.
    /// </summary>
    public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, (T8, T9, TA)>> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlCommand cmd) {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>();
    }
    public static async Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, (T8, T9, TA)>>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlCommand cmd, CancellationToken cancellationToken = default) {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(cancellationToken);
    }

    /// <summary>
    /// Same as ExecObjectList&lt;T&gt;: one new T per row of the first result set.
    /// </summary>
    public static List<T> ExecSpObjectList<T>(this SqlCommand cmd) where T : class, new() {
      using var dr = cmd.ExecReader(CommandBehavior.SingleResult);
      return dr.ReadObjectList<T>();
    }
    /// <summary>
    /// Async form; the token reaches the helper, execution and ReadObjectListAsync.
    /// </summary>
    public static async Task<List<T>> ExecSpObjectListAsync<T>(this SqlCommand cmd, CancellationToken cancellationToken = default) where T : class, new() {
      using var dr = await cmd.ExecReaderAsync(CommandBehavior.SingleResult, cancellationToken: cancellationToken);
      return await dr.ReadObjectListAsync<T>(cancellationToken);
    }
  }
}
