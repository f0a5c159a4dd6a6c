/*
 * Runs a SqlCommand and returns its result in a chosen shape: an affected-row count, a raw reader,
 * a DataTable, a scalar, a tuple or list of tuples, a dictionary, a joined string, or a stored
 * procedure's return value. Four private helpers manage the connection. If the caller's connection
 * is already open, they use it and leave it open; otherwise they open it and make sure it is
 * closed again. The non-query and untyped-scalar paths close it in a finally block, while the
 * reader paths add CommandBehavior.CloseConnection so the close happens when the reader is
 * disposed. Most public methods call ExecReader or ExecReaderAsync inside a using block and pass
 * the reader to row-reading extensions from Tornenix.Extensions, which convert the values; the
 * command and its connection are the only shared state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Threading.Tasks;
using System.Threading;
using Tornenix.Extensions;


namespace Vallarex.Dranotra.IXTEREN.Shared.Extensions
{
    /// <summary>
    /// A static class with no fields; no member creates, stores or disposes a command or a
    /// connection object. Each execution path reads cmd.Connection.State first, so a command with
    /// no connection fails with a NullReferenceException before anything is sent to the server.
    /// </summary>
    public static class SqlCommand_Extensions
    {


        #region PRIVATE REUSUABLE BASE METHODS

        /* all the methods need to open the connection if it is not open, so I'
         * reusable functions that contain deal with openning the connection 
         * if it is closed - and wrap any other synchronous/asynchronous DB 
         * operation.
         */

        private static T openConnectionIfClosedSync<T>(this SqlCommand cmd, Func<T> action)
        {
            // Only the Open state counts as usable; any other state takes the opening branch. A
            // connection the caller opened is used as is and stays open afterwards, so several
            // calls in a row can share it.
            if (cmd.Connection.State == ConnectionState.Open)
            {
                return action.Invoke();
            } 
            else
            {
                // Opened here, so closed here. The finally below runs whether the action returns
                // or throws, which puts the connection back in the closed state the caller handed
                // in. Open sits outside the try, so an exception from Open never reaches that
                // Close.
                cmd.Connection.Open();
                try
                {
                    return action.Invoke();
                } 
                finally
                {
                    cmd.Connection.Close();
                }
            }
        }

        
        
        /// <summary>
        /// Async twin of the helper above. The token reaches only OpenAsync; the action must pass
        /// its own token to whatever it runs.
        /// </summary>
        private static async Task<T> openConnectionIfClosedAsync<T>(
                    this SqlCommand cmd
                ,   Func<Task<T>> action
                ,   CancellationToken cancellationToken = default
            )
        {
            if (cmd.Connection.State == ConnectionState.Open)
            {
                return await action.Invoke();
            } 
            else
            {
                await cmd.Connection.OpenAsync(cancellationToken);
                try
                {
                    // The await has to stay inside the try so the finally runs only after the
                    // action's task has finished. If the task were returned without being awaited,
                    // the finally would run at once and close the connection while the command is
                    // still executing.
                    return await action.Invoke();
                }
                finally
                {
                    cmd.Connection.Close();
                }
            }
        }



        /// <summary>
        /// Reader variant of the open-if-closed helper. It cannot close the connection on the way
        /// out, because the SqlDataReader it returns still needs it. Instead it tells the action
        /// which CommandBehavior flag to add, so the reader takes over the closing.
        /// </summary>
        private static T openConnIfClosed4DrSync<T>(this SqlCommand cmd, Func<CommandBehavior, T> action)
        {
            if (cmd.Connection.State == ConnectionState.Open)
            {
                // CommandBehavior.Default has no bits set, so OR-ing it into the caller's flags
                // changes nothing, and disposing the reader leaves the caller's open connection
                // open.
                return action.Invoke(CommandBehavior.Default);
            } 
            else
            {
                // As in the other helpers, an exception from Open escapes before the try, so the
                // catch below never handles it.
                cmd.Connection.Open();
                // CloseConnection makes disposing the returned reader close the connection opened
                // here, so every caller must dispose the reader, as the using blocks below do. If
                // ExecuteReader throws, no reader exists to close the connection, so it is closed here.
                try
                {
                    return action.Invoke(CommandBehavior.CloseConnection);
                }
                catch
                {
                    cmd.Connection.Close();
                    // The bare throw rethrows the original exception with its stack trace intact,
                    // after the connection has been closed.
                    throw;
                }
            }
        }



        /// <summary>
        /// Async twin of the reader helper, with the same ownership rule. On the opening branch the
        /// connection is closed by disposing the reader, or by the catch below if the action fails.
        /// The token governs only OpenAsync.
        /// </summary>
        private static async Task<T> openConnIfClosed4DrAsync<T>(
                    this SqlCommand cmd
                ,   Func<CommandBehavior, Task<T>> action
                ,   CancellationToken cancellationToken = default
            )
        {
            if (cmd.Connection.State == ConnectionState.Open)
            {
                return await action.Invoke(CommandBehavior.Default);
            } 
            else
            {
                await cmd.Connection.OpenAsync(cancellationToken);
                try
                {
                    // The await inside the try sends a faulted or cancelled ExecuteReaderAsync
                    // into the catch. A task returned without being awaited would fault after this
                    // method had exited, leaving the connection open with no reader to close it.
                    return await action.Invoke(CommandBehavior.CloseConnection);
                }
                catch
                {
                    // Only the failure path closes the connection here; on success it has to stay
                    // open until the returned reader is disposed.
                    cmd.Connection.Close();
                    throw;
                }
            }
        }

        #endregion


        #region BASES EXEC NON-QUERY  

        /* base querying statements */


        public static int ExecNonQuery(this SqlCommand cmd)
        {
            // Returns ExecuteNonQuery's count of affected rows. It uses the finally-closing
            // helper, because no reader outlives the call.
            return cmd.openConnectionIfClosedSync(() =>
            {
                return cmd.ExecuteNonQuery();
            });
        }



        /// <summary>
        /// Async form of ExecNonQuery.
        /// </summary>
        public static Task<int> ExecNonQueryAsync(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            // The same token goes to both the open and the execute, so cancelling stops whichever
            // stage is running.
            return cmd.openConnectionIfClosedAsync(async () =>
            {
                return await cmd.ExecuteNonQueryAsync(cancellationToken);
            }, cancellationToken);
        }

        #endregion


        #region BASES EXEC READERS

        /* binary reader need to be closed in any case... and they can also 
         * close the underlying connection, so we have to make sure they will 
         * be closed/disposed properly...
         */

        public static SqlDataReader ExecReader(this SqlCommand cmd, CommandBehavior behavior = CommandBehavior.Default)
        {
            // b is Default when the connection was already open and CloseConnection when the
            // helper opened it; the caller's flags are OR-ed on top. Example: a closed connection
            // with behavior SingleResult | SingleRow gives CloseConnection | SingleResult |
            // SingleRow. The caller owns the returned reader and must dispose it, or a connection
            // opened here stays open.
            return cmd.openConnIfClosed4DrSync((b) =>
            {
                return cmd.ExecuteReader(b | behavior);
            });
        }



        /// <summary>
        /// Async form of ExecReader, with the same flag merge and the same duty on the caller to
        /// dispose the returned reader.
        /// </summary>
        public static Task<SqlDataReader> ExecReaderAsync(
                            this SqlCommand cmd
                        ,   CommandBehavior behavior = CommandBehavior.Default
                        ,   CancellationToken cancellationToken = default
                    )
        {
            return cmd.openConnIfClosed4DrAsync(async (b) =>
            {
                return await cmd.ExecuteReaderAsync(b | behavior, cancellationToken);
            }, cancellationToken);
        }

        #endregion


        #region DIFFERENT VARIANTS OF EXECUTION THROUGH SQL QUERY STATEMENT



        /// <summary>
        /// Tells whether the command's query returns at least one row. The command text is
        /// rewritten in place and stays rewritten after the call. Running the same command again
        /// sends the wrapped text, and a second ExecExists on it wraps that text once more.
        /// </summary>
        public static bool ExecExists(this SqlCommand cmd)
        {
            // The rewrite must come before execution, because the wrapped statement is what turns
            // any number of rows into a single 0 or 1.
            cmd.wrapWithExists();

            // Convert(Bit, ...) produces a SQL bit column, which SqlClient surfaces as a .NET
            // bool, so the typed scalar read can ask for bool.
            return cmd.ExecScalar<bool>();
        }



        /// <summary>
        /// Async form of ExecExists, with the same in-place rewrite of CommandText.
        /// </summary>
        public static Task<bool> ExecExistsAsync(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            cmd.wrapWithExists();

            return cmd.ExecScalarAsync<bool>(cancellationToken);
        }


        
        private static void wrapWithExists(this SqlCommand cmd)
        {
            cmd.CommandText = "Select Convert(Bit, Case When "
                            + "Exists(" + cmd.CommandText + ") " 
                            + "Then 1 Else 0 End)";
        }



        
        public static DataTable ExecDataTable(
                            this SqlCommand cmd
                        ,   string tableName = ""
                        ,   string tableNamespace = ""
                    )
        {
            // The table is created before the command runs, so it carries the given name and
            // namespace even when the query returns no rows.
            DataTable dt = new DataTable(tableName, tableNamespace);

            // Default behavior: the whole reader goes to Load, and disposing it at the end of the
            // using block closes the connection if ExecReader opened it.
            using (SqlDataReader dr = cmd.ExecReader())
            {
                // Load creates the columns from the reader's schema and fills in the rows of the
                // current result set, so a query with no rows still yields a table with those
                // columns.
                dt.Load(dr);
            }

            return dt;
        }



        /// <summary>
        /// Overload chain: this overload and the next fill in empty name and namespace and end in
        /// the four-argument form, so all three share one body.
        /// </summary>
        public static Task<DataTable> ExecDataTableAsync(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            return cmd.ExecDataTableAsync("", "", cancellationToken);
        }



        /// <summary>
        /// Middle step of the chain: it keeps the given table name and passes an empty namespace.
        /// </summary>
        public static Task<DataTable> ExecDataTableAsync(
                            this SqlCommand cmd
                        ,   string tableName
                        ,   CancellationToken cancellationToken = default
                    )
        {
            return cmd.ExecDataTableAsync(tableName, "", cancellationToken);
        }



        /// <summary>
        /// Only the open and execute steps are asynchronous here. DataTable.Load has no async form,
        /// so the rows themselves are read synchronously on the current thread.
        /// </summary>
        public static async Task<DataTable> ExecDataTableAsync(
                            this SqlCommand cmd
                        ,   string tableName
                        ,   string tableNamespace
                        ,   CancellationToken cancellationToken = default
                    )
        {
            DataTable dt = new DataTable(tableName, tableNamespace);

            // Default is passed explicitly only because the token comes after the behavior
            // argument.
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                    CommandBehavior.Default
                                ,   cancellationToken
                            ))
            {
                dt.Load(dr);
            }

            return dt;
        }
        #endregion


        #region EXECUTE SCALAR

        /// <summary>
        /// Untyped scalar through ExecuteScalar: the first column of the first row, null when there
        /// are no rows, and DBNull.Value when that cell is SQL NULL. No reader leaves the call, so
        /// the finally-closing helper is used.
        /// </summary>
        public static Object ExecScalar(this SqlCommand cmd)
        {
            return cmd.openConnectionIfClosedSync(() =>
            {
                return cmd.ExecuteScalar();
            });
        }



        /// <summary>
        /// Async untyped scalar; the token is handed to ExecuteScalarAsync.
        /// </summary>
        public static Task<Object> ExecScalarAsync(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            return cmd.openConnectionIfClosedAsync(async () =>
            {
                return await cmd.ExecuteScalarAsync(cancellationToken);
            });
        }


        /// <summary>
        /// Joins column 0 of every row in the first result set into one StringBuilder, with no
        /// separator. Example: rows "ab" and "cd" give "abcd", and no rows give an empty builder.
        /// </summary>
        public static StringBuilder ExecStringBuilder(this SqlCommand cmd)
        {
            // SingleResult, because only the first result set is read.
            using (SqlDataReader dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                StringBuilder sb = new StringBuilder();

                while(dr.Read())
                {
                    // GetSqlString needs column 0 to be a string type, and SqlString.Value throws
                    // SqlNullValueException on a SQL NULL cell, so every row must hold non-null
                    // text.
                    sb.Append(dr.GetSqlString(0).Value);
                }

                return sb;
            }
        }



        /// <summary>
        /// Async form. Each row is fetched with ReadAsync under the caller's token, while reading
        /// column 0 of the fetched row stays synchronous.
        /// </summary>
        public static async Task<StringBuilder> ExecStringBuilderAsync(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                    CommandBehavior.SingleResult
                                ,   cancellationToken
                            ))
            {
                StringBuilder sb = new StringBuilder();

                while (await dr.ReadAsync(cancellationToken))
                {
                    sb.Append(dr.GetSqlString(0).Value);
                }

                return sb;
            }
        }


        /// <summary>
        /// Typed scalar read through a reader rather than ExecuteScalar, so ReadScalar&lt;T&gt;
        /// from Tornenix.Extensions does the conversion to T. SingleResult | SingleRow tell the
        /// provider that only one row of the first result set is wanted. ExecExists builds on this
        /// method.
        /// </summary>
        public static T ExecScalar<T>(this SqlCommand cmd)
        {
            using (SqlDataReader dr = cmd.ExecReader(
                                CommandBehavior.SingleResult 
                            |   CommandBehavior.SingleRow
                        ))
            {
                // The value is produced before the using block disposes the reader; that dispose
                // is what closes a connection ExecReader opened.
                return dr.ReadScalar<T>();
            }
        }



        /// <summary>
        /// Async typed scalar with the same flags; ExecExistsAsync builds on it.
        /// </summary>
        public static async Task<T> ExecScalarAsync<T>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                    CommandBehavior.SingleResult
                                |   CommandBehavior.SingleRow
                                ,   cancellationToken
                            ))
            {
                return await dr.ReadScalarAsync<T>();
            }
        }

        #endregion


        #region VARIOUS EXECTUTE SCALAR METHODS



        /// <summary>
        /// Reads the first row of the first result set as a two-item tuple; how columns map onto
        /// items is decided by ReadTuple&lt;T1, T2&gt;. Every single-row tuple method below uses
        /// the same SingleResult | SingleRow flags.
        /// </summary>
        public static Tuple<T1, T2> ExecTuple<T1, T2>(this SqlCommand cmd)
        {
            using (SqlDataReader dr = cmd.ExecReader(
                            CommandBehavior.SingleResult | CommandBehavior.SingleRow
                        ))
            {
                return dr.ReadTuple<T1, T2>();
            }
        }



        /// <summary>
        /// Async two-item form; the token reaches both the execute and the row read.
        /// </summary>
        public static async Task<Tuple<T1, T2>> ExecTupleAsync<T1, T2>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                    CommandBehavior.SingleResult 
                                |   CommandBehavior.SingleRow
                                ,   cancellationToken
                            ))
            {
                return await dr.ReadTupleAsync<T1, T2>(cancellationToken);
            }
        }



        /// <summary>
        /// Three-item form of the single-row tuple read.
        /// </summary>
        public static Tuple<T1, T2, T3> ExecTuple<T1, T2, T3>(this SqlCommand cmd)
        {
            using (SqlDataReader dr = cmd.ExecReader(
                            CommandBehavior.SingleResult | CommandBehavior.SingleRow
                        ))
            {
                return dr.ReadTuple<T1, T2, T3>();
            }
        }



        /// <summary>
        /// Async three-item form; the token goes to the execute and to ReadTupleAsync.
        /// </summary>
        public static async Task<Tuple<T1, T2, T3>> ExecTupleAsync<T1, T2, T3>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                CommandBehavior.SingleResult
                            |   CommandBehavior.SingleRow
                            ,   cancellationToken
                        ))
            {
                return await dr.ReadTupleAsync<T1, T2, T3>(
                                    cancellationToken
                                );
            }
        }



        /// <summary>
        /// Four-item form; only the number of type arguments differs from the two-item version.
        /// </summary>
        public static Tuple<T1, T2, T3, T4> ExecTuple<T1, T2, T3, T4>(
                            this SqlCommand cmd
                        )
        {
            using (SqlDataReader dr = cmd.ExecReader(
                                CommandBehavior.SingleResult
                            |   CommandBehavior.SingleRow
                        ))
            {
                return dr.ReadTuple<T1, T2, T3, T4>();
            }
        }



        /// <summary>
        /// Async four-item form.
        /// </summary>
        public static async Task<Tuple<T1, T2, T3, T4>> ExecTupleAsync<T1, T2, T3, T4>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                    CommandBehavior.SingleResult 
                                |   CommandBehavior.SingleRow
                                ,   cancellationToken
                            ))
            {
                return await dr.ReadTupleAsync<T1, T2, T3, T4>(
                                    cancellationToken
                                );
            }
        }



        /// <summary>
        /// Five-item form of the single-row read.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5> ExecTuple<T1, T2, T3, T4, T5>(
                            this SqlCommand cmd
                        )
        {
            using (SqlDataReader dr = cmd.ExecReader(
                                CommandBehavior.SingleResult
                            |   CommandBehavior.SingleRow
                    ))
            {
                return dr.ReadTuple<T1, T2, T3, T4, T5>();
            }
        }



        /// <summary>
        /// Async five-item form.
        /// </summary>
        public static async Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleAsync<T1, T2, T3, T4, T5>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                    CommandBehavior.SingleResult 
                                |   CommandBehavior.SingleRow
                                ,   cancellationToken
                            ))
            {
                return await dr.ReadTupleAsync<T1, T2, T3, T4, T5>(
                                    cancellationToken
                                );
            }
        }



        /// <summary>
        /// Six-item form of the single-row read.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6> ExecTuple<T1, T2, T3, T4, T5, T6>(
                            this SqlCommand cmd
                        )
        {
            using (SqlDataReader dr = cmd.ExecReader(
                                    CommandBehavior.SingleResult
                                |   CommandBehavior.SingleRow
                            ))
            {
                return dr.ReadTuple<T1, T2, T3, T4, T5, T6>();
            }
        }



        /// <summary>
        /// Async six-item form.
        /// </summary>
        public static async Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleAsync<T1, T2, T3, T4, T5, T6>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                    CommandBehavior.SingleResult
                                |   CommandBehavior.SingleRow
                                ,   cancellationToken
                            ))
            {
                return await dr.ReadTupleAsync<T1, T2, T3, T4, T5, T6>(
                                    cancellationToken
                                );
            }
        }

        

        /// <summary>
        /// Seven-item form, the largest Tuple whose items are all exposed as Item1 to Item7.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecTuple<T1, T2, T3, T4, T5, T6, T7>(
                            this SqlCommand cmd
                        )
        {
            using (SqlDataReader dr = cmd.ExecReader(
                            CommandBehavior.SingleResult | CommandBehavior.SingleRow
                        ))
            {
                return dr.ReadTuple<T1, T2, T3, T4, T5, T6, T7>();
            }
        }



        /// <summary>
        /// Async seven-item form.
        /// </summary>
        public static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                    CommandBehavior.SingleResult
                                |   CommandBehavior.SingleRow
                                ,   cancellationToken
                            ))
            {
                return await dr.ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7>(
                                    cancellationToken
                                );
            }
        }


            

        /// <summary>
        /// In the eight-item form the last type argument fills Tuple's TRest slot, so that value is
        /// read through Rest, not Item8.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecTuple<T1, T2, T3, T4, T5, T6, T7, T8>(
                            this SqlCommand cmd
                        )
        {
            using (SqlDataReader dr = cmd.ExecReader(
                                    CommandBehavior.SingleResult 
                                |   CommandBehavior.SingleRow
                                ))
            {
                return dr.ReadTuple<T1, T2, T3, T4, T5, T6, T7, T8>();
            }
        }



        /// <summary>
        /// Async eight-item form; the last item likewise lives in Rest.
        /// </summary>
        public static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                    CommandBehavior.SingleResult
                                |   CommandBehavior.SingleRow
                                ,   cancellationToken
                            ))
            {
                return await dr.ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
                                    cancellationToken
                                );
            }
        }

        #endregion


        #region VARIOUS EXECTUTE SCALAR LIST METHODS



        /// <summary>
        /// List of single values, one per row of the first result set. Only SingleResult is set,
        /// because many rows are expected; ReadScalarList&lt;T&gt; does the per-row conversion.
        /// </summary>
        public static List<T> ExecScalarList<T>(this SqlCommand cmd)
        {
            using (SqlDataReader dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadScalarList<T>();
            }
        }



        /// <summary>
        /// Async list of single values; the token reaches both the execute and the row reads.
        /// </summary>
        public static async Task<List<T>> ExecScalarListAsync<T>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                    CommandBehavior.SingleResult
                                ,   cancellationToken
                            ))
            {
                return await dr.ReadScalarListAsync<T>(cancellationToken);
            }
        }


        /// <summary>
        /// One two-item tuple per row of the first result set. SingleRow is left out here, since
        /// every row is wanted.
        /// </summary>
        public static List<Tuple<T1, T2>> ExecTupleList<T1, T2>(this SqlCommand cmd)
        {
            using (SqlDataReader dr = cmd.ExecReader(
                            CommandBehavior.SingleResult
                        ))
            {
                return dr.ReadTupleList<T1, T2>();
            }
        }



        /// <summary>
        /// Async two-item tuple list.
        /// </summary>
        public static async Task<List<Tuple<T1, T2>>> ExecTupleListAsync<T1, T2>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                    CommandBehavior.SingleResult 
                                ,   cancellationToken
                    ))
            {
                return await dr.ReadTupleListAsync<T1, T2>(cancellationToken);
            }
        }



        /// <summary>
        /// Three-item tuple per row.
        /// </summary>
        public static List<Tuple<T1, T2, T3>> ExecTupleList<T1, T2, T3>(this SqlCommand cmd)
        {
            using (SqlDataReader dr = cmd.ExecReader(
                        CommandBehavior.SingleResult
                    ))
            {
                return dr.ReadTupleList<T1, T2, T3>();
            }
        }



        /// <summary>
        /// Async three-item tuple list.
        /// </summary>
        public static async Task<List<Tuple<T1, T2, T3>>> ExecTupleListAsync<T1, T2, T3>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                    CommandBehavior.SingleResult
                                ,   cancellationToken
                            ))
            {
                return await dr.ReadTupleListAsync<T1, T2, T3>(cancellationToken);
            }
        }

       

        /// <summary>
        /// Four-item tuple per row.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4>> ExecTupleList<T1, T2, T3, T4>(this SqlCommand cmd)
        {
            using (SqlDataReader dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadTupleList<T1, T2, T3, T4>();
            }
        }



        /// <summary>
        /// Async four-item tuple list.
        /// </summary>
        public static async Task<List<Tuple<T1, T2, T3, T4>>> ExecTupleListAsync<T1, T2, T3, T4>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                    CommandBehavior.SingleResult 
                                ,   cancellationToken
                            ))
            {
                return await dr.ReadTupleListAsync<T1, T2, T3, T4>(cancellationToken);
            }
        }



        /// <summary>
        /// Five-item tuple per row.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5>> ExecTupleList<T1, T2, T3, T4, T5>(this SqlCommand cmd)
        {
            using (SqlDataReader dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadTupleList<T1, T2, T3, T4, T5>();
            }
        }



        /// <summary>
        /// Async five-item tuple list.
        /// </summary>
        public static async Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecTupleListAsync<T1, T2, T3, T4, T5>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                    CommandBehavior.SingleResult
                                ,   cancellationToken
                            ))
            {
                return await dr.ReadTupleListAsync<T1, T2, T3, T4, T5>(cancellationToken);
            }
        }



        /// <summary>
        /// Six-item tuple per row.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleList<T1, T2, T3, T4, T5, T6>(this SqlCommand cmd)
        {
            using (SqlDataReader dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadTupleList<T1, T2, T3, T4, T5, T6>();
            }
        }



        /// <summary>
        /// Async six-item tuple list.
        /// </summary>
        public static async Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                    CommandBehavior.SingleResult 
                                ,   cancellationToken
                            ))
            {
                return await dr.ReadTupleListAsync<T1, T2, T3, T4, T5, T6>(
                                    cancellationToken
                                );
            }
        }

       

        /// <summary>
        /// Seven-item tuple per row.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlCommand cmd)
        {
            using (SqlDataReader dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadTupleList<T1, T2, T3, T4, T5, T6, T7>();
            }
        }



        /// <summary>
        /// Async seven-item tuple list.
        /// </summary>
        public static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                    CommandBehavior.SingleResult
                                ,   cancellationToken
                            ))
            {
                return await dr.ReadTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(
                                    cancellationToken
                                );
            }
        }



        /// <summary>
        /// Eight-item tuple per row; each tuple's last value sits in Rest.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlCommand cmd)
        {
            using (SqlDataReader dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadTupleList<T1, T2, T3, T4, T5, T6, T7, T8>();
            }
        }



        /// <summary>
        /// Async eight-item tuple list.
        /// </summary>
        public static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                    CommandBehavior.SingleResult
                                ,   cancellationToken
                            ))
            {
                return await dr.ReadTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
                                    cancellationToken
                                );
            }
        }

        #endregion


        #region EXECUTE STORED PROCEDURE



        #region EXEC SP SCALAR

        /// <summary>
        /// Stored procedure scalar, with the same body and flags as ExecScalar&lt;T&gt;. Nothing
        /// here sets CommandType, so the caller must set it to StoredProcedure and put the
        /// procedure name in CommandText. The value comes from the first row the procedure returns;
        /// its RETURN value is read through SpReturnValue instead.
        /// </summary>
        public static T ExecSpScalar<T>(this SqlCommand cmd)
        {
            using (SqlDataReader dr = cmd.ExecReader(
                                    CommandBehavior.SingleResult
                                |   CommandBehavior.SingleRow 
                            ))
            {
                return dr.ReadScalar<T>();
            }
        } 



        /// <summary>
        /// Async stored procedure scalar; unlike ExecScalarAsync&lt;T&gt;, it also passes the token
        /// to the row read.
        /// </summary>
        public static async Task<T> ExecSpScalarAsync<T>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                    CommandBehavior.SingleResult
                                |   CommandBehavior.SingleRow 
                                ,   cancellationToken
                            ))
            {
                return await dr.ReadScalarAsync<T>(cancellationToken);
            }
        }



        /// <summary>
        /// Two-item tuple from the procedure's first result row; the caller still sets CommandType.
        /// </summary>
        public static Tuple<T1, T2> ExecSpTuple<T1, T2>(this SqlCommand cmd)
        {
            using (SqlDataReader dr = cmd.ExecReader(
                                CommandBehavior.SingleResult
                            |   CommandBehavior.SingleRow 
                    ))
            {
                return dr.ReadTuple<T1, T2>();
            }
        }



        /// <summary>
        /// Async two-item procedure tuple.
        /// </summary>
        public static async Task<Tuple<T1, T2>> ExecSpTupleAsync<T1, T2>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                CommandBehavior.SingleResult
                            |   CommandBehavior.SingleRow 
                            ,   cancellationToken
                            ))
            {
                return await dr.ReadTupleAsync<T1, T2>(cancellationToken);
            }
        }



        /// <summary>
        /// Three-item procedure tuple.
        /// </summary>
        public static Tuple<T1, T2, T3> ExecSpTuple<T1, T2, T3>(this SqlCommand cmd)
        {
            using (SqlDataReader dr = cmd.ExecReader(
                                    CommandBehavior.SingleResult
                                |   CommandBehavior.SingleRow 
                            ))
            {
                return dr.ReadTuple<T1, T2, T3>();
            }
        }



        /// <summary>
        /// Async three-item procedure tuple.
        /// </summary>
        public static async Task<Tuple<T1, T2, T3>> ExecSpTupleAsync<T1, T2, T3>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                CommandBehavior.SingleResult
                            |   CommandBehavior.SingleRow 
                            ,   cancellationToken
                        ))
            {
                return await dr.ReadTupleAsync<T1, T2, T3>(cancellationToken);
            }
        }



        /// <summary>
        /// Four-item procedure tuple.
        /// </summary>
        public static Tuple<T1, T2, T3, T4> ExecSpTuple<T1, T2, T3, T4>(this SqlCommand cmd)
        {
            using (SqlDataReader dr = cmd.ExecReader(
                                    CommandBehavior.SingleResult
                                |   CommandBehavior.SingleRow 
                    ))
            {
                return dr.ReadTuple<T1, T2, T3, T4>();
            }
        }



        /// <summary>
        /// Async four-item procedure tuple.
        /// </summary>
        public static async Task<Tuple<T1, T2, T3, T4>> ExecSpTupleAsync<T1, T2, T3, T4>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                    CommandBehavior.SingleResult
                                |   CommandBehavior.SingleRow
                                ,   cancellationToken
                            ))
            {
                return await dr.ReadTupleAsync<T1, T2, T3, T4>(cancellationToken);
            }
        }



        /// <summary>
        /// Five-item procedure tuple.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5> ExecSpTuple<T1, T2, T3, T4, T5>(
                            this SqlCommand cmd
                        )
        {
            using (SqlDataReader dr = cmd.ExecReader(
                                    CommandBehavior.SingleResult
                                |   CommandBehavior.SingleRow
                            ))
            {
                return dr.ReadTuple<T1, T2, T3, T4, T5>();
            }
        }



        /// <summary>
        /// Async five-item procedure tuple.
        /// </summary>
        public static async Task<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleAsync<T1, T2, T3, T4, T5>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                    CommandBehavior.SingleResult
                                |   CommandBehavior.SingleRow 
                                ,   cancellationToken
                            ))
            {
                return await dr.ReadTupleAsync<T1, T2, T3, T4, T5>(cancellationToken);
            }
        }



        /// <summary>
        /// Six-item procedure tuple.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6> ExecSpTuple<T1, T2, T3, T4, T5, T6>(
                            this SqlCommand cmd
                        )
        {
            using (SqlDataReader dr = cmd.ExecReader(
                                CommandBehavior.SingleResult
                            |   CommandBehavior.SingleRow
                    ))
            {
                return dr.ReadTuple<T1, T2, T3, T4, T5, T6>();
            }
        }



        /// <summary>
        /// Async six-item procedure tuple.
        /// </summary>
        public static async Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                CommandBehavior.SingleResult
                            |   CommandBehavior.SingleRow
                            ,   cancellationToken
                            ))
            {
                return await dr.ReadTupleAsync<T1, T2, T3, T4, T5, T6>(
                                    cancellationToken
                                );
            }
        }



        /// <summary>
        /// Seven-item procedure tuple.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7>(
                            this SqlCommand cmd
                        )
        {
            using (SqlDataReader dr = cmd.ExecReader(
                                    CommandBehavior.SingleResult
                                |   CommandBehavior.SingleRow
                            ))
            {
                return dr.ReadTuple<T1, T2, T3, T4, T5, T6, T7>();
            }
        }



        /// <summary>
        /// Async seven-item procedure tuple.
        /// </summary>
        public static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                    CommandBehavior.SingleResult
                                |   CommandBehavior.SingleRow
                                ,   cancellationToken
                            ))
            {
                return await dr.ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7>(
                            cancellationToken
                        );
            }
        }



        /// <summary>
        /// Eight-item procedure tuple; the last value is read through Rest.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(
                            this SqlCommand cmd
                        )
        {
            using (SqlDataReader dr = cmd.ExecReader(
                                    CommandBehavior.SingleResult
                                |   CommandBehavior.SingleRow
                            ))
            {
                return dr.ReadTuple<T1, T2, T3, T4, T5, T6, T7, T8>();
            }
        }



        /// <summary>
        /// Async eight-item procedure tuple.
        /// </summary>
        public static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                    CommandBehavior.SingleResult
                                |   CommandBehavior.SingleRow
                                ,   cancellationToken
                            ))
            {
                return await dr.ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
                            cancellationToken
                        );
            }
        }

        #endregion


        #region EXEC SP SCALAR LIST



        /// <summary>
        /// One value per row of the procedure's first result set; any further result sets are not
        /// read.
        /// </summary>
        public static List<T> ExecSpScalarList<T>(this SqlCommand cmd)
        {
            using (SqlDataReader dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadScalarList<T>();
            }
        }



        /// <summary>
        /// Async procedure value list.
        /// </summary>
        public static async Task<List<T>> ExecSpScalarListAsync<T>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                CommandBehavior.SingleResult
                                ,   cancellationToken
                            ))
            {
                return await dr.ReadScalarListAsync<T>(cancellationToken);
            }
        }



        /// <summary>
        /// One two-item tuple per row the procedure returns in its first result set.
        /// </summary>
        public static List<Tuple<T1, T2>> ExecSpTupleList<T1, T2>(this SqlCommand cmd)
        {
            using (SqlDataReader dr = cmd.ExecReader(
                                    CommandBehavior.SingleResult
                            ))
            {
                return dr.ReadTupleList<T1, T2>();
            }
        }



        /// <summary>
        /// Async two-item procedure tuple list.
        /// </summary>
        public static async Task<List<Tuple<T1, T2>>> ExecSpTupleListAsync<T1, T2>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                CommandBehavior.SingleResult 
                            ,   cancellationToken
                        ))
            {
                return await dr.ReadTupleListAsync<T1, T2>(cancellationToken);
            }
        }



        /// <summary>
        /// Three-item tuple per procedure row.
        /// </summary>
        public static List<Tuple<T1, T2, T3>> ExecSpTupleList<T1, T2, T3>(this SqlCommand cmd)
        {
            using (SqlDataReader dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadTupleList<T1, T2, T3>();
            }
        }



        /// <summary>
        /// Async three-item procedure tuple list.
        /// </summary>
        public static async Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListAsync<T1, T2, T3>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                    CommandBehavior.SingleResult
                                ,   cancellationToken
                            ))
            {
                return await dr.ReadTupleListAsync<T1, T2, T3>(cancellationToken);
            }
        }



        /// <summary>
        /// Four-item tuple per procedure row.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4>> ExecSpTupleList<T1, T2, T3, T4>(this SqlCommand cmd)
        {
            using (SqlDataReader dr = cmd.ExecReader(
                                    CommandBehavior.SingleResult
                                ))
            {
                return dr.ReadTupleList<T1, T2, T3, T4>();
            }
        }



        /// <summary>
        /// Async four-item procedure tuple list.
        /// </summary>
        public static async Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListAsync<T1, T2, T3, T4>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                CommandBehavior.SingleResult 
                                ,   cancellationToken
                            ))
            {
                return await dr.ReadTupleListAsync<T1, T2, T3, T4>(cancellationToken);
            }
        }



        /// <summary>
        /// Five-item tuple per procedure row.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleList<T1, T2, T3, T4, T5>(this SqlCommand cmd)
        {
            using (SqlDataReader dr = cmd.ExecReader(
                                CommandBehavior.SingleResult
                            ))
            {
                return dr.ReadTupleList<T1, T2, T3, T4, T5>();
            }
        }



        /// <summary>
        /// Async five-item procedure tuple list.
        /// </summary>
        public static async Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                    CommandBehavior.SingleResult
                                ,   cancellationToken
                            ))
            {
                return await dr.ReadTupleListAsync<T1, T2, T3, T4, T5>(cancellationToken);
            }
        }



        /// <summary>
        /// Six-item tuple per procedure row.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleList<T1, T2, T3, T4, T5, T6>(this SqlCommand cmd)
        {
            using (SqlDataReader dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadTupleList<T1, T2, T3, T4, T5, T6>();
            }
        }



        /// <summary>
        /// Async six-item procedure tuple list.
        /// </summary>
        public static async Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                    CommandBehavior.SingleResult 
                                ,   cancellationToken
                            ))
            {
                return await dr.ReadTupleListAsync<T1, T2, T3, T4, T5, T6>(
                            cancellationToken
                        );
            }
        }



        /// <summary>
        /// Seven-item tuple per procedure row.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlCommand cmd)
        {
            using (SqlDataReader dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadTupleList<T1, T2, T3, T4, T5, T6, T7>();
            }
        }



        /// <summary>
        /// Async seven-item procedure tuple list.
        /// </summary>
        public static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                    CommandBehavior.SingleResult
                                ,   cancellationToken
                            ))
            {
                return await dr.ReadTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(
                            cancellationToken
                        );
            }
        }



        /// <summary>
        /// Eight-item tuple per procedure row, with the last value in Rest.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlCommand cmd)
        {
            using (SqlDataReader dr = cmd.ExecReader(CommandBehavior.SingleResult))
            {
                return dr.ReadTupleList<T1, T2, T3, T4, T5, T6, T7, T8>();
            }
        }



        /// <summary>
        /// Async eight-item procedure tuple list.
        /// </summary>
        public static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
                            this SqlCommand cmd
                        ,   CancellationToken cancellationToken = default
                    )
        {
            using (SqlDataReader dr = await cmd.ExecReaderAsync(
                                    CommandBehavior.SingleResult
                                ,   cancellationToken
                            ))
            {
                return await dr.ReadTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
                            cancellationToken
                        );
            }
        }

        #endregion





        #region EXEC SP WITH DICTIONARIES

        /// <summary>
        /// Builds a dictionary from the first result set, with column 0 as key and column 1 as
        /// value; any columns after the second are not read. The reader uses Default behavior, so
        /// the only flag added is CloseConnection, when ExecReader had to open the connection.
        /// </summary>
        public static Dictionary<T1, T2> ExecDictionary<T1, T2>(
                            this SqlCommand cmd
                        ,   IEqualityComparer<T1> comparer = null
                    )
        {
            // A null comparer gives Dictionary's default equality comparer for T1.
            Dictionary<T1, T2> dict = new Dictionary<T1, T2>(comparer);

            using (SqlDataReader dr = cmd.ExecReader())
            {
                while(dr.Read())
                {
                    T1 key;
                    T2 value;

                    // GetValue<T1> comes from Tornenix.Extensions. The null test below only
                    // matters for reference or nullable key types, since comparing a non-nullable
                    // value type with null is always false.
                    T1 k = dr.GetValue<T1>(0);
                    if (k == null)
                    {
                        // A dictionary cannot hold a null key, so the row fails here with this
                        // message instead of with the ArgumentNullException that Add would throw.
                        throw new Exception("\"dr.GetValue<T1>(0)\" " 
                            + "(the key for dictionary) returns null.");
                    } 

                    key = k;
                    // The value is not checked and may be null; only the key has to be present.
                    value = dr.GetValue<T2>(1);

                    // Add, unlike the indexer, throws ArgumentException on a repeated key, so two
                    // rows sharing a key fail the whole call rather than keeping the last one.
                    // Example: rows (1, "a") and (1, "b") throw on the second row, and the using
                    // block still disposes the reader.
                    dict.Add(key, value);
                }
            }

            return dict;
        }



        /// <summary>
        /// Turns each row of the first result set into a dictionary from column name to raw value,
        /// kept in row order in the returned list; no rows give an empty list.
        /// </summary>
        public static List<Dictionary<string, object>> ExecListOfDictionary(this SqlCommand cmd)
        {
            List<Dictionary<string, object>> listOfDicts 
                   = new List<Dictionary<string, object>>();

            using (SqlDataReader dr = cmd.ExecReader())
            {
                while(dr.Read())
                {
                    // A fresh dictionary for each row, using the default string comparer, so
                    // lookups are ordinal and case-sensitive: "Id" and "ID" are different keys.
                    Dictionary<string, object> dict = new Dictionary<string, object>();

                    for (int i = 0; i < dr.FieldCount; i++)
                    {
                        // GetValue returns DBNull.Value, not null, for a SQL NULL cell. Add throws
                        // on a repeated name, so a query returning two columns with the same name,
                        // such as a.Id and b.Id from a join without aliases, fails on the first
                        // row.
                        dict.Add(dr.GetName(i), dr.GetValue(i));
                    }

                    listOfDicts.Add(dict);
                }
            }

            return listOfDicts;
        }

        #endregion



        #region METHODS FOR GETTING STORED PROCEDURE PARAMETER OUTPUT



        /// <summary>
        /// Returns the first parameter whose Direction is ReturnValue, found by a linear scan of
        /// the collection; the caller must add such a parameter before running the procedure. The
        /// ?? throw turns a missing match into an exception instead of a null result.
        /// </summary>
        public static SqlParameter SpReturnParameter(this SqlCommand cmd)
        {
            return (from p in cmd.Parameters.Cast<SqlParameter>() 
                      where p.Direction == ParameterDirection.ReturnValue 
                      select p).FirstOrDefault()
                      ?? throw new Exception("SqlCommand.Parameters"
                        + " doesn't contain a ReturnValue-type parameter.");
        }


        

        /// <summary>
        /// Reads that parameter's Value as an int, with a null Value becoming 0. The cast unboxes,
        /// so Value must be exactly a boxed int; DBNull.Value or any other type throws
        /// InvalidCastException. With the reader-based methods, SqlClient fills return and output
        /// parameters once the reader is closed, so call this after their using blocks have ended.
        /// </summary>
        public static int SpReturnValue(this SqlCommand cmd)
        {
            return (int)(cmd.SpReturnParameter().Value ?? 0);
        }

        #endregion

        #endregion



    }
}
