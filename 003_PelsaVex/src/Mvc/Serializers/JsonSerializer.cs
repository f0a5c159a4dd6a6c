/*
 * Turns DataRow objects into JSON text: a sequence becomes an array of objects, and a single row
 * becomes one object. Whitespace is removed from column names, and each value is written by
 * JavaScriptSerializer. Null input gives "[]" or "{}". Every entry is followed by a newline, with
 * a comma before the newline except after the last entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Web.Script.Serialization;
using System.Text.RegularExpressions;

namespace PelsaVex.Mvc.Serializers
{
  public class JsonSerializer
  {
    private static readonly DateTime DT01011970 = new DateTime(1970, 1, 1);

    private static readonly Regex SpacesRegex = new Regex(@"\s");

    public static StringBuilder Serialize(IEnumerable<DataRow> rows)
    {
      var ret = new StringBuilder();
      if (rows == null)
      {
        ret.Append("[]");
        return ret;
      }

      // Counting first lets the loop leave out the comma after the last row, at the cost of
      // enumerating rows twice.
      var totalRows = rows.Count();
      var j = 0;

      ret.Append("[\n");
      foreach (var row in rows)
      {
        SerializeRow(row, ret);
        if (++j < totalRows)
          ret.Append(",");

        ret.Append("\n");
      }
      ret.Append("]");

      return ret;
    }

    
    public static StringBuilder Serialize(DataRow row)
    {
      var ret = new StringBuilder();
      if (row == null)
      {
        ret.Append("{}");
        return ret;
      }

      SerializeRow(row, ret);

      return ret;

    }

    protected static void SerializeRow(DataRow row, StringBuilder ret)
    {
      // The ItemArray length equals the column count of the row's table, so the last column gets
      // no comma.
      var totalColumns = row.ItemArray.Count();
      var j = 0;

      ret.Append("{");
      foreach (DataColumn column in row.Table.Columns)
      {
        ret.Append("\"");
        ret.Append(GetColumnName(column.ColumnName));
        ret.Append("\"");
        ret.Append(": ");
        ret.Append(SerializeField(row[column]));

        if (++j < totalColumns)
          ret.Append(",");

        ret.Append("\n");
      }
      ret.Append("}");
    }

    /// <summary>
    /// Removes every whitespace character, so "First Name" becomes "FirstName".
    /// </summary>
    public static string GetColumnName(string colName)
    {
      return SpacesRegex.Replace(colName, "");
    }

    public static string GetColumnFormat(Type datatype)
    {
      if (datatype == typeof(DateTime))
        return ",{0}:new Date(_{1})";
      return ",{0}:_{1}";
    }

    protected static string SerializeField(Object colVal)
    {
      // Creates a new JavaScriptSerializer for each value, so DateTime values come out in its
      // \/Date(...)\/ form.
      return new JavaScriptSerializer().Serialize(colVal);
    }

  }
}
