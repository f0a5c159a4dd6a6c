/*
 * Turns readers, tables and rows into JavaScript source rather than JSON. It first writes an add
 * function built from the schema, which calls push with one object per row, and then writes one
 * add(...) call per row with the field literals. The generated text therefore needs a push
 * function in scope when it is evaluated. DateTime fields travel as milliseconds since 1970 and
 * are rebuilt with new Date inside add. Any other object falls through to a JavaScriptSerializer
 * that is created lazily and then reused.
 */
using System.Collections.Generic;
using System.Data;
using System;
using System.Linq;
using System.Text;
using System.Globalization;
using System.Text.RegularExpressions;

using web = System.Web;
using script = System.Web.Script;
using serialization = System.Web.Script.Serialization;
using System.Data.Common;
using System.Collections;
using ADODB;


namespace Vallarex.Calbenix.Dranotra
{
    public class DranotraJavaScriptSerializer
    {

        /// <summary>
        /// Epoch reference that SerializeField subtracts from a UTC time to get a JavaScript
        /// millisecond timestamp.
        /// </summary>
        private static readonly DateTime DT01011970 = new DateTime(1970, 01, 01);

        static serialization.JavaScriptSerializer jsSerializer;

        #region Serialize

        //alias
        public static string Serialize(object obj)
        {

            // A null argument becomes the JavaScript literal null.
            if (obj == null)
                return "null";

            if (jsSerializer == null)
                jsSerializer = new serialization.JavaScriptSerializer();

            #region DataReader Serializer
            // After the cast, the call binds to the IDataReader overload rather than back to this
            // method, so readers and tables get the add/push script and not plain JSON.
            var idr = obj as IDataReader;

            if (idr != null)
                return Serialize(idr);
            #endregion
            #region DataTable Serializer
            var dtb = obj as DataTable;

            if (dtb != null)
                return Serialize(dtb);
            #endregion  

            return jsSerializer.Serialize(obj);
        }

        public static string Serialize(DataTable dr)
        {
            if (dr == null)
                return "null";

            var src = new StringBuilder();

            SerializeSchema(dr, src);

            StringBuilder sbRow = new StringBuilder();

            foreach (DataRow drr in dr.Rows)
            {
                sbRow.Clear();

                for (int i = 0; i < dr.Columns.Count; i++)
                    sbRow.Append(SerializeField(drr[i]));

                src.AppendFormat("add({0});\n", sbRow.ToString(1));
            }

            // The table passed in is disposed, so the caller should not rely on it afterwards.
            dr.Dispose();

            return src.ToString();
        }
        public static string Serialize(IEnumerable<DataRow> rows)
        {
            // An empty sequence yields "null" and no schema. The schema comes from the first row's
            // table, but each row is read using its own table's column count.
            if (rows == null || rows.Count() <= 0)
                return "null";

            var src = new StringBuilder();

            SerializeSchema(rows.First().Table, src);

            StringBuilder sbRow = new StringBuilder();

            foreach (DataRow drr in rows)
            {
                sbRow.Clear();

                for (int i = 0; i < drr.Table.Columns.Count; i++)
                    sbRow.Append(SerializeField(drr[i]));

                src.AppendFormat("add({0});\n", sbRow.ToString(1));
            }

            return src.ToString();
        }

        public static string Serialize(DataRow row)
        {
            if (row == null)
                return "null";

            var src = new StringBuilder();

            SerializeSchema(row.Table, src);

            StringBuilder sbRow = new StringBuilder();

            for (int i = 0; i < row.Table.Columns.Count; i++)
                sbRow.Append(SerializeField(row[i]));

            src.AppendFormat("add({0});\n", sbRow.ToString(1));

            return src.ToString();
        }
        /// <summary>
        /// The reader is read forward to its end and then disposed, so it cannot be reused after
        /// this call.
        /// </summary>
        public static string Serialize(IDataReader dr)
        {
            if (dr == null)
                return "null";

            var src = new StringBuilder();

            SerializeSchema(dr, src);

            StringBuilder sbRow = new StringBuilder();


            while (dr.Read())
            {
                sbRow.Clear();

                for (int i = 0; i < dr.FieldCount; i++)
                    sbRow.Append(SerializeField(dr[i]));

                src.AppendFormat("add({0});\n", sbRow.ToString(1));
            }

            dr.Dispose();

            return src.ToString();
        }


        #endregion

        #region SerializeSchema

        public static void SerializeSchema(IDataReader dr, StringBuilder ret)
        {
            // GetSchemaTable returns one row per result column, so the ordinals of ColumnName and
            // DataType are looked up once and then used for every row.
            DataTable dt = dr.GetSchemaTable();


            int colnameOrdinal = dt.Columns["ColumnName"].Ordinal;
            int datatypeOrdinal = dt.Columns["DataType"].Ordinal;

            var sbParams = new StringBuilder();
            var sbFormat = new StringBuilder();
            var props = new List<string>();

            foreach (DataRow drCol in dt.Rows)
            {
                var prop = GetColumnName(drCol.Get<string>(colnameOrdinal));

                props.Add(prop);

                // Each parameter gets an underscore prefix so that it stays distinct from the
                // property key with the same name.
                sbParams.AppendFormat(",_{0}", prop);
                // The format string has {0} as the property name and {1} for the parameter name
                // after the underscore, for example ",Data:(_Data==null?null:new Date(_Data))".
                sbFormat.AppendFormat(GetColumnFormat((Type)drCol[datatypeOrdinal]), prop, prop);
            }
            // The duplicate check runs after whitespace has been replaced, so "Cod Art" and
            // "Cod_Art" both become Cod_Art and cause the exception.
            var exportnames = from c in props group c by c into g where g.Count() > 1 select g.Key;
            if (exportnames.Count() > 0)
                throw new Exception("Attenzione alle query! Il datareader non può avere colonne con lo stesso nome: \n" + exportnames.Aggregate("", (current, colName) => current + "\n" + colName));

            ret.AppendFormat("add=function(")
                .Append(sbParams.ToString(1))
                .Append(") {push({")
                .Append(sbFormat.ToString(1))
                .Append("});};\n");
        }
        /// <summary>
        /// Follows the same rules as the reader version but takes names and types straight from the
        /// DataColumns.
        /// </summary>
        public static void SerializeSchema(DataTable dt, StringBuilder ret)
        {
            StringBuilder sbParams = new StringBuilder();
            StringBuilder sbFormat = new StringBuilder();

            var props = new List<string>();

            foreach (DataColumn dc in dt.Columns)
            {
                var prop = GetColumnName(dc.ColumnName);

                props.Add(prop);

                sbParams.AppendFormat(",_{0}", prop);
                sbFormat.AppendFormat(GetColumnFormat(dc.DataType), prop, prop);
            }

            var exportnames = from c in props group c by c into g where g.Count() > 1 select g.Key;
            if (exportnames.Count() > 0)
                throw new Exception("Attenzione alle query! La datatable non può avere colonne con lo stesso nome: \n" + exportnames.Aggregate("", (current, colName) => current + "\n" + colName));

            ret.AppendFormat("add=function(")
                .Append(sbParams.ToString(1))
                .Append(") {push({")
                .Append(sbFormat.ToString(1))
                .Append("});};\n");

        }
        #endregion

        public static string GetColumnName(string colName)
        {
            // Every whitespace character becomes an underscore, so "Ragione Sociale" becomes
            // Ragione_Sociale. Other characters, such as a hyphen, are kept as they are.
            return Regex.Replace(colName, @"\s", "_");
        }
        public static string GetColumnFormat(Type datatype)
        {
            // Only DateTime columns get the null-guarded new Date wrapper. This matches
            // SerializeField, which writes dates as numbers and DBNull as null.
            return (datatype == typeof(DateTime)) ? ",{0}:(_{1}==null?null:new Date(_{1}))" : ",{0}:_{1}";
        }

        public static string SerializeField(object colVal)
        {
            // Trailing whitespace is trimmed before the string is wrapped in single quotes.
            if (colVal is string)
                return string.Format(",'{0}'", colVal.ToString().TrimEnd().ToJavaString());
            if (colVal is Boolean)
                return string.Format(",{0}", ((bool)colVal) ? "true" : "false");
            // ToUniversalTime treats a value of Unspecified kind as local time. For example,
            // 1970-01-02 00:00 UTC gives 86400000.
            if (colVal is DateTime)
                return string.Format(",{0}", ((DateTime)colVal).ToUniversalTime().Subtract(DT01011970).TotalMilliseconds.ToString(System.Globalization.CultureInfo.InvariantCulture));
            if (colVal is byte)
                return string.Format(",{0}", ((byte)colVal).ToString(System.Globalization.CultureInfo.InvariantCulture));
            if (colVal is short)
                return string.Format(",{0}", ((short)colVal).ToString(System.Globalization.CultureInfo.InvariantCulture));
            if (colVal is int)
                return string.Format(",{0}", ((int)colVal).ToString(System.Globalization.CultureInfo.InvariantCulture));
            if (colVal is long)
                return string.Format(",{0}", ((long)colVal).ToString(System.Globalization.CultureInfo.InvariantCulture));
            if (colVal is decimal)
                return string.Format(",{0}", ((decimal)colVal).ToString(System.Globalization.CultureInfo.InvariantCulture));
            // The "R" round-trip format with the invariant culture keeps the full precision and
            // always uses a dot as the decimal separator.
            if (colVal is double)
                return string.Format(",{0}", ((double)colVal).ToString("R", System.Globalization.CultureInfo.InvariantCulture));
            if (colVal is float)
                return string.Format(",{0}", ((float)colVal).ToString("R", System.Globalization.CultureInfo.InvariantCulture));
            // Guid and char values are quoted like strings but are not trimmed.
            if (colVal is Guid || colVal is char)
                return string.Format(",'{0}'", colVal.ToString().ToJavaString());
            if (colVal is DBNull)
                return string.Format(",{0}", "null");
            // Bytes become a JavaScript array of hex literals. For example, {0x01,0xAB} gives
            // "01-AB" from BitConverter, then "01,0xAB" after the replace, and finally
            // ",[0x01,0xAB]".
            if (colVal is byte[])
                return string.Format(",[0x{0}]", BitConverter.ToString((byte[])colVal).Replace("-", ",0x"));

            // Any other type, such as uint or TimeSpan, is written unquoted using its own ToString
            // output.
            return string.Format(",{0}", colVal.ToString());
        }




    }
}
