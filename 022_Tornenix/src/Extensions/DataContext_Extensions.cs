namespace Tornenix.Extensions {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Text.RegularExpressions;
    using Tornenix;

    public static class DataContext_Extensions {
        /// <summary>Retrieves a specified table as an instance of the <see cref="ITable"/> interface.</summary>
        ///
        /// <param name="dataContext">Data context.</param>
        /// <param name="entityName">Name of the entity as it appears in its namespace.</param>
        /// <param name="ignoreCase">Flag to indicate whether or not the search for the specified type should
        ///     ignore case.</param>
        ///
        /// <returns>An <see cref="ITable"/> instance of the specified type.</returns>
        public static ITable GetTable(this DataContext dataContext, string entityName, bool ignoreCase = false) {
            // A name with no dot is taken to live in the namespace of the concrete DataContext
            // subclass, so an unqualified entity name resolves against the generated context's
            // namespace rather than this one.
            var entityType = dataContext.GetEntityType(entityName, ignoreCase);
            return dataContext.GetTable(entityType);
        }

        /// <summary>
        /// Lets the next submit of an entity pass the row version (timestamp) check: its original
        /// values, the row version included, are read again from the database while its current
        /// values are kept.
        /// </summary>
        public static void SuspendTimestampConflictChecker<T>(this DataContext dataContext, T entity) where T : class {
            dataContext.Refresh(RefreshMode.KeepCurrentValues, entity);
        }

        public static Type GetEntityType(this DataContext dataContext, string entityName, bool ignoreCase = false, bool throwOnError = true) {
            if (entityName == null) {
                throw new ArgumentNullException(nameof(entityName));
            }

            var dc = dataContext.GetType();
            if (entityName.IndexOf('.') == -1)
                entityName = dc.Namespace + '.' + entityName;

            // The lookup is limited to the assembly that defines the context type; an entity
            // declared in another assembly is not found, and throwOnError makes a missing name
            // raise an exception instead of returning null.
            return dc.Assembly.GetType(entityName, throwOnError, ignoreCase);
        }

        /// <summary>Execute multiple queries within a single command and materialize their results as a tuple.
        ///     The external <see cref="DataContext"/> instance is not required to use external connections and/or
        ///     transactions.</summary>
        ///
        /// <typeparam name="T1">Type of the object materialized by the first query.</typeparam>
        /// <typeparam name="T2">Type of the object materialized by the second query.</typeparam>
        /// <param name="context">The data context.</param>
        /// <param name="multipleResultsQuery">A string containing one or more SELECT clauses separated by
        ///     a semicolon, with each containing a projection for T1 and T2, respectively.</param>
        /// <param name="parameters">An array of parameters to be applied to the command string.</param>
        /// <returns>A tuple containing a list of T1 and a list of T2.</returns>
        public static Tuple<List<T1>, List<T2>> ExecuteQuery<T1, T2>(this DataContext context, string multipleResultsQuery, params object[] parameters) {
            if (context == null) {
                throw new ArgumentNullException(nameof(context));
            }

            // Each placeholder {i} of the query text becomes the parameter @pi with the i-th value.
            // The reader is disposed after all result sets are read, so every list is fully
            // materialized before the using block exits.
            using (var reader = (context.Connection as SqlConnection).CreateCommand(multipleResultsQuery, parameters).ExecReader()) {
                using (var multipleResults = context.Translate(reader)) {
                    // Each GetResult call advances to the next result set, so the type arguments
                    // must match the SELECT statements in order. Evaluating T1 before T2 depends
                    // on the left-to-right order in which the tuple arguments are evaluated.
                    return new Tuple<List<T1>, List<T2>>(multipleResults.GetResult<T1>().ToList(), multipleResults.GetResult<T2>().ToList());
                }
            }
        }

        /// <summary>Execute multiple queries within a single command and materialize their results as a tuple.
        ///     The external <see cref="DataContext"/> instance is not required to use external connections and/or
        ///     transactions.</summary>
        ///
        /// <typeparam name="T1">Type of the object materialized by the first query.</typeparam>
        /// <typeparam name="T2">Type of the object materialized by the second query.</typeparam>
        /// <typeparam name="T3">Type of the object materialized by the third query.</typeparam>
        /// <param name="context">The data context.</param>
        /// <param name="multipleResultsQuery">A string containing one or more SELECT clauses separated by
        ///     a semicolon, with each containing a projection for T1, T2 and T3, respectively.</param>
        /// <param name="parameters">An array of parameters to be applied to the command string.</param>
        /// <returns>A tuple containing a list of T1, T2 and T3.</returns>
        public static Tuple<List<T1>, List<T2>, List<T3>> ExecuteQuery<T1, T2, T3>(this DataContext context, string multipleResultsQuery, params object[] parameters) {
            if (context == null) {
                throw new ArgumentNullException(nameof(context));
            }

            using (var reader = (context.Connection as SqlConnection).CreateCommand(multipleResultsQuery, parameters).ExecReader()) {
                using (var multipleResults = context.Translate(reader)) {
                    // Result sets are consumed in order, T1 then T2 then T3. A missing or extra
                    // SELECT shifts every later type onto the wrong projection.
                    return new Tuple<List<T1>, List<T2>, List<T3>>(multipleResults.GetResult<T1>().ToList(), multipleResults.GetResult<T2>().ToList(), multipleResults.GetResult<T3>().ToList());
                }
            }
        }

        /// <summary>Execute multiple queries within a single command and materialize their results as a tuple.
        ///     The external <see cref="DataContext"/> instance is not required to use external connections and/or
        ///     transactions.</summary>
        ///
        /// <typeparam name="T1">Type of the object materialized by the first query.</typeparam>
        /// <typeparam name="T2">Type of the object materialized by the second query.</typeparam>
        /// <typeparam name="T3">Type of the object materialized by the third query.</typeparam>
        /// <typeparam name="T4">Type of the object materialized by the fourth query.</typeparam>
        /// <param name="context">The data context.</param>
        /// <param name="multipleResultsQuery">A string containing one or more SELECT clauses separated by
        ///     a semicolon, with each containing a projection for T1, T2, T3 and T4, respectively.</param>
        /// <param name="parameters">An array of parameters to be applied to the command string.</param>
        /// <returns>A tuple containing a list of T1, T2, T3 and T4.</returns>
        public static Tuple<List<T1>, List<T2>, List<T3>, List<T4>> ExecuteQuery<T1, T2, T3, T4>(this DataContext context, string multipleResultsQuery, params object[] parameters) {
            if (context == null) {
                throw new ArgumentNullException(nameof(context));
            }

            using (var reader = (context.Connection as SqlConnection).CreateCommand(multipleResultsQuery, parameters).ExecReader()) {
                using (var multipleResults = context.Translate(reader)) {
                    // The four lists are read in argument order, one result set each; the ToList
                    // calls must run before the reader is disposed.
                    return new Tuple<List<T1>, List<T2>, List<T3>, List<T4>>(multipleResults.GetResult<T1>().ToList(), multipleResults.GetResult<T2>().ToList(), multipleResults.GetResult<T3>().ToList(), multipleResults.GetResult<T4>().ToList());
                }
            }
        }

        /// <summary>Materializes the results of a <see cref="DataContext"/> query command.</summary>
        ///
        /// <typeparam name="TResult">The object type to be materialized by the query.</typeparam>
        /// <param name="dataContext">The <see cref="DataContext"/> that is the session in which the
        ///     specified query is to be issued.</param>
        /// <param name="queryText">A string containing the Transact-SQL code intended to be issued to
        ///     the server's RDBMS engine via the <see cref="DataContext"/> instance.</param>
        /// <param name="transaction">An <see cref="DbTransaction"/>.</param>
        /// <param name="dbParms">An array of one or more instances of the <see cref="IDbDataParameter"/> interface.</param>
        ///
        /// <returns>A list, possibly empty, of a materialized type havning a public parameterless constructor.</returns>
        public static List<TResult> Materialize<TResult>(this DataContext dataContext, string queryText, DbTransaction transaction, params IDbDataParameter[] dbParms)
            where TResult : class, new()
        {
            // Null transaction and parameters are handed to ObjectMaterializer unchanged; the
            // connection is cast from the context's DbConnection.
            return ObjectMaterializer<TResult>.Materialize((IDbConnection)dataContext.Connection, queryText, transaction, dbParms);
        }

        public static List<TResult> Materialize<TResult>(this DataContext dataContext, string queryText, params IDbDataParameter[] dbParms) 
            where TResult : class, new()
        {
            return ObjectMaterializer<TResult>.Materialize((IDbConnection)dataContext.Connection, queryText, transaction: null, dbParms);
        }

        public static List<TResult> Materialize<TResult>(this DataContext dataContext, string queryText, DbTransaction transaction, object[] parms)
            where TResult : class, new() {
            return ObjectMaterializer<TResult>.Materialize((IDbConnection)dataContext.Connection, queryText, transaction, parms);
        }

        public static List<TResult> Materialize<TResult>(this DataContext dataContext, string queryText, object[] parms) 
            where TResult : class, new() {
            return ObjectMaterializer<TResult>.Materialize((IDbConnection)dataContext.Connection, queryText, parms);
        }

        /// <summary>Gets the command that would be sent to the database by the
        ///     <see cref="System.Data.SqlClient.SqlCommand.ExecuteReader()"/> method, given an <see cref="IQueryable"/> query.</summary>
        ///
        /// <param name="context">The context.</param>
        /// <param name="query">The query.</param>
        /// <param name="isForTranslate">True if command is used fo translate.</param>
        ///
        /// <returns>The command</returns>
        public static DbCommand GetCommand(this DataContext context, IQueryable query, bool isForTranslate) {
            if (context == null) {
                throw new ArgumentNullException(nameof(context));
            }
            if (query == null) {
                throw new ArgumentNullException(nameof(query));
            }

            // The context transaction is detached while LINQ to SQL builds the command and is then
            // reattached. A transaction whose Connection is null has already been committed or
            // rolled back, so it is left detached from both the command and the context.
            var tran = context.Transaction;
            context.Transaction = null;
            var cmd = context.GetCommand(query);

            if (tran != null && tran.Connection != null) {
                cmd.Transaction = tran;
                context.Transaction = tran;
            }
            if (!isForTranslate)
                return cmd;

            // Only mapped entity types have their column aliases stripped; projections to
            // anonymous or non-entity types keep the SQL exactly as generated.
            var metaType = context.Mapping.GetMetaType(query.ElementType);
            if (metaType != null && metaType.IsEntity)
                cmd.CommandText = removeColumnAlias(cmd.CommandText, metaType);

            return cmd;
        }

        /// <summary>The SQL command of a LINQ to SQL query, built by <see cref="GetCommand(DataContext, IQueryable, bool)"/>.</summary>
        public static SqlCommand GetSqlCommand(this DataContext context, IQueryable query) => (SqlCommand)context.GetCommand(query, isForTranslate: false);

        public static int ExecuteCommandEx(this DataContext context, string command, params object[] parameters) {
            AdjustNullParameters(ref command, ref parameters);
            return context.ExecuteCommand(command, parameters);
        }

        public static IEnumerable<T> ExecuteQueryEx<T>(this DataContext context, string query, params object[] parameters) {
            AdjustNullParameters(ref query, ref parameters);
            return context.ExecuteQuery<T>(query, parameters);
        }

        public static IEnumerable ExecuteQueryEx(this DataContext context, Type elementType, string query, params object[] parameters) {
            AdjustNullParameters(ref query, ref parameters);
            return context.ExecuteQuery(elementType, query, parameters);
        }

        /// <summary>
        /// Null or DBNull arguments are written into the text as the literal NULL and the remaining
        /// placeholders are renumbered to close the gaps. Example: "{0},{1},{2}" with (5, null, 7)
        /// becomes "{0},NULL,{1}" with parameters (5, 7).
        /// </summary>
        internal static void AdjustNullParameters(ref string query, ref object[] parameters) {
            int j = 0;
            var tmp = new List<object>();
            // Renumbering only moves indexes downward (j never exceeds i), so a rewritten
            // placeholder cannot collide with one that has not been visited yet.
            for (int i = 0; i < parameters.Count(); i++) {
                var key = "{" + i + "}";
                if (parameters[i] == null || parameters[i] is DBNull) {
                    query = query.Replace(key, "NULL");
                    continue;
                }
                if (i != j) {
                    query = query.Replace(key, "{" + j + "}");
                }
                tmp.Add(parameters[i]);
                j++;
            }

            // The array is replaced only when at least one null was dropped; otherwise the
            // caller's original array is kept.
            if (parameters.Length != j) {
                parameters = tmp.ToArray();
            }
        }

        public static string GetCommandText(this DataContext dataContext, IQueryable query, bool withParams = true, bool wrapWithCount = false) {
            using (var cmd = dataContext.GetCommand(query)) {
                var cmd2 = (SqlCommand)cmd;
                if (wrapWithCount)
                    cmd2.CommandText = "Select Count(*) From (\n" + removeOrderByRex.Replace(cmd2.CommandText, string.Empty) + ") Tbl4Count";
                return withParams ? getCommandMergedWithParams(cmd2) : cmd2.CommandText;
            }
        }

        private static DbCommand combineCommands(DataContext context, IEnumerable<DbCommand> selectCommands) {
            var result = context.Connection.CreateCommand();
            if (context.Transaction != null)
                result.Transaction = context.Transaction;

            var prms = result.Parameters;
            var sb = new StringBuilder();
            int queryIndex = 0;
            foreach (var sel in selectCommands) {
                if (queryIndex > 0)
                    sb.AppendLine();
                sb.AppendFormat("-- Query #{0}", queryIndex + 1).AppendLine();
                sb.AppendLine();

                var selPrms = sel.Parameters;
                // Parameters are walked from last to first so that a name such as @p1 is rewritten
                // only after @p10..@p19. Otherwise the shorter name would match as a prefix of the
                // longer ones.
                for (int i = selPrms.Count - 1; i >= 0; i--) {
                    var selPrm = selPrms[i];
                    var newPrm = ((SqlParameter)selPrm).Clone() ;
                    // Prefixing with the query index keeps parameters unique across the batch; for
                    // example, @p0 in the second query becomes @q1p0.
                    var newParamName = selPrm.ParameterName.Replace("@", string.Format("@q{0}", queryIndex));
                    // This rewrites the source command's text in place, so each input command is
                    // altered by being combined.
                    sel.CommandText = sel.CommandText.Replace(selPrm.ParameterName, newParamName);
                    newPrm.ParameterName = newParamName;
                    prms.Add(newPrm);
                }
                sb.Append(sel.CommandText.Trim());
                sb.AppendLine(";");
                queryIndex++;
            }
            result.CommandText = sb.ToString();
            return result;
        }

        private static readonly Regex removeOrderByRex = new Regex(@"\s+ORDER\sBY\s.+$", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>
        /// Removes the column alias.
        /// </summary>
        ///
        /// <param name="sql">The SQL.</param>
        /// <param name="metaType">Type of the meta.</param>
        ///
        /// <returns>
        ///     A string.
        /// </returns>
        private static string removeColumnAlias(string sql, MetaType metaType) {
            // The split point is the first CRLF followed by FROM, as laid out in LINQ to SQL
            // output. If no such line exists, IndexOf returns -1 and Substring throws.
            int start = sql.IndexOf("\r\nFROM ", StringComparison.CurrentCultureIgnoreCase);
            string selectPart = sql.Substring(0, start);
            string rest = sql.Substring(start);
            foreach (var member in metaType.PersistentDataMembers) {
                // Only members whose CLR name differs from the column name carry an "AS" alias.
                // Removing it makes the result columns carry the database names, which Translate
                // then maps.
                if (!member.IsAssociation && member.Name != member.MappedName) {
                    string search = string.Format("[{0}] AS [{1}]", member.MappedName, member.Name);
                    string replace = string.Format("[{0}]", member.MappedName);
                    selectPart = selectPart.Replace(search, replace);
                }
            }
            return selectPart + rest;
        }

        /// <summary>Gets the command merged with its parameters.</summary>
        ///
        /// <param name="cmd">The command.</param>
        ///
        /// <returns>The command merged with parameters.</returns>
        private static string getCommandMergedWithParams(SqlCommand cmd) {

            // Every parameter becomes a declare/set line, so the text can be run on its own as a
            // standalone script.
            var SqlParametersToDeclare = cmd.Parameters.Cast<SqlParameter>().Select(p => zp(p)).Aggregate("\n");
            return SqlParametersToDeclare + "\n\n" + cmd.CommandText;
        }

        internal static string zp(SqlParameter p) {
            switch (p.SqlDbType) {
                case SqlDbType.Char:
                case SqlDbType.NChar:
                case SqlDbType.VarChar:
                case SqlDbType.NVarChar:
                    // Placeholder {3} is the parameter Size, so a parameter declared NVarChar with
                    // size 50 renders as "declare @p0 NVarChar(50);".
                    return "declare {0} {1}({3});\t\tSet {0} = {2};".Merge(p.ParameterName, p.SqlDbType, ((SqlString)p.SqlValue).ToSqlLiteral(), p.Size);

                case SqlDbType.TinyInt:
                    return "declare {0} {1};\t\t\t\tSet {0} = {2};".Merge(p.ParameterName, p.SqlDbType, ((SqlByte)p.SqlValue).ToSqlLiteral());
                case SqlDbType.SmallInt:
                    return "declare {0} {1};\t\t\t\tSet {0} = {2};".Merge(p.ParameterName, p.SqlDbType, ((SqlInt16)p.SqlValue).ToSqlLiteral());
                case SqlDbType.Int:
                    return "declare {0} {1};\t\t\t\tSet {0} = {2};".Merge(p.ParameterName, p.SqlDbType, ((SqlInt32)p.SqlValue).ToSqlLiteral());
                case SqlDbType.Bit:
                    return "declare {0} {1};\t\t\t\tSet {0} = {2};".Merge(p.ParameterName, p.SqlDbType, ((SqlBoolean)p.SqlValue).ToSqlLiteral());
                case SqlDbType.DateTime:
                    return "declare {0} {1};\t\t\t\tSet {0} = {2};".Merge(p.ParameterName, p.SqlDbType, ((SqlDateTime)p.SqlValue).Value.ToSqlLiteral());
                case SqlDbType.Decimal:
                    // Precision and scale fill {3} and {4}; for example, precision 18 and scale 2
                    // give "Decimal(18,2)".
                    return "declare {0} {1}({3},{4});\tSet {0} = {2};".Merge(p.ParameterName, p.SqlDbType, ((SqlDecimal)p.SqlValue).ToSqlLiteral(), p.Precision, p.Scale);
            }
            // Only the listed SqlDbType values are rendered. Any other type, including Guid and
            // BigInt, throws.
            throw new Exception("Not yet managed Command Parameter type.");
        }
    }
}
