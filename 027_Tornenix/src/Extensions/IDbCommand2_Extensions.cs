using Tornenix.Extensions.TransientFaultHandling;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;

namespace Tornenix.Extensions
{
    public static class IDbCommand2_Extensions
    {
        public static int ExecuteNonQuery(this IDbCommand cmd, params IDbDataParameter[] dbParms)
        {
            if (cmd == null) throw new ArgumentNullException("cmd");

            foreach (var item in dbParms) cmd.Parameters.Add(item);
            // The connection is closed again only if this call opened it, so a connection the
            // caller opened stays open.
            var isOpen = cmd.Connection.OpenIfClosed();

            try { return cmd.ExecNonQueryR(); }
            finally
            {
                // The parameters are cleared only if any were added, so the command can be reused;
                // parameters the caller added beforehand are cleared as well.
                if (dbParms.Length > 0) cmd.Parameters.Clear();
                if (isOpen) cmd.Connection?.Close();
            }
        }

        /// <summary>
        /// Executes the command with the given args and returns an datareader over the result set.
        /// </summary>
        public static IDataReader ExecuteReader(this IDbCommand cmd, CommandBehavior behavior, params IDbDataParameter[] dbParms)
        {
            if (cmd == null) throw new ArgumentNullException("cmd");

            // se encarga de añadir las variables de parámetrto que pueda tener el comando!
            foreach (var item in dbParms) cmd.Parameters.Add(item);

            // The call opened the connection, so closing it is left to the returned reader through
            // CloseConnection, since the reader needs it open until it is disposed.
            var isOpen = cmd.Connection.OpenIfClosed();
            if (isOpen)
                behavior |= CommandBehavior.CloseConnection;

            // The parameters are cleared as soon as the reader is returned; this command's output
            // parameters are therefore not available later.
            try { return cmd.ExecReaderR(behavior); } 
            catch { if (isOpen) cmd.Connection?.Close(); throw; }
            finally { if (dbParms.Length > 0) cmd.Parameters.Clear(); }
        }

        /// <summary>
        /// Executes the command with the given args and returns an datareader over the result set.
        /// </summary>
        /// <param name="cmd">The command to execute.</param>
        /// <param name="behavior">An description of the results of the query and its effect on the database.</param>
        public static IDataReader ExecuteReader(this IDbCommand cmd, CommandBehavior behavior, object[] parms)
        {
            if (cmd == null) throw new ArgumentNullException("cmd");

            // Placeholders are positional: "{0}" becomes "@p0" and so on. For "WHERE a={0} AND
            // b={1}" with two values, the text becomes "WHERE a=@p0 AND b=@p1".
            var parmList = new IDbDataParameter[parms?.Length ?? 0];
            string commandText = cmd.CommandText;

            if (parms != null)
            {
                int cnt = 0;
                foreach (var item in parms)
                {
                    parmList[cnt] = cmd.CreateParameter();
                    parmList[cnt].ParameterName = "@p" + cnt;
                    parmList[cnt].Value = item;

                    commandText = commandText.Replace("{" + cnt + "}", parmList[cnt].ParameterName);
                    cnt++;
                }
            }

            // The rewritten text stays on the command, so calling it again with the same command
            // keeps the @pN names.
            cmd.CommandText = commandText;

            // just pass the parameter array to the IDbDataParameter overload... 
            // --> it's necesary to do so in order to use the IDbDataParameter as an overload, for example when there are no paramenters passed. The compiler can't resolve the "null" argument because it's also valid as an array of object.
            return cmd.ExecuteReader(behavior, parmList);
        }

        /// <summary>Executes a reader and loads it into an in-memory datatable.</summary>
        public static DataTable ExecuteDatatable(this IDbCommand cmd, string dtName, params IDbDataParameter[] dbParms)
        {
            if (cmd == null) throw new ArgumentNullException("cmd");

            // se encarga de añadir las variables de parámetrto que pueda tener el comando!
            foreach (var item in dbParms) cmd.Parameters.Add(item);
            var isOpen = cmd.Connection.OpenIfClosed();

            // InvariantCulture keeps sorting and filtering on the table independent of the
            // thread's culture.
            var dt = new DataTable(dtName) { Locale = CultureInfo.InvariantCulture };

            try
            {
                using (var dr = cmd.ExecReaderR())
                    dt.Load(dr);
            }
            finally
            {
                if (dbParms.Length > 0)
                    cmd.Parameters.Clear();

                if (isOpen)
                    cmd.Connection?.Close();
            }

            return dt;
        }

        /// <summary>Executes a reader and loads it into a list of tuples (read it as this: 'List of Tuple(T1, T2)') using the first and second columns in the result.</summary>
        public static List<Tuple<T1, T2>> ExecuteTupleList<T1, T2>(this IDbCommand cmd, params IDbDataParameter[] dbParms)
        {
            var retval = new List<Tuple<T1, T2>>();

            // This depends on the ExecuteReader overload above to close a connection it opened
            // when the reader is disposed.
            using (var dr = cmd.ExecuteReader(CommandBehavior.Default, dbParms))
                while (dr.Read())
                {
                    // The first two columns are read by position, so the query must return at
                    // least two columns.
                    var item1 = dr.GetValue<T1>(0);
                    var item2 = dr.GetValue<T2>(1);
                    retval.Add(new Tuple<T1, T2>(item1, item2));
                }

            return retval;
        }

        /// <summary>IDbCommand.ExecuteReader but using the configured retry policy.</summary>
        public static IDataReader ExecReaderR(this IDbCommand cmd)
        {
            // Inside a transaction, deadlocks are also retried, by the policy that RetryManager
            // configures for that case.
            return cmd.HasTransaction() switch
            {
                false => RetryManager.SqlPolicy.ExecuteAction(() => cmd.ExecuteReader()),
                true => RetryManager.SqlPolicyAlsoDeadlocks.ExecuteAction(() => cmd.ExecuteReader()),
            };
        }

        /// <summary>IDbCommand.ExecuteReader but using the configured retry policy.</summary>
        public static IDataReader ExecReaderR(this IDbCommand cmd, CommandBehavior behavior) 
        {
            return cmd.HasTransaction() switch
            {
                false => RetryManager.SqlPolicy.ExecuteAction(() => cmd.ExecuteReader(behavior)),
                true => RetryManager.SqlPolicyAlsoDeadlocks.ExecuteAction(() => cmd.ExecuteReader(behavior)),
            };
        }

        /// <summary>IDbCommand.ExecuteNonQuery but using the configured retry policy.</summary>
        public static int ExecNonQueryR(this IDbCommand cmd)
        {
            return cmd.HasTransaction() switch
            {
                false => RetryManager.SqlPolicy.ExecuteAction(() => cmd.ExecuteNonQuery()),
                true => RetryManager.SqlPolicyAlsoDeadlocks.ExecuteAction(() => cmd.ExecuteNonQuery()),
            };
        }
    }
}
