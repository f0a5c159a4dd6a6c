/*
 * Class attribute recording a table name and its key field names. The one-argument constructor
 * derives the key by prefixing "Cd_" to the table name, so OldTable("Order") has KeyFieldName
 * "Cd_Order".
 */
using System;

namespace PelsaVex.Mvc.Crud
{
  [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
  public class OldTableAttribute : Attribute
  {
    public OldTableAttribute(string tableName)
      : this(tableName, "Cd_" + tableName)
    { }

    public OldTableAttribute(string tableName, string keyFieldName)
    {
      TableName = tableName;
      KeyFieldName = keyFieldName;

      // Both extra key names start empty rather than null and change only through their setters.
      KeyFieldNameExtra1 = string.Empty;
      KeyFieldNameExtra2 = string.Empty;
    }

    public string TableName { get; set; }

    public string KeyFieldName { get; set; }

    public string KeyFieldNameExtra1 { get; set; }

    public string KeyFieldNameExtra2 { get; set; }
  }
}
