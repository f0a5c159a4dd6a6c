using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace Vallarex.Dranotra.IXTEREN.Shared.Extensions
{
    /// <summary> Расширения подключения (<see cref="SqlConnection"/>) </summary>
    /// <remarks> НЕ ЗАКРЫВАЮТ ПОДКЛЮЧЕНИЕ </remarks>
    public static partial class SqlConnection_Extensions
    {
        #region Поля
        /// <summary>
        /// Thirty seconds is the same value as the ADO.NET default for SqlCommand.CommandTimeout.
        /// </summary>
        private static readonly int defaultCommandTimeout = 30;
        #endregion

        #region Методы (исполнение процедур)

        #region execSpTupleList 6

        async static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> execSpTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout,
            CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The using block disposes only the command. The connection is left in whatever state
            // the caller gave it, so the caller must open it first and close it afterwards.
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                // The await stays inside the using block, so the command is disposed only after
                // the rows are read. Returning the task directly would dispose the command while
                // the query is still running.
                cmd.Transaction = transaction;
                return await cmd.ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
            }
        }
        #endregion

        #region execSpTupleList 7

        static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> execSpTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout,
            params SqlParameter[] sqlParms)
        {
            // The using block disposes only the command. The connection is left in whatever state
            // the caller gave it.
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7>();
            }
        }


        async static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction,
            int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The await stays inside the using block, so the command outlives the asynchronous
            // read.
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
            }
        }
        #endregion

        #region execSpTupleList 8

        static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> execSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout,
            params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>();
            }
        }


        async static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction,
            int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The await stays inside the using block, so the command outlives the asynchronous
            // read.
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
            }
        }
        #endregion
        #endregion

        #region Методы (разное)
        #region ExecDictionary
        /// <inheritdoc cref="ExecDictionary{T1, T2}(SqlConnection, string, IEqualityComparer{T1}, SqlParameter[])"/>
        /// <param name="sqlParms"> Параметры запроса </param>
        public static Dictionary<T1, T2> ExecDictionary<T1, T2>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // This overload passes null as the comparer, so key equality is left to the
            // comparer-taking overload.
            return ExecDictionary<T1, T2>(conn, queryText, null, sqlParms);
        }

        /// <summary> Выполняет выполнение запроса и непустой возвращает first-second-коллекцию,
        /// пустой - пустую first-second-коллекцию </summary>
        /// <typeparam name="T1"> Тип данных поля first коллекции </typeparam>
        /// <typeparam name="T2"> Тип данных поля second пары коллекции </typeparam>
        /// <param name="conn"> Соединение </param>
        /// <param name="queryText"> Текст запроса </param>
        /// <param name="comparer"> Сравниватель ключей элементов </param>
        /// <param name="sqlParms"> Параметры запроса </param>
        public static Dictionary<T1, T2> ExecDictionary<T1, T2>(this SqlConnection conn, string queryText, IEqualityComparer<T1> comparer, params SqlParameter[] sqlParms)
        {
            // The command is disposed even when the query or the conversion throws. The connection
            // stays open.
            using (var cmd = CreateCommand(conn, queryText, sqlParms))
            {
                return cmd.ExecDictionary<T1, T2>(comparer);
            }
        }
        #endregion

        #region ExecListOfDictionary
        /// <summary> Выполняет выполнение запроса и непустой возвращает список определённых пар имя-значение,
        /// пустой - пустой список </summary>
        /// <param name="conn"> Соединение </param>
        /// <param name="queryText"> Текст запроса </param>
        /// <param name="sqlParms"> Параметры запроса </param>
        public static List<Dictionary<string, object>> ExecListOfDictionary(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // The command is disposed even when the query or the conversion throws. The connection
            // stays open.
            using (var cmd = CreateCommand(conn, queryText, sqlParms))
            {
                return cmd.ExecListOfDictionary();
            }
        }
        #endregion
        #endregion

        #region Методы (работа с состоянием подключения)
        #region OpenIfClosed
        /// <summary> Пытается открыть подключение </summary>
        /// <returns> True, если подключение было закрыто и его удалось открыть </returns>
        /// <exception cref="ArgumentNullException">connection is null</exception>
        /// <exception cref="InvalidOperationException">Связанно с базой данных</exception>
        /// <exception cref="SqlException">Ошибка уровня подключения к базе данных</exception>
        public static bool OpenIfClosed(this SqlConnection conn)
        {
            // The null check comes before the State read, so a null connection raises
            // ArgumentNullException rather than NullReferenceException.
            if (conn == null)
                throw new ArgumentNullException("conn");
            // Only the Closed state triggers an open. Connecting, Open, Executing, Fetching and
            // Broken all return false and leave the connection untouched, so a Broken connection
            // is not reopened here.
            if (conn.State != ConnectionState.Closed)
                return false;
            // SqlConnection.Open throws SqlException when the server cannot be reached. In that
            // case the method never returns true.
            conn.Open();
            return true;
        }

        /// <inheritdoc cref="OpenIfClosed(SqlConnection)"/>
        /// <param name="cancellationToken"> Токен отмены </param>
        public async static Task<bool> OpenIfClosedAsync(this SqlConnection conn, CancellationToken cancellationToken = new CancellationToken())
        {
            // The null check comes before the State read, so a null connection raises
            // ArgumentNullException rather than NullReferenceException.
            if (conn == null)
                throw new ArgumentNullException("conn");
            if (conn.State != ConnectionState.Closed)
                return false;
            // True is returned only after OpenAsync completes. A cancelled token or a failed open
            // throws instead of returning false.
            await conn.OpenAsync(cancellationToken);
            return true;
        }
        #endregion
        #region CloseIfOpened
        /// <summary> Пытается закрыть подключение </summary>
        /// <returns> True, если подключение было открыто и его удалось закрыть </returns>
        /// <exception cref="ArgumentNullException">connection is null</exception>
        /// <exception cref="SqlException">Ошибка уровня подключения к базе данных</exception>
        public static bool CloseIfOpened(this SqlConnection conn)
        {
            if (conn == null)
                throw new ArgumentNullException("conn");
            // Only the Open state triggers a close. Every other state, including Broken, returns
            // false without calling Close.
            if (conn.State != ConnectionState.Open)
                return false;
            conn.Close();
            return true;
        }
        #endregion
        #endregion
    }
}
