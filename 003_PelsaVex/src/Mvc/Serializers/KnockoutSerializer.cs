/*
 * Emits JavaScript source rather than JSON, to build Knockout data when evaluated. For a row
 * sequence, it writes an immediately invoked function that creates an observableArray. Inside a
 * with block on that array, it defines an add function that takes one argument per column and
 * pushes an object of ko.observable fields, then calls add once per row. A single row becomes a
 * plain object literal with unwrapped values. Whitespace in column names becomes underscores, and
 * SerializeField writes values as JavaScript literals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using Vallarex.Calbenix;

namespace PelsaVex.Mvc.Serializers
{
  public class KnockoutSerializer
  {
    private static readonly DateTime DT01011970 = new DateTime(1970, 1, 1);

    private static readonly Regex SpacesRegex = new Regex(@"\s");

    public static StringBuilder Serialize(IEnumerable<DataRow> rows)
    {
      var ret = new StringBuilder();
      // Null input is written as the literal null, so evaluating the script yields null.
      if (rows == null)
      {
        ret.Append("null");
        return ret;
      }

      // Create a knockout observableArray
      ret.Append("(function (){var rs = new ko.observableArray(); with (rs) {");

      // The schema comes from the first row; an empty sequence yields an empty array.
      var firstRow = rows.FirstOrDefault();
      if (firstRow != null)
        SerializeSchema(firstRow.Table.Columns.Cast<DataColumn>(), ret);

      foreach (var row in rows)
      {
        // Values are passed by position, and ItemArray follows the column order used for the
        // schema, so __col0 receives the first column.
        SerializeRow(row.ItemArray, ret);
      }
      
      // The with block closes before rs is returned. Inside it, add and push resolve as members of
      // rs.
      ret.Append("}" + "return rs;})();");

      return ret;
    }

    
    public static StringBuilder Serialize(DataRow row)
    {
      var ret = new StringBuilder();
      if (row == null)
      {
        ret.Append("null");
        return ret;
      }

      // A single row becomes an object without observables, for example {Id: 5,Name: 'Bob'}.
      ret.Append("(function (){var rs = {");

      SerializeSingleRow(row, ret);

      ret.Append("}; return rs;})();");

      return ret;
    }

    /// <summary>
    /// For columns Id and "Full Name", writes add=function(__col0,__col1) {push({Id:
    /// ko.observable(__col0),Full_Name: ko.observable(__col1)});}; followed by a newline.
    /// </summary>
    protected static void SerializeSchema(IEnumerable<DataColumn> columns, StringBuilder ret)
    {
      var totalColumns = columns.Count();
      var j = 0;

      ret.Append("add=function(");
      foreach (DataColumn column in columns)
      {
        ret.Append("__col");
        ret.Append(j++);
        // j is incremented before the check, so the comma is skipped only after the last
        // parameter.
        if (j < totalColumns)
          ret.Append(",");
      }
      ret.Append(") ");
      
      j = 0;

      ret.Append("{push({");
      foreach (DataColumn column in columns)
      {
        ret.Append(string.Format("{0}: ko.observable(__col{1})", GetColumnName(column.ColumnName), j++));
        
        if (j < totalColumns)
          ret.Append(",");
      }
      ret.Append("});};");

      ret.Append("\n");
    }

    /// <summary>
    /// Writes add(v0,v1,...); with one literal per value, matching the parameter order of add.
    /// </summary>
    protected static void SerializeRow(IEnumerable<object> values, StringBuilder ret)
    {
      var totalColumns = values.Count();
      var j = 0;

      ret.Append("add(");

      foreach (var value in values)
      {
        ret.Append(SerializeField(value));

        if (++j < totalColumns)
          ret.Append(",");
      }

      ret.Append(");");

      ret.Append("\n");
    }

    protected static void SerializeSingleRow(DataRow row, StringBuilder ret)
    {
      var totalColumns = row.Table.Columns.Count;
      var j = 0;

      foreach (DataColumn column in row.Table.Columns)
      {
        ret.Append(string.Format("{0}: {1}", GetColumnName(column.ColumnName), SerializeField(row[column])));

        if (++j < totalColumns)
          ret.Append(",");
      }
    }

    public static string GetColumnName(string colName)
    {
      // Replaces each whitespace character with an underscore, so "Unit Price" becomes
      // "Unit_Price". Names are emitted unquoted as object keys.
      return SpacesRegex.Replace(colName, "_");
    }

    public static string GetColumnFormat(Type datatype)
    {
      if (datatype == typeof(DateTime))
        return ",{0}:new Date(_{1})";
      return ",{0}:_{1}";
    }

    /// <summary>
    /// Maps CLR values to JavaScript literal text. Numbers use the invariant culture, so the
    /// decimal separator is always a dot whatever the server culture.
    /// </summary>
    protected static string SerializeField(Object colVal)
    {
      // Strings are trimmed at the end, passed through ToJavaString, and single-quoted. A DateTime
      // becomes bare milliseconds since DT01011970, with its Kind ignored, so one day after it
      // gives 86400000. A byte[] becomes a list of hex literals such as [0x0A,0xFF]. Doubles and
      // floats use "R" so they round-trip, and DBNull becomes null.
      if (colVal is string)
        return string.Format("'{0}'", colVal.ToString().TrimEnd().ToJavaString());
      else if (colVal is bool)
        return ((bool)colVal) ? "true" : "false";
      else if (colVal is DateTime)
        return (((DateTime)colVal)).Subtract(DT01011970).TotalMilliseconds.ToString(CultureInfo.InvariantCulture);
      else if (colVal is Byte)
        return ((Byte)colVal).ToString(CultureInfo.InvariantCulture);
      else if (colVal is short)
        return ((short)colVal).ToString(CultureInfo.InvariantCulture);
      else if (colVal is Int32)
        return ((Int32)colVal).ToString(CultureInfo.InvariantCulture);
      else if (colVal is Int64)
        return ((Int64)colVal).ToString(CultureInfo.InvariantCulture);
      else if (colVal is decimal)
        return ((decimal)colVal).ToString(CultureInfo.InvariantCulture);
      else if (colVal is DBNull)
        return "null";
      else if (colVal is byte[])
        return "[" + string.Join(",", ((byte[])colVal).Select(b => "0x" + b.ToString("X2", CultureInfo.InvariantCulture))) + "]";
      else if (colVal is double)
        return ((double)colVal).ToString("R", CultureInfo.InvariantCulture);
      else if (colVal is float)
        return ((float)colVal).ToString("R", CultureInfo.InvariantCulture);
      else if (colVal is Guid)
        return string.Format("'{0}'", ((Guid)colVal).ToString());

      // Any other type falls back to ToString and is written unquoted.
      return colVal.ToString();
    }

  }
}
