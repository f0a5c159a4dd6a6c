/*
 * Opens connections on demand and builds commands from query text, then hands execution to the
 * IDbCommand extensions, which handle parameter clearing and connection closing. Every wrapper
 * disposes the command it creates; ExecuteReader returns a reader that outlives that command.
 */
namespace Tornenix.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;

    public static class IDbConnection_Extensions
    {
        public static bool OpenIfClosed(this IDbConnection conn)
        {
            if (conn == null)
            {
                throw new ArgumentNullException(nameof(conn));
            }

            // Only the Closed state triggers Open. An Open, Connecting or Broken connection
            // returns false untouched, and the caller that got true is responsible for closing.
            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
                return true;
            }

            return false;
        }

        public static IDbCommand CreateCommand(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            if (conn == null)
            {
                throw new ArgumentNullException(nameof(conn));
            }

            // Inside this extension, the parameterless CreateCommand call binds to the
            // IDbConnection instance method rather than back to this overload, because instance
            // methods take precedence over extensions.
            var command = conn.CreateCommand();
            command.CommandText = queryText;

            foreach (var item in dbParms)
            {
                command.Parameters.Add(item);
            }
            return command;
        }

        public static IDbCommand CreateCommand(this IDbConnection conn, string queryText, DbTransaction transaction, params IDbDataParameter[] dbParms)
        {
            if (conn == null)
            {
                throw new ArgumentNullException(nameof(conn));
            }

            var command = conn.CreateCommand();
            // transaction may be null, which gives a command with no transaction.
            command.Transaction = transaction;
            command.CommandText = queryText;

            foreach (var item in dbParms)
            {
                command.Parameters.Add(item);
            }
            return command;
        }

        public static int ExecuteNonQuery(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            using (var command = conn.CreateCommand(queryText))
            {
                // The command is built with no parameters. The IDbCommand ExecuteNonQuery adds
                // dbParms and clears them again, and it also opens and closes the connection as
                // needed.
                return command.ExecuteNonQuery(dbParms);
            }
        }

        public static DataTable ExecuteDatatable(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            using (var command = conn.CreateCommand(queryText))
            {
                return command.ExecuteDatatable("DataTable", dbParms);
            }
        }

        public static IDataReader ExecuteReader(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            // The using disposes the command as soon as the reader is returned, so the caller owns
            // only the reader. If the connection was closed beforehand, disposing that reader
            // closes it again.
            using (var command = conn.CreateCommand(queryText))
            {
                return command.ExecuteReader(CommandBehavior.Default, dbParms);
            }
        }

        public static IDataReader ExecuteReader(this IDbConnection conn, string queryText, DbTransaction transaction, object[] parms)
        {
            using (var command = conn.CreateCommand(queryText, transaction: transaction))
            {
                // parms fill the "{0}", "{1}" placeholders in queryText through the object[]
                // ExecuteReader overload.
                return command.ExecuteReader(CommandBehavior.Default, parms);
            }
        }

        public static List<Tuple<T1, T2>> ExecuteTupleList<T1, T2>(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            // Here the parameters are attached when the command is created, so the inner
            // ExecuteTupleList receives none and does not clear them.
            using (var command = conn.CreateCommand(queryText, dbParms: dbParms))
            {
                return command.ExecuteTupleList<T1, T2>();
            }
        }

        public static List<TResult> Materialize<TResult>(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms) where TResult : class, new()
        {
            return ObjectMaterializer<TResult>.Materialize(conn, queryText, transaction: null, dbParms: dbParms);
        }
    }
}
