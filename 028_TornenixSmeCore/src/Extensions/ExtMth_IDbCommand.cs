using System;
using System.Collections.Generic;
using System.Data;

namespace Tornenix.Sme.Core.Extensions
{
    public static class ExtMth_IDbCommand
    {
        private const string Null2NotNullAssigment = "Non posso assegnare il valore NULL ad un tipo non-nullabile ({0})";

        /// <summary>
        /// A DBNull becomes default(T) only for nullable types and throws otherwise; non-null
        /// values need an exact unboxing match, so an Int32 column read as long throws
        /// InvalidCastException.
        /// </summary>
        private static T castDbValueTo<T>(object val, Type type)
        {
            if (!(val is DBNull))
                return (T)val;

            if (type.IsNullable())
                return default(T);

            // This guard keeps a NULL from silently becoming 0 or false in a non-nullable target.
            throw new Exception(Null2NotNullAssigment.Merge(type.Name));
        }

        /// <summary>
        /// Executes a Transact-SQL statement against the connection and returns the number of rows affected.
        /// </summary>
        public static int ExecuteNonQuery(this IDbCommand cmd, params IDbDataParameter[] dbParms)
        {
            foreach (var parm in dbParms)
                cmd.Parameters.Add(parm);

            // Remembers whether this call opened the connection, so it closes only what it opened
            // and leaves a caller's open connection, and any transaction on it, as found.
            var closeConnOnExit = cmd.Connection.OpenIfClosed();

            int result;
            try { result = cmd.ExecuteNonQuery(); }
            finally
            {
                // Parameters are cleared even on failure so the same command can be reused;
                // parameter objects cannot belong to two commands at once.
                cmd.Parameters.Clear();
                if (closeConnOnExit) cmd.Connection.Close();
            }

            return result;
        }

        /// <summary>
        /// Executes a Transact-SQL statement that checks if records exists.
        /// </summary>
        public static bool ExecuteExists(IDbCommand cmd, string queryText, params IDbDataParameter[] dbParms)
        {
            // The query is embedded as text inside EXISTS, so it must be a single SELECT without
            // ORDER BY or a trailing semicolon; the result is 1 or 0, never NULL.
            queryText = "Select Convert(Bit, Case When Exists({0}) Then 1 Else 0 End)".Merge(queryText);
            cmd.CommandText = queryText;
            return cmd.ExecuteScalar<bool>(dbParms);
        }

        /// <summary>
        /// Executes a Transact-SQL statement and returns a data reader.
        /// </summary>
        public static IDataReader ExecuteReader(this IDbCommand cmd, params IDbDataParameter[] dbParms)
        {
            return ExecuteReader(cmd, CommandBehavior.Default, dbParms);
        }

        /// <summary>
        /// Executes a Transact-SQL statement with the given behavior and returns a data reader.
        /// </summary>
        public static IDataReader ExecuteReader(this IDbCommand cmd, CommandBehavior behavior, params IDbDataParameter[] dbParms)
        {
            foreach (var parm in dbParms)
                cmd.Parameters.Add(parm);

            // When this call opened the connection it cannot close it before the reader is
            // consumed, so CloseConnection hands closing over to the reader's Dispose.
            var closeConnOnError = cmd.Connection.OpenIfClosed();
            if (closeConnOnError)
                behavior |= CommandBehavior.CloseConnection;

            IDataReader reader;
            try { reader = cmd.ExecuteReader(behavior); }
            catch
            {
                if (closeConnOnError) cmd.Connection.Close();
                throw;
            }
            finally { cmd.Parameters.Clear(); }

            return reader;
        }

        /// <summary>
        /// Executes a Transact-SQL statement and returns the result set in a DataTable with a default name.
        /// </summary>
        public static DataTable ExecuteDatatable(this IDbCommand cmd, params IDbDataParameter[] dbParms)
        {
            // The default table name xmlTable matters only when the DataTable is later serialised
            // to XML.
            return cmd.ExecuteDatatable("xmlTable", dbParms);
        }

        /// <summary>
        /// Executes a Transact-SQL statement and returns the result set in a DataTable.
        /// </summary>
        public static DataTable ExecuteDatatable(this IDbCommand cmd, string dtName, params IDbDataParameter[] dbParms)
        {
            foreach (var parm in dbParms)
                cmd.Parameters.Add(parm);

            var closeConnOnExit = cmd.Connection.OpenIfClosed();

            var dt = new DataTable(dtName);
            try
            {
                // The reader is disposed before the connection is closed in finally, and
                // DataTable.Load reads only the first result set.
                using (var reader = cmd.ExecuteReader())
                    dt.Load(reader);
            }
            finally
            {
                cmd.Parameters.Clear();
                if (closeConnOnExit) cmd.Connection.Close();
            }

            return dt;
        }

        /// <summary>
        /// Prepara un file xlsx in memoria
        /// </summary>
        public static byte[] ExecuteXlsxBytes(this IDbCommand cmd, params IDbDataParameter[] dbParms)
        {
            return cmd.ExecuteXlsxBytes("Sheet1", dbParms);
        }

        /// <summary>
        /// Prepara un file xlsx in memoria
        /// </summary>
        public static byte[] ExecuteXlsxBytes(this IDbCommand cmd, string sheetName, params IDbDataParameter[] dbParms)
        {
            // The reader returned by ExecuteReader closes the connection on dispose if it opened
            // it, so the using block ends the whole connection lifetime.
            using (var reader = cmd.ExecuteReader(dbParms))
                return ExcelUtility.GetXlsxBytes(reader, sheetName);
        }

        /// <summary>
        /// Prepara un file xlsx
        /// </summary>
        public static void ExecuteXlsxFile(this IDbCommand cmd, string fileName, params IDbDataParameter[] dbParms)
        {
            cmd.ExecuteXlsxFile(fileName, "Sheet1", dbParms);
        }

        /// <summary>
        /// Prepara un file xlsx
        /// </summary>
        public static void ExecuteXlsxFile(this IDbCommand cmd, string fileName, string sheetName, params IDbDataParameter[] dbParms)
        {
            using (var reader = cmd.ExecuteReader(dbParms))
                ExcelUtility.GetXlsxFile(fileName, reader, sheetName);
        }

        /// <summary>
        /// Prepara un file html (titolo predefinito) in memoria
        /// </summary>
        public static byte[] ExecuteHtmlBytes(this IDbCommand cmd, params IDbDataParameter[] dbParms)
        {
            return cmd.ExecuteHtmlBytes("Tornenix Data", dbParms);
        }

        /// <summary>
        /// Prepara un file html in memoria.
        /// </summary>
        public static byte[] ExecuteHtmlBytes(this IDbCommand cmd, string title, params IDbDataParameter[] dbParms)
        {
            using (var reader = cmd.ExecuteReader(dbParms))
                return HtmlUtility.GetHtmlBytes(reader, title);
        }

        /// <summary>
        /// Prepara un file html (titolo predefinito)
        /// </summary>
        public static void ExecuteHtmlFile(this IDbCommand cmd, string fileName, params IDbDataParameter[] dbParms)
        {
            cmd.ExecuteHtmlFile(fileName, "Tornenix Data", dbParms);
        }

        /// <summary>
        /// Prepara un file html.
        /// </summary>
        public static void ExecuteHtmlFile(this IDbCommand cmd, string fileName, string title, params IDbDataParameter[] dbParms)
        {
            using (var reader = cmd.ExecuteReader(dbParms))
                HtmlUtility.GetHtmlFile(fileName, reader, title);
        }

        /// <summary>
        /// Executes a Transact-SQL statement and returns the first column of the first row, refers to
        /// the first row returned by the query contained in the DataReader
        /// </summary>
        public static object ExecuteScalar(this IDbCommand cmd, params IDbDataParameter[] dbParms)
        {
            foreach (var parm in dbParms)
                cmd.Parameters.Add(parm);

            var closeConnOnExit = cmd.Connection.OpenIfClosed();

            object scalar;
            // A query with no rows gives null, while a NULL in the first cell gives DBNull; these
            // are two different results.
            try { scalar = cmd.ExecuteScalar(); }
            finally
            {
                cmd.Parameters.Clear();
                if (closeConnOnExit) cmd.Connection.Close();
            }

            return scalar;
        }

        /// <summary>
        /// Executes a Transact-SQL statement and returns the first column of the first row, refers to
        /// the first row returned by the query contained in the DataReader. Postconditions: T1 if not DBNull, default(T1) otherwise.
        /// </summary>
        public static T ExecuteScalar<T>(this IDbCommand cmd, params IDbDataParameter[] dbParms)
        {
            // With no rows the value is null rather than DBNull, so the unboxing cast yields
            // default(T) for reference and nullable types and throws NullReferenceException for
            // other value types.
            return castDbValueTo<T>(cmd.ExecuteScalar(dbParms), typeof(T));
        }

        /// <summary>
        /// Executes a Transact-SQL statement and returns a tuple <T1> composed from the first record of obtained resultset.
        /// </summary>
        public static Tuple<T1> ExecuteTuple<T1>(this IDbCommand cmd, params IDbDataParameter[] dbParms)
        {
            // Reads only the first column of the first row through ExecuteScalar; unlike the wider
            // overloads it never returns null for an empty result.
            return new Tuple<T1>(cmd.ExecuteScalar<T1>(dbParms));
        }

        /// <summary>
        /// Executes a Transact-SQL statement and returns a tuple <T1,T2> composed from the first record of obtained resultset.
        /// </summary>
        public static Tuple<T1, T2> ExecuteTuple<T1, T2>(this IDbCommand cmd, params IDbDataParameter[] dbParms)
        {
            using (var reader = cmd.ExecuteReader(dbParms))
            {
                // With no rows the tuple itself is null, so callers must check it before reading
                // Item1; only the first row is read and the remaining rows are discarded.
                if (!reader.Read())
                    return null;

                // Columns map by position, not by name: the query must select them in T1, T2
                // order.
                var t1 = castDbValueTo<T1>(reader.GetValue(0), typeof(T1));
                var t2 = castDbValueTo<T2>(reader.GetValue(1), typeof(T2));

                return new Tuple<T1, T2>(t1, t2);
            }
        }

        /// <summary>
        /// Executes a Transact-SQL statement and returns a tuple <T1,T2,T3> composed from the first record of obtained resultset.
        /// </summary>
        public static Tuple<T1, T2, T3> ExecuteTuple<T1, T2, T3>(this IDbCommand cmd, params IDbDataParameter[] dbParms)
        {
            using (var reader = cmd.ExecuteReader(dbParms))
            {
                // Same rules as the two-value overload: null when there are no rows, and columns
                // are mapped by position.
                if (!reader.Read())
                    return null;

                var t1 = castDbValueTo<T1>(reader.GetValue(0), typeof(T1));
                var t2 = castDbValueTo<T2>(reader.GetValue(1), typeof(T2));
                var t3 = castDbValueTo<T3>(reader.GetValue(2), typeof(T3));

                return new Tuple<T1, T2, T3>(t1, t2, t3);
            }
        }

        /// <summary>
        /// Executes a Transact-SQL statement and returns a tuple <T1,T2,T3,T4> composed from the first record of obtained resultset.
        /// </summary>
        /// <seealso cref="ExecuteScalar<T>"/>
        public static Tuple<T1, T2, T3, T4> ExecuteTuple<T1, T2, T3, T4>(this IDbCommand cmd, params IDbDataParameter[] dbParms)
        {
            using (var reader = cmd.ExecuteReader(dbParms))
            {
                // Same rules as the two-value overload: null when there are no rows, and columns
                // are mapped by position.
                if (!reader.Read())
                    return null;

                var t1 = castDbValueTo<T1>(reader.GetValue(0), typeof(T1));
                var t2 = castDbValueTo<T2>(reader.GetValue(1), typeof(T2));
                var t3 = castDbValueTo<T3>(reader.GetValue(2), typeof(T3));
                var t4 = castDbValueTo<T4>(reader.GetValue(3), typeof(T4));

                return new Tuple<T1, T2, T3, T4>(t1, t2, t3, t4);
            }
        }

        /// <summary>
        /// Executes a Transact-SQL statement and returns a dictionary<T1, T2> composed from the obtained resultset.
        /// </summary>
        public static Dictionary<T1, T2> ExecuteDictionary<T1, T2>(this IDbCommand cmd, params IDbDataParameter[] dbParms)
        {
            var dict = new Dictionary<T1, T2>();

            using (var reader = cmd.ExecuteReader(dbParms))
                while (reader.Read())
                {
                    var t1 = castDbValueTo<T1>(reader.GetValue(0), typeof(T1));
                    var t2 = castDbValueTo<T2>(reader.GetValue(1), typeof(T2));

                    // Add throws ArgumentException on a duplicate first-column value, so the key
                    // column must be unique in the result; a null key throws
                    // ArgumentNullException.
                    dict.Add(t1, t2);
                }

            return dict;
        }

        /// <summary>
        /// Executes a Transact-SQL statement and returns a dictionary<T1, Tuple<T2,T3>> composed from the obtained resultset.
        /// </summary>
        public static Dictionary<T1, Tuple<T2, T3>> ExecuteDictionary<T1, T2, T3>(this IDbCommand cmd, params IDbDataParameter[] dbParms)
        {
            var dict = new Dictionary<T1, Tuple<T2, T3>>();

            using (var reader = cmd.ExecuteReader(dbParms))
                while (reader.Read())
                {
                    var t1 = castDbValueTo<T1>(reader.GetValue(0), typeof(T1));
                    var t2 = castDbValueTo<T2>(reader.GetValue(1), typeof(T2));
                    var t3 = castDbValueTo<T3>(reader.GetValue(2), typeof(T3));

                    // A duplicate or null key in the first column throws, as in the two-column
                    // overload.
                    dict.Add(t1, new Tuple<T2, T3>(t2, t3));
                }

            return dict;
        }

        /// <summary>
        /// Executes a Transact-SQL statement and returns a dictionary<T1, Tuple<T2,T3,T4>> composed from the obtained resultset.
        /// </summary>
        public static Dictionary<T1, Tuple<T2, T3, T4>> ExecuteDictionary<T1, T2, T3, T4>(
            this IDbCommand cmd, params IDbDataParameter[] dbParms)
        {
            var dict = new Dictionary<T1, Tuple<T2, T3, T4>>();

            using (var reader = cmd.ExecuteReader(dbParms))
                while (reader.Read())
                {
                    var t1 = castDbValueTo<T1>(reader.GetValue(0), typeof(T1));
                    var t2 = castDbValueTo<T2>(reader.GetValue(1), typeof(T2));
                    var t3 = castDbValueTo<T3>(reader.GetValue(2), typeof(T3));
                    var t4 = castDbValueTo<T4>(reader.GetValue(3), typeof(T4));

                    // A duplicate or null key in the first column throws, as in the two-column
                    // overload.
                    dict.Add(t1, new Tuple<T2, T3, T4>(t2, t3, t4));
                }

            return dict;
        }

        /// <summary>
        /// Executes a Transact-SQL statement and returns a List<T1> composed from the obtained resultset.
        /// </summary>
        public static List<T1> ExecuteList<T1>(this IDbCommand cmd, params IDbDataParameter[] dbParms)
        {
            var list = new List<T1>();

            using (var reader = cmd.ExecuteReader(dbParms))
                while (reader.Read())
                {
                    // Only the first column is read; an empty result gives an empty list, not
                    // null.
                    var t1 = castDbValueTo<T1>(reader.GetValue(0), typeof(T1));
                    list.Add(t1);
                }

            return list;
        }

        /// <summary>
        /// Executes a Transact-SQL statement and returns a List<Tuple<T1,T2>> composed from the obtained resultset.
        /// </summary>
        public static List<Tuple<T1, T2>> ExecuteList<T1, T2>(this IDbCommand cmd, params IDbDataParameter[] dbParms)
        {
            var list = new List<Tuple<T1, T2>>();

            using (var reader = cmd.ExecuteReader(dbParms))
                while (reader.Read())
                {
                    // Columns are mapped by position; each row becomes one tuple, in reader order.
                    var t1 = castDbValueTo<T1>(reader.GetValue(0), typeof(T1));
                    var t2 = castDbValueTo<T2>(reader.GetValue(1), typeof(T2));

                    list.Add(new Tuple<T1, T2>(t1, t2));
                }

            return list;
        }

        /// <summary>
        /// Executes a Transact-SQL statement and returns a List<Tuple<T1,T2,T3>> composed from the obtained resultset.
        /// </summary>
        public static List<Tuple<T1, T2, T3>> ExecuteList<T1, T2, T3>(this IDbCommand cmd, params IDbDataParameter[] dbParms)
        {
            var list = new List<Tuple<T1, T2, T3>>();

            using (var reader = cmd.ExecuteReader(dbParms))
                while (reader.Read())
                {
                    var t1 = castDbValueTo<T1>(reader.GetValue(0), typeof(T1));
                    var t2 = castDbValueTo<T2>(reader.GetValue(1), typeof(T2));
                    var t3 = castDbValueTo<T3>(reader.GetValue(2), typeof(T3));

                    list.Add(new Tuple<T1, T2, T3>(t1, t2, t3));
                }

            return list;
        }

        /// <summary>
        /// Executes a Transact-SQL statement and returns a List<Tuple<T1,T2,T3,T4>> composed from the obtained resultset.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4>> ExecuteList<T1, T2, T3, T4>(this IDbCommand cmd, params IDbDataParameter[] dbParms)
        {
            var list = new List<Tuple<T1, T2, T3, T4>>();

            using (var reader = cmd.ExecuteReader(dbParms))
                while (reader.Read())
                {
                    var t1 = castDbValueTo<T1>(reader.GetValue(0), typeof(T1));
                    var t2 = castDbValueTo<T2>(reader.GetValue(1), typeof(T2));
                    var t3 = castDbValueTo<T3>(reader.GetValue(2), typeof(T3));
                    var t4 = castDbValueTo<T4>(reader.GetValue(3), typeof(T4));

                    list.Add(new Tuple<T1, T2, T3, T4>(t1, t2, t3, t4));
                }

            return list;
        }
    }
}
