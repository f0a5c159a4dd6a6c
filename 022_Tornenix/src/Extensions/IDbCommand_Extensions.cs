/*
 * Runs IDbCommand statements with optional extra parameters while managing the connection: the
 * executing methods open it only if it is closed, and only they close it again. The parameter list
 * is cleared afterwards when parameters were passed in. All execution goes through the ...R
 * methods, which call the provider directly or through ResilientExecutor4Sql.Execute, depending on
 * a flag read once from the environment. The object[] ExecuteReader turns "{n}" placeholders into
 * "@pn" parameters.
 */
namespace Tornenix.Extensions
{
    using Tornenix.TransientFaultHandler;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Globalization;

    public static class IDbCommand_Extensions
    {
        /// <summary>
        /// Set it in appsettings/configurations and change the value (true or false) as per needed. Remember to restart because the value will be cached at app startup
        /// </summary>
        private static readonly bool useResilientExecutor4Sql = (System.Environment.GetEnvironmentVariable("APPSETTING_UseResilientExecutor4Sql") == "true");

        public static int ExecuteNonQuery(this IDbCommand cmd, params IDbDataParameter[] dbParms)
        {
            if (cmd == null)
            {
                throw new ArgumentNullException(nameof(cmd));
            }

            foreach (var item in dbParms)
            {
                cmd.Parameters.Add(item);
            }

            // true means this call opened the connection and must close it; a connection the
            // caller already opened stays open.
            bool close = cmd.Connection.OpenIfClosed();

            int numRowsAffected;
            try
            {
                numRowsAffected = cmd.ExecuteNonQueryR();
            }
            finally
            {
                // Clear removes every parameter on the command, including ones added before this
                // call. It runs only when some were passed here, so a call with no extra
                // parameters keeps what the command already had.
                if (dbParms.Length > 0)
                {
                    cmd.Parameters.Clear();
                }
                if (close)
                {
                    cmd.Connection.Close();
                }
            }

            return numRowsAffected;
        }

        public static IDataReader ExecuteReader(this IDbCommand cmd, CommandBehavior behavior, params IDbDataParameter[] dbParms)
        {
            if (cmd == null)
            {
                throw new ArgumentNullException(nameof(cmd));
            }

            foreach (var item in dbParms)
            {
                cmd.Parameters.Add(item);
            }

            bool close = cmd.Connection.OpenIfClosed();
            // The reader still needs the connection after this method returns, so it cannot be
            // closed in finally. CloseConnection makes disposing the reader close a connection
            // that was opened here.
            if (close)
            {
                behavior |= CommandBehavior.CloseConnection;
            }

            try
            {
                return cmd.ExecuteReaderR(behavior);
            }
            catch
            {
                // If execution fails, no reader exists to close the connection, so it is closed
                // here before rethrowing.
                if (close)
                {
                    cmd.Connection.Close();
                }
                throw;
            }
            finally
            {
                if (dbParms.Length > 0)
                {
                    cmd.Parameters.Clear();
                }
            }
        }

        public static IDataReader ExecuteReader(this IDbCommand cmd, CommandBehavior behavior, object[] parms)
        {
            if (cmd == null)
            {
                throw new ArgumentNullException(nameof(cmd));
            }

            // A null parms gives an empty array, so the command text is left unchanged and no
            // parameters are added.
            IDbDataParameter[] myParms = new IDbDataParameter[parms?.Length ?? 0];

            string commandText = cmd.CommandText;

            if (parms != null)
            {
                int count = 0;
                foreach (var parm in parms)
                {
                    myParms[count] = cmd.CreateParameter();
                    myParms[count].ParameterName = "@p" + count;
                    myParms[count].Value = parm;
                    // Placeholders are matched with their braces, so "WHERE a={0} AND b={1}" with
                    // [5, "x"] becomes "WHERE a=@p0 AND b=@p1", and "{1}" never matches inside
                    // "{10}". The rewritten text stays on the command.
                    commandText = commandText.Replace("{" + count + "}", myParms[count].ParameterName);
                    ++count;
                }
            }

            cmd.CommandText = commandText;

            return cmd.ExecuteReader(behavior, myParms);
        }

        public static DataTable ExecuteDatatable(this IDbCommand cmd, string dtName, params IDbDataParameter[] dbParms)
        {
            if (cmd == null)
            {
                throw new ArgumentNullException(nameof(cmd));
            }

            foreach (var item in dbParms)
            {
                cmd.Parameters.Add(item);
            }

            bool close = cmd.Connection.OpenIfClosed();
            DataTable data = new DataTable(dtName) { Locale = CultureInfo.InvariantCulture };
            try
            {
                // The reader is disposed before the finally block closes the connection; this
                // method closes the connection itself, so no CloseConnection behavior is needed.
                using (var reader = cmd.ExecuteReaderR())
                {
                    data.Load(reader);
                }
            }
            finally
            {
                if (dbParms.Length > 0)
                {
                    cmd.Parameters.Clear();
                }
                if (close)
                {
                    cmd.Connection.Close();
                }
            }

            return data;
        }

        /// <summary>
        /// Please provide the proper Connection, CommandText and CommandType objects to the command object prior to call this extension method
        /// </summary>
        public static List<Tuple<T1, T2>> ExecuteTupleList<T1, T2>(this IDbCommand cmd, params IDbDataParameter[] dbParms)
        {
            var out_ = new List<Tuple<T1, T2>>();
            // ExecuteReader adds CloseConnection when it opened the connection, so disposing the
            // reader at the end of this using closes it. Column 0 fills Item1 and column 1 fills
            // Item2; any further columns are ignored.
            using (var reader = cmd.ExecuteReader(CommandBehavior.Default, dbParms))
            {
                while (reader.Read())
                {
                    var col1 = reader.GetValue<T1>(0);
                    var col2 = reader.GetValue<T2>(1);
                    out_.Add(new Tuple<T1, T2>(col1, col2));
                }
            }

            return out_;
        }

        /// <summary>
        /// Use it instead of IDbCommand.ExecuteReader if you want to use resilient connections
        /// </summary>
        public static IDataReader ExecuteReaderR(this IDbCommand cmd)
        {
            // With the flag off this is a plain provider call. With it on, the same call is passed
            // as a delegate to ResilientExecutor4Sql.Execute and its result is returned.
            if (!useResilientExecutor4Sql)
            {
                return cmd.ExecuteReader();
            }

            return ResilientExecutor4Sql.Execute(() => cmd.ExecuteReader());
        }

        /// <summary>
        /// Use it instead of IDbCommand.ExecuteReader if you want to use resilient connections
        /// </summary>
        public static IDataReader ExecuteReaderR(this IDbCommand cmd, CommandBehavior behavior)
        {
            if (!useResilientExecutor4Sql)
            {
                return cmd.ExecuteReader(behavior);
            }

            return ResilientExecutor4Sql.Execute(() => cmd.ExecuteReader(behavior));
        }

        /// <summary>
        /// Use it instead of IDbCommand.ExecuteNonQuery if you want to use resilient connections
        /// </summary>
        public static int ExecuteNonQueryR(this IDbCommand cmd)
        {
            if (!useResilientExecutor4Sql)
            {
                return cmd.ExecuteNonQuery();
            }

            return ResilientExecutor4Sql.Execute(() => cmd.ExecuteNonQuery());
        }
    }
}
