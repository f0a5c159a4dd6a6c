using System.Collections.Generic;
using System.Data;
using System.Xml.Linq;

namespace PelsaLio.Extensions
{
    /// <summary>
    /// Extension methods of System.Data.IDbCommand
    /// </summary>
    internal static class ExtMthIDbCommand
    {
        #region Execute Methods

        /// <summary>
        /// Executes the command text against the connection and adding the specified parameters into a IDbConnection instance.
        /// </summary>
        /// <param name="cmd">IDbCommand</param>
        /// <param name="dbParms">IDbDataParameter[]</param>
        /// <returns>The number of rows affected.</returns>
        internal static int ExecuteNonQuery(this IDbCommand cmd, params IDbDataParameter[] dbParms)
        {
            // A null command is rejected before any parameter is touched, so nothing is added to a
            // command that cannot run.
            if (cmd == null) throw new System.ArgumentNullException("cmd");

            // Adding the parameters
            foreach (var p in dbParms)
            {
                // Parameters are added to the caller's command, not a copy; they are removed again
                // in the finally block so the same command can be reused with a different set.
                cmd.Parameters.Add(p);
            }

            // Open the connection
            var open = cmd.Connection.OpenIfClosed();
            // OpenIfClosed reports whether this call opened the connection; only then is it closed
            // here, so a connection the caller already had open stays open afterwards.
            int i;
            try
            {
                // Executes the query and returns the number of rows affected.
                i = cmd.ExecuteNonQuery();
            }
            finally
            {
                // Free the parameter list
                cmd.Parameters.Clear();

                // Close the connection
                if (open) { cmd.Connection.Close(); }
            }

            // The parameter list is always empty on return, whether the execution succeeded or
            // threw.
            return i;
        }

        /// <summary>
        /// Test if a query has at least one row after its execution.
        /// </summary>
        /// <param name="cmd">IDbCommand</param>
        /// <param name="queryText">string query to test</param>
        /// <param name="dbParms">IDbDataParameter[]</param>
        /// <returns>bool</returns>
        internal static bool ExecuteExists(IDbCommand cmd, string queryText, params IDbDataParameter[] dbParms)
        {
            // Wrap the query into an EXISTS tests
            queryText = "Select Convert(Bit, Case When Exists({0}) Then 1 Else 0 End)".Merge(queryText);
            // The caller's command text is overwritten with the wrapped query, so the command no
            // longer holds the original text after this call.
            cmd.CommandText = queryText;

            // The wrapped query always yields exactly one bit value, 1 when the inner query
            // returns any row and 0 otherwise, so the cast to bool never meets DBNull.
            return ExecuteScalar<bool>(cmd, dbParms);
        }

        /// <summary>
        /// Executes the command text against the connection adding the specified parameters and returns an IDbDataReader.
        /// </summary>
        /// <param name="cmd">IDbCommand</param>
        /// <param name="dbParms">IDbDataParameter[]</param>
        /// <returns>An IDbDataReader instance.</returns>
        internal static IDataReader ExecuteReader(this IDbCommand cmd, params IDbDataParameter[] dbParms)
        {
            // Per opzione di default
            return ExecuteReader(cmd, CommandBehavior.Default, dbParms);
        }

        /// <summary>
        /// Executes the command text against the connection adding the specified parameters and returns an IDbDataReader.
        /// </summary>
        /// <param name="cmd">IDbCommand</param>
        /// <param name="behavior">One of the CommandBehavior values.</param>
        /// <param name="dbParms">IDbDataParameter[]</param>
        /// <returns>An IDbDataReader instance.</returns>
        internal static IDataReader ExecuteReader(this IDbCommand cmd, CommandBehavior behavior, params IDbDataParameter[] dbParms)
        {
            // The remaining steps dereference the command and its connection, so a null command
            // fails here with a clear argument name.
            if (cmd == null) throw new System.ArgumentNullException("cmd");

            // Aggiungo i parametri
            foreach (IDbDataParameter p in dbParms)
            {
                // The parameters stay on the command only until the reader is created; they are
                // cleared in the finally block below.
                cmd.Parameters.Add(p);
            }

            // Open the connection
            if (cmd.Connection.OpenIfClosed())
            {
                // Necessity to close the connection when the reader is closed.
                behavior |= CommandBehavior.CloseConnection;
            }

            // When this call opened the connection, CloseConnection is added so that disposing the
            // reader closes it. A connection that was already open is left open for the caller.
            try
            {
                // The reader is returned open; the caller must dispose it, and that is the only
                // thing that closes a connection opened here.
                return cmd.ExecuteReader(behavior);
            }
            finally
            {
                // Free the parameter list
                cmd.Parameters.Clear();
            }
        }

        /// <summary>
        /// Executes the command text against the connection using the specified parameter array and returns an IDbDataReader.
        /// </summary>
        /// <param name="cmd">IDbCommand</param>
        /// <param name="parms">Object array. The elements will be passed in rank order as commntText parameters</param>
        /// <returns>An IDbDataReader instance.</returns>
        internal static IDataReader ExecuteReader(this IDbCommand cmd, object[] parms)
        {
            // Per opzione di default
            return ExecuteReader(cmd, CommandBehavior.Default, parms);
        }

        /// <summary>
        /// Executes the command text against the connection using the specified parameter array and returns an IDbDataReader.
        /// </summary>
        /// <param name="cmd">IDbCommand</param>
        /// <param name="behavior">One of the CommandBehavior values.</param>
        /// <param name="parms">Object array. The elements will be passed in rank order as commntText parameters</param>
        /// <returns>An IDbDataReader instance.</returns>
        internal static IDataReader ExecuteReader(this IDbCommand cmd, CommandBehavior behavior, object[] parms)
        {
            // Parameter names are generated from each value's position: the value at index 0
            // becomes @p0, index 1 becomes @p1, and so on.
            if (cmd == null) throw new System.ArgumentNullException("cmd");

            // DbParameters allocation & Replace the commandText parameters by numeric names (@p1, ...)
            IDbDataParameter[] dbParms = new IDbDataParameter[parms == null ? 0 : parms.Length];
            // Placeholders are matched by plain text replacement, so a literal "{0}" inside a
            // string constant in the query is replaced as well.
            string queryText = cmd.CommandText;

            // A null array produces an empty parameter array, and the query text is used
            // unchanged.
            if (parms != null)
            {
                int j = 0;
                foreach (object o in parms)
                {
                    // Each parameter is created by the command itself, so its concrete type
                    // matches the provider of the connection.
                    dbParms[j] = cmd.CreateParameter();
                    dbParms[j].ParameterName = "@p" + j;
                    dbParms[j].Value = o;

                    // Change the query: "...{0}..." replace with "...@p0..."
                    queryText = queryText.Replace("{" + j + "}", dbParms[j].ParameterName);
                    // Example: "Where Id = {0} And Name = {1}" with two values becomes "Where Id =
                    // @p0 And Name = @p1".
                    j++;
                }
            }

            // Update the query text
            cmd.CommandText = queryText;

            // This passes the generated parameters to the IDbDataParameter overload, which adds
            // them, opens the connection if needed and clears the parameters again.
            return cmd.ExecuteReader(behavior, dbParms);
        }

        /// <summary>
        /// Esegue una query, e ne converte il risultato in un oggetto System.Data.DataTable.
        /// </summary>
        /// <param name="cmd">IDbCommand</param>
        /// <param name="dbParms">Facoltativo. Array di parametri di query.</param>
        /// <returns>System.Data.DataTable</returns>
        internal static DataTable ExecuteDatatable(this IDbCommand cmd, params IDbDataParameter[] dbParms)
        {
            // "xmlTable" is used as the table name when the caller gives none.
            return ExecuteDatatable(cmd, "xmlTable", dbParms);
        }

        /// <summary>
        /// Esegue una query, e ne converte il risultato in un oggetto System.Data.DataTabless.
        /// </summary>
        /// <param name="cmd">IDbCommand</param>
        /// <param name="dtName">string</param>
        /// <param name="dbParms">Facoltativo. Array di parametri di query.</param>
        /// <returns>System.Data.DataTable</returns>
        internal static DataTable ExecuteDatatable(this IDbCommand cmd, string dtName, params IDbDataParameter[] dbParms)
        {
            // The same open, execute and clean-up pattern as ExecuteNonQuery: the connection is
            // closed only if this call opened it.
            if (cmd == null) throw new System.ArgumentNullException("cmd");

            // Aggiungo i parametri
            foreach (var p in dbParms)
            {
                // These parameters are removed in the finally block below, so the command is left
                // without parameters afterwards.
                cmd.Parameters.Add(p);
            }

            // Open the connection
            var open = cmd.Connection.OpenIfClosed();
            // The table uses the invariant culture, so sorting and filtering the loaded table do
            // not depend on the culture of the thread.
            DataTable table = new DataTable(dtName) {
                Locale = System.Globalization.CultureInfo.InvariantCulture
            };
            // The table is created before the try block, so a failing query throws instead of
            // returning a partly filled table.
            try
            {
                // Load the result table
                using (IDataReader sqlDataReader = cmd.ExecuteReader())
                {
                    // Load reads every row and closes the reader, which is disposed at the end of
                    // the using block in any case.
                    table.Load(sqlDataReader);
                }
            }
            finally
            {
                // Free the parameter list
                cmd.Parameters.Clear();

                // Close the connection
                if (open) { cmd.Connection.Close(); }
            }

            // With no rows, the table still has the result columns and a row count of zero.
            return table;
        }

        /// <summary>
        /// Executes the current command text with no parameters against the connection and saves the result into an XML element.
        /// </summary>
        /// <param name="cmd">IDbCommand</param>
        /// <param name="rootElementName">xml root element name (default = rows)</param>
        /// <param name="itemElementName">xml item element name (default = row)</param>
        /// <param name="dbParms">IDbDataParameter[] Facoltativo. Array di parametri di query.</param>
        /// <returns></returns>
        internal static XElement ExecuteXElement(this IDbCommand cmd,
                                                 string rootElementName = "rows", string itemElementName = "row",
                                                 params IDbDataParameter[] dbParms)
        {
            // A new root element is created on every call, with "rows" as the default name.
            return ExecuteXElement(cmd, new XElement(rootElementName), itemElementName, dbParms);
        }

        /// <summary>
        /// Executes the current command text with no parameters against the connection and saves the result into an XML element.
        /// </summary>
        /// <param name="cmd">IDbCommand</param>
        /// <param name="rootElement">xml root elemnt</param>
        /// <param name="itemElementName">xml item element name (default = row)</param>
        /// <param name="dbParms">IDbDataParameter[] Facoltativo. Array di parametri di query.</param>
        /// <returns></returns>
        internal static XElement ExecuteXElement(this IDbCommand cmd, XElement rootElement,
                                                 string itemElementName = "row",
                                                 params IDbDataParameter[] dbParms)
        {
            // Rows are appended to the caller's root element, so any existing content of that
            // element is kept before the new rows.
            if (cmd == null) throw new System.ArgumentNullException("cmd");

            // Aggiungo i parametri
            foreach (var p in dbParms)
            {
                // The parameters are cleared in the finally block, whether the read succeeds or
                // fails.
                cmd.Parameters.Add(p);
            }

            // Open the connection
            var open = cmd.Connection.OpenIfClosed();
            // The reader is disposed before the connection is closed in the finally block.
            try
            {
                // Load into XElement
                using (IDataReader idr = cmd.ExecuteReader())
                {
                    // Each result row becomes one item element, with one attribute per column.
                    while (idr.Read())
                    {
                        // A new attribute list is built for each row, so attributes from one row
                        // never carry over to the next.
                        var attribs = new List<XAttribute>();
                        // Columns are turned into attributes in result-set order.
                        for (int i = 0; i < idr.FieldCount; i++)
                        {
                            // DBNull columns are left out, so a NULL column gives no attribute at
                            // all rather than an empty one.
                            var val = idr.GetValue(i);
                            // A row whose columns are all NULL still adds an item element, but
                            // with no attributes.
                            if (!(val is System.DBNull))
                            {
                                // Column names become XML attribute names. An unnamed or repeated
                                // column makes XAttribute or XElement throw.
                                var ename = idr.GetName(i);
                                // The value is converted by XAttribute, so dates and numbers are
                                // written in XML format rather than in the current culture.
                                attribs.Add(new XAttribute(ename, val));
                            }
                        }
                        // The item element name defaults to "row".
                        rootElement.Add(new XElement(itemElementName, attribs));
                    }
                }
            }
            finally
            {
                // Free the parameter list
                cmd.Parameters.Clear();

                // Close the connection
                if (open) { cmd.Connection.Close(); }
            }

            // The same root instance is returned, now holding one item element per row read.
            return rootElement;
        }

        /// <summary>
        /// Esegue una query.
        /// </summary>
        /// <param name="cmd">IDbCommand.</param>
        /// <param name="dbParms">Facoltativo. Array di parametri per la query.</param>
        /// <returns>Il risultato della query.</returns>
        internal static object ExecuteScalar(this IDbCommand cmd, params IDbDataParameter[] dbParms)
        {
            // The result is returned from inside try, so the parameters are cleared and the
            // connection is closed before the caller gets the value.
            if (cmd == null) throw new System.ArgumentNullException("cmd");

            // Aggiungo i parametri
            foreach (var p in dbParms)
            {
                // Parameters are added only for the duration of this call.
                cmd.Parameters.Add(p);
            }

            // Open the connection
            var open = cmd.Connection.OpenIfClosed();
            // ExecuteScalar returns the first column of the first row. It returns null when there
            // are no rows, and DBNull when that value is NULL.
            try
            {
                // Execute the query
                return cmd.ExecuteScalar();
            }
            finally
            {
                // Free the parameter list
                cmd.Parameters.Clear();

                // The connection is closed only if this call opened it, so an open connection
                // shared with the caller stays open.
                if (open) { cmd.Connection.Close(); }
            }
        }

        /// <summary>
        /// Esegue una query, e ne effettua il casting nel tipo generico indicato.<br/>
        /// DBNULL value is permitted ONLY for CLR NULLABLE TYPES.
        /// </summary>
        internal static T ExecuteScalar<T>(this IDbCommand cmd, params IDbDataParameter[] dbParms)
        {
            // For query execution, you need user privilege for select and exec the object  
            return ExecuteScalar(cmd, dbParms).CastDbValueTo<T>();
        }

        /// <summary>
        /// Executes the command text on the specified connection and returns a list of dictionaries.
        /// </summary>
        /// <param name="cmd">IDbCommand</param>
        /// <param name="dbParms">IDbDataParameter[]</param>
        /// <returns>List of Dictionary "resultset row": string "column NAME", object "sql value in this column"</returns>
        internal static List<Dictionary<string, object>> ExecuteListOfDictionary(this IDbCommand cmd, params IDbDataParameter[] dbParms)
        {
            // Every row gets its own dictionary, keyed by column name.
            var rows = new List<Dictionary<string, object>>();

            // Execute the command
            using (IDataReader reader = ExecuteReader(cmd, dbParms))
            {
                while (reader.Read())
                {
                    var row = new Dictionary<string, object>();

                    // A result with two columns of the same name throws on Add, because dictionary
                    // keys must be unique.
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        // Add the pair "column name": "field value"
                        row.Add(reader.GetName(i), reader.GetValue(i));
                    }

                    // DBNull values are kept as they are, unlike ExecuteXElement, which leaves
                    // them out.
                    rows.Add(row);
                }
            }

            // The reader is disposed at the end of the using block; if this call opened the
            // connection, CloseConnection also closes it.
            return rows;
        }

        /// <summary>
        /// Esegue una query, e ne converte il risultato in un oggetto System.Collections.Generic.Dictionary.
        /// </summary>
        /// <typeparam name="T1">Key Type</typeparam>
        /// <typeparam name="T2">Value Type</typeparam>
        /// <param name="cmd">IDbCommand.</param>
        /// <param name="dbParms">Parametri della query (facoltativi)</param>
        /// <returns>System.Collections.Generic.Dictionary</returns>
        internal static Dictionary<T1, T2> ExecuteDictionary<T1, T2>(this IDbCommand cmd, params IDbDataParameter[] dbParms)
        {
            // Column 0 is read as the key and column 1 as the value; any further columns are
            // ignored.
            Dictionary<T1, T2> resDic = new Dictionary<T1, T2>();

            // Execute the command
            using (IDataReader reader = ExecuteReader(cmd, dbParms))
            {
                while (reader.Read())
                {
                    // Keys and values are read through the typed reader helper GetValue<T>.
                    T1 key = reader.GetValue<T1>(0);
                    T2 val = reader.GetValue<T2>(1);

                    // Add throws on a duplicate key, so the query must return unique values in the
                    // first column.
                    resDic.Add(key, val);
                }
            }

            return resDic;
        }

        /// <summary>
        /// Esegue una query, e ne converte il risultato in un oggetto System.Collections.Generic.Dictionary.
        /// </summary>
        /// <typeparam name="T1">Key Type</typeparam>
        /// <typeparam name="T2">Value Type</typeparam>
        /// <param name="cmd">IDbCommand.</param>
        /// <param name="comparer">The IEqualityComparer to use when comparing keys, or null to use the default comparer for the type of the key.</param>
        /// <param name="dbParms">Parametri della query (facoltativi)</param>
        /// <returns>System.Collections.Generic.Dictionary</returns>
        internal static Dictionary<T1, T2> ExecuteDictionary<T1, T2>(this IDbCommand cmd, IEqualityComparer<T1> comparer, params IDbDataParameter[] dbParms)
        {
            // A null comparer makes the dictionary use the default comparer for T1.
            Dictionary<T1, T2> resDic = new Dictionary<T1, T2>(comparer);

            // Execute the command
            using (IDataReader reader = ExecuteReader(cmd, dbParms))
            {
                // Rows are read in order; any further columns are ignored, as in the overload
                // without a comparer.
                while (reader.Read())
                {
                    T1 key = reader.GetValue<T1>(0);
                    T2 val = reader.GetValue<T2>(1);

                    // Duplicates are judged by the comparer given, so with a case-insensitive
                    // comparer "A" and "a" collide and Add throws.
                    resDic.Add(key, val);
                }
            }

            return resDic;
        }

        /// <summary>
        /// Esegue una query, e ne converte il risultato in un oggetto System.Collections.Generic.List.
        /// </summary>
        /// <typeparam name="T1">List Type</typeparam>
        /// <param name="cmd">IDbCommand.</param>
        /// <param name="dbParms">Parametri della query (facoltativi).</param>
        /// <returns>System.Collections.Generic.List</returns>
        internal static List<T1> ExecuteList<T1>(this IDbCommand cmd, params IDbDataParameter[] dbParms)
        {
            // Only the first column of each row is read.
            List<T1> resList = new List<T1>();

            // Execute the command
            using (IDataReader reader = ExecuteReader(cmd, dbParms))
            {
                // An empty result set returns an empty list, never null.
                while (reader.Read())
                {
                    // The typed reader helper converts each value to T1.
                    T1 val = reader.GetValue<T1>(0);
                    resList.Add(val);
                }
            }

            // The order of the list follows the order of the result set.
            return resList;
        }

        #endregion
    }
}
