/*
 * Turns DataSet and DataTable contents into JSON with a "data" section of row values and a "meta"
 * section of column descriptions taken from CacheDefinition.DatabaseMetadata, and also builds
 * TypeScript field lists, checks columns and saves rows through a SqlDataAdapter. Serialization
 * starts from tables that carry no foreign key constraint and follows each table's ChildRelations
 * through serializeChildRel, which calls the model serializers again for child tables. Without
 * query info, model serializers run and lowercase names; with a QueryDataForSerialize, its column
 * list drives the output. An adapter is kept in the table's ExtendedProperties, so AddDataAdapter
 * must run before Update.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using System.Text.Json;
using System.IO;
using System.Linq;
using System.Collections;
using System.Text.RegularExpressions;
using System.Globalization;
using Tornenix.Extensions;
using Dranotra.Data.SqlServer;
using static Dranotra.Baseline.Data.QueryDefinition;
using Dranotra.Baseline.Data;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using ColumnInfo = Dranotra.Data.SqlServer.DatabaseMetadata.ColumnInfo;

namespace System.Data;

public static class DataTable_Extensions
{
  /// <summary>
  /// Column names skipped by both data serializers; the list starts empty and nothing here adds to
  /// it.
  /// </summary>
  private static readonly List<string> ExcludedColumns = [];
  /// <summary>
  /// Key under which AddDataAdapter stores the adapter in ExtendedProperties and GetDataAdapter
  /// reads it back.
  /// </summary>
  private const string DataAdapterPropName = "$DataAdapter";

  #region Json serializer

  /// <summary>
  /// Resolves to the Stream overload with no options and no query info, so model mode with indented
  /// output; the buffered UTF-8 bytes are then decoded into one string.
  /// </summary>
  public static string SerializeToJson(this DataSet dataSet)
  {
    using(var stream = new MemoryStream())
    {
      dataSet.SerializeToJson(stream);
      return Encoding.UTF8.GetString(stream.ToArray());
    }
  }

  //suggest
  public static SuggestData SerializeDataForSuggest(this DataTable dataTable, QueryDataForSerialize queryInfo)
  {
    // Query info is required because both column lists below come from it.
    if(queryInfo == null) throw new Exception("QueryInfo cannot be null in SerializeDataForSuggest");
    // Primary key columns are added to the UI list too, so they appear in both arrays; for columns
    // Id (key), Name (suggest) and Notes, UIColumns is [Id, Name] and PKColumns is [Id].
    var uiColumns = queryInfo.Columns.Where(e => e.Suggest || e.PrimaryKey).Select(e => e.Source_ColumnName).ToArray();
    var pkColumns = queryInfo.Columns.Where(e => e.PrimaryKey).Select(e => e.Source_ColumnName).ToArray();
    return new SuggestData
    {
      UIColumns = uiColumns,
      PKColumns = pkColumns,
      Data = serializeSuggestData()
    };
    string serializeSuggestData()
    {
      using(var stream = new MemoryStream())
      using(var writer = new Utf8JsonWriter(stream, new JsonWriterOptions
                                                    {
                                                      Indented = true
                                                    }))
      {
        // Every table column in neither list becomes a skip column, so each serialized row carries
        // only suggest and key columns, matched by name through ContainsIcIc.
        var remainingColumns = dataTable.Columns.ToList<DataColumn>().Where(e => !uiColumns.ContainsIcIc(e.ColumnName) && !pkColumns.ContainsIcIc(e.ColumnName)).ToArray();
        // With isSuggest set, no property name is written, so Data holds a bare JSON array rather
        // than an object.
        dataTable.serializeDataToJson_Query(writer, skipColumns: remainingColumns, isSuggest: true);
        writer.Flush();
        // The writer is flushed first so all buffered bytes reach the stream before it is read.
        return Encoding.UTF8.GetString(stream.ToArray());
      }
    }
  }

  /// <summary>
  /// A null queryInfo here also gives model mode; the options default to indented output in the
  /// Stream overload.
  /// </summary>
  public static string SerializeToJson(this DataSet dataSet, QueryDataForSerialize queryInfo = null, JsonWriterOptions? options = null)
  {
    using(var stream = new MemoryStream())
    {
      dataSet.SerializeToJson(stream, options, queryInfo);
      return Encoding.UTF8.GetString(stream.ToArray());
    }
  }

  public static void SerializeToJson(this DataSet dataSet, Stream stream, JsonWriterOptions? options = null, QueryDataForSerialize queryInfo = null)
  {
    var opt = options ?? new JsonWriterOptions
                         {
                           Indented = true
                         };

    // The writer's using block ends before the caller's stream is touched again; the Flush pushes
    // the pending output into the stream first.
    using(var writer = new Utf8JsonWriter(stream, opt))
    {
      dataSet.SerializeToJson(writer, queryInfo);
      writer.Flush();
    }
  }

  /// <summary>
  /// Output shape is {"data":{...},"meta":{...}}, one property per root table in each section.
  /// </summary>
  public static void SerializeToJson(this DataSet dataSet, Utf8JsonWriter writer, QueryDataForSerialize queryInfo = null)
  {
    // Tables holding a foreign key constraint are left out here and reached only through their
    // parent's relations, so their rows nest inside parent rows instead of appearing at top level.
    var rootTables = dataSet.Tables.Cast<DataTable>().Where(t => !t.Constraints.OfType<ForeignKeyConstraint>().Any())
                            .ToList(); // serialize from parent to child
    // queryMode is true only when no query info is given, and that case takes the model
    // serializers below.
    var queryMode = queryInfo == null;
    // The dataset needs at least one table here; when the first table has no rows, every table is
    // emptied so no orphan child rows are written.
    if(dataSet.Tables[0].Rows.Count == 0)
    {
      foreach(var t in dataSet.Tables)
        ((DataTable)t).Rows.Clear();
    }

    writer.WriteStartObject();
    writer.WritePropertyName("data");
    writer.WriteStartObject();
    // Model mode always writes data; query mode writes it only for Data or DataAndMeta, otherwise
    // "data" stays an empty object.
    if(queryMode || (queryInfo != null && queryInfo.SerializeOption.IsIn(SerializeQueryOption.Data, SerializeQueryOption.DataAndMeta)))
      foreach(var table in rootTables)
      {
        if(queryMode)
          table.serializeDataToJson_Model(writer); //order is important
        else
          table.serializeDataToJson_Query(writer); //order is important
      }

    writer.WriteEndObject();
    writer.WritePropertyName("meta");
    writer.WriteStartObject();
    // In query mode the meta comes from queryInfo's columns rather than the table's own, and is
    // written only for Meta or DataAndMeta.
    foreach(var table in rootTables)
    {
      if(queryMode)
        table.serializeMetaToJson_Model(writer); //order is important
      else if(queryInfo != null && queryInfo.SerializeOption.IsIn(SerializeQueryOption.Meta, SerializeQueryOption.DataAndMeta))
        table.serializeMetaToJson_Query(writer, queryInfo); //order is important
    }

    writer.WriteEndObject();
    writer.WriteEndObject();
  }
  #endregion

  #region Typescript serializer
  /// <summary>
  /// Adds one entry, keyed by the table name without "dbo.", holding a field for each column found
  /// in metadata; columns without metadata are left out. Each foreign key then adds a
  /// Ref_&lt;parent&gt; field typed &lt;parent&gt;_Ref, and each distinct parent table gets a
  /// &lt;parent&gt;_Ref entry listing all its columns. The dictionary is shared across calls, so
  /// entries from earlier tables stay.
  /// </summary>
  public static void SerializeToJson_Tool(this DataTable table, ref Dictionary<string, List<TSField>> types)
  {
    var fkTables = new List<string>();
    _ = string.Empty;
    // Metadata is required because column types come from it.
    if(CacheDefinition.DatabaseMetadata == null) throw new Exception("Database metadata cannot be null during serializeMetaToJson_Model");
    foreach(DataColumn col in table.Columns)
    {
      // The table's entry is created on the first column and reused for the rest.
      if(!types.ContainsKey(table.tableNameWithoutSchema())) types.Add(table.tableNameWithoutSchema(), []);
      var metaCol = CacheDefinition.DatabaseMetadata.AllColumns.Where(e => e.Table.TableFullName == table.TableName && e.Name == col.ColumnName).FirstOrDefault();
      var isGetdate = metaCol?.Default is Microsoft.SqlServer.TransactSql.ScriptDom.FunctionCall && metaCol?.Default?.GenerateTSql() == "getdate()";

      if(metaCol != null)
      {
        var t = new TSField { PropName = col.ColumnName, TSType = metaCol.BuildTSType() };
        types[table.tableNameWithoutSchema()].Add(t);
      }
    }


    // First throws when the table is missing from metadata.
    var fks = CacheDefinition.DatabaseMetadata.AllTables.Where(e => e.TableFullName == table.TableName).First().ForeingKeys;

    for(int i = 0; i < fks.Length; i++)
    {
      // fkTables keeps each parent table once, so several keys to one parent build only one _Ref
      // entry.
      if(!fkTables.Contains(fks[i].ParentTableFullName)) fkTables.Add(fks[i].ParentTableFullName);
      var fkIntTable = new TSField { PropName = "Ref_" + fks[i].ParentTableName, TSType = fks[i].ParentTableName + "_Ref" };
      types[table.tableNameWithoutSchema()].Add(fkIntTable);
    }
    foreach(var fkTbl in fkTables)
    {
      var fkInt = CacheDefinition.DatabaseMetadata.AllTables.Where(e => e.TableFullName == fkTbl).First().Columns;
      var refField = new List<TSField>();
      for(int i = 0; i < fkInt!.Length; i++)
      {
        refField.Add(new TSField { PropName = fkInt[i].Name, TSType = fkInt[i].BuildTSType() });
      }
      // Skipping an existing key keeps Add from throwing when another table already produced the
      // same _Ref entry.
      if(!types.Keys.Contains(fkTbl.Replace("dbo.", "") + "_Ref"))
        types.Add(fkTbl.Replace("dbo.", "") + "_Ref", refField);
    }
  }
  #endregion

  #region Datatable tools
  /// <summary>
  /// Only absent columns are added; a column that exists under the name keeps its current type.
  /// </summary>
  public static void AddMissingColumns(this DataTable dataTable, IEnumerable<(string Name, Type Type)> columns)
  {
    foreach(var (name, type) in columns)
    {
      if(dataTable.Columns[name] == null)
        dataTable.Columns.Add(name, type);
    }
  }

  /// <summary>
  /// True only when every listed column exists with exactly the same DataType, so an Int32 column
  /// checked as Int64 gives false; an empty list gives true.
  /// </summary>
  public static bool ContainsAllColumns(this DataTable dataTable, IEnumerable<(string Name, Type Type)> columns)
  {
    foreach(var (name, type) in columns)
    {
      var dataColumn = dataTable.Columns[name];
      if(dataColumn == null)
        return false;

      if(dataColumn.DataType != type)
        return false;
    }
    return true;
  }
  #endregion

  #region DataAdapter management

  /// <summary>
  /// Gives null when no adapter was attached or the stored value is not a SqlDataAdapter.
  /// </summary>
  public static SqlDataAdapter GetDataAdapter(this DataTable dataTable)
  {
    return dataTable.ExtendedProperties[DataAdapterPropName] as SqlDataAdapter;
  }

  /// <summary>
  /// The command builder bound to the adapter generates the insert, update and delete commands,
  /// using conflictOption to shape their WHERE clauses; OverwriteChanges matches rows by primary
  /// key only. Storing the adapter replaces any earlier one on the table.
  /// </summary>
  public static SqlDataAdapter AddDataAdapter(this DataTable dataTable, DataTable schemaTable, SqlConnection sqlConnection, ConflictOption conflictOption = ConflictOption.OverwriteChanges)
  {
    var selectCommand = new SqlCommand("", sqlConnection);
    var result = new SqlDataAdapter
                 {
                   SelectCommand = selectCommand
                 };
    var commandBuilder = new SqlCommandBuilder(result)
                         {
                           ConflictOption = conflictOption
                         };
    commandBuilder.BuildCache(schemaTable);
    dataTable.ExtendedProperties[DataAdapterPropName] = result;
    return result;
  }

  /// <summary>
  /// Needs an adapter attached by AddDataAdapter first. Every command runs inside the given
  /// transaction, and the return value is the number of rows the adapter reports as updated.
  /// Given rows, only those are saved.
  /// </summary>
  public static int Update(this DataTable dataTable, SqlTransaction transaction, DataRow[] rows = null)
  {
    var dataAdapter = dataTable.GetDataAdapter();
    if(dataAdapter == null) throw new Exception("dataTable has not a valid DataAdapter associated.");
    var columns = dataTable.Columns.ToList<DataColumn>();
    // The reload statement is built once per call from the table's current columns.
    var reloadStmt = getReloadStmt();
    // The handler is added on every call and removed when the adapter's Update returns, so calls
    // do not stack handlers on the shared adapter.
    SqlRowUpdatingEventHandler onRowUpdating = (s, e) =>
                               {
                                 // Set transaction
                                 e.Command.Transaction = transaction;

                                 // If insert then append reload stmt
                                 if(e.StatementType == StatementType.Insert && reloadStmt != null)
                                 {
                                   // The appended SELECT returns the inserted row, and
                                   // FirstReturnedRecord copies its first record back into the
                                   // DataRow, so the in-memory row receives the database-generated
                                   // identity and Ts values.
                                   e.Command.CommandText += reloadStmt;
                                   e.Command.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
                                 }
                               };
    dataAdapter.RowUpdating += onRowUpdating;
    // The result counts rows the adapter reports as affected by the generated commands.
    var result = rows == null ? dataAdapter.Update(dataTable) : dataAdapter.Update(rows);
    dataAdapter.RowUpdating -= onRowUpdating;
    // Rows are marked unchanged only after the adapter returns; if Update throws, the pending
    // changes stay so the caller can retry or roll back. Given rows are accepted one by one by the
    // adapter, and the table's other changes stay pending.
    if (rows == null) dataTable.AcceptChanges();
    return result;

    // For an autoincrement column Id, a column Ts and table dbo.Orders, this gives "; SELECT Id,
    // Ts = Ts FROM dbo.Orders WHERE Id = SCOPE_IDENTITY()". Without an autoincrement column it
    // returns null and no reload is appended, even when Ts exists.
    string getReloadStmt()
    {
      string result = null;
      var idColumn = columns.Where(e => e.AutoIncrement).FirstOrDefault();
      var ts = columns.Where(e => e.ColumnName == "Ts").FirstOrDefault();
      if(idColumn != null) result += idColumn.ColumnName;
      // The first addition appends to null, which string concatenation treats as empty, so "Id"
      // stays without a leading separator.
      if(ts != null) result += result == null ? ts.ColumnName + " = Ts" : ", " + ts.ColumnName + " = Ts";
      if(idColumn == null) return null;
      return "; SELECT " + result + " FROM " + dataTable.TableName + " WHERE " +
             idColumn.ColumnName + " = SCOPE_IDENTITY()";
    }
  }

  #endregion

  #region Private

  #region Functions
  /// <summary>
  /// Replace removes every "dbo." occurrence, so "dbo.Orders" becomes "orders"; other schemas keep
  /// their prefix, such as "sales.orders".
  /// </summary>
  private static string tableNameLowerWithoutSchema(this DataTable table)
  {
    return table.TableName.Replace("dbo.", "").ToLower();
  }
  private static string tableNameWithoutSchema(this DataTable table)
  {
    return table.TableName.Replace("dbo.", "");
  }

  /// <summary>
  /// Writes identity (only when true), type, length, isnullable and default into the caller's open
  /// object. Default is 0 for an int identity, null when there is none, the current local time for
  /// getdate(), and otherwise the literal converted by GenerateScriptValue, falling back to the
  /// type's default value when that gives null.
  /// </summary>
  private static void writeDatabaseMetadata(Utf8JsonWriter writer, ColumnInfo metaCol)
  {
    // A null column throws before anything is written, leaving the caller's object open.
    if(metaCol == null) throw new Exception("Metadata of column cannot be null in WriteDatabaseMetadata");
    var isGetdate = metaCol?.Default is Microsoft.SqlServer.TransactSql.ScriptDom.FunctionCall && metaCol?.Default?.GenerateTSql() == "getdate()";
    var isIdentity = metaCol?.IsIdentity ?? false;
    if(isIdentity)
    {
      writer.WritePropertyName("identity");
      writer.WriteBooleanValue(true);
    }
    writer.WritePropertyName("type");
    writer.WriteStringValue(metaCol.BuildType());

    writer.WritePropertyName("length");
    writer.WriteNumberValue((int)metaCol.MaxLength);

    writer.WritePropertyName("isnullable");
    writer.WriteBooleanValue(metaCol.Nullable);

    writer.WritePropertyName("default");
    // Each default branch returns after writing, so exactly one default value is written.
    if(isIdentity && metaCol.SystemTypeId == SysSystemTypes.Int) { JsonSerializer.Serialize(writer, 0, metaCol?.Type); return; }
    if(metaCol?.Default == null && !isGetdate) { writer.WriteNullValue(); return; }
    if(isGetdate)
    {
      JsonSerializer.Serialize(writer, DateTime.Now, metaCol?.Type); return;
    }
    else
    {
      var tmp = GenerateScriptValue(metaCol?.Default, metaCol?.Type);
      JsonSerializer.Serialize(writer, tmp ?? metaCol?.Type.GetDefaultValue(), metaCol?.Type);
    }
  }

  /// <summary>
  /// Converts a default-value literal from the parsed T-SQL into a CLR value of type t, returning
  /// null for combinations it does not handle. For example, a string column with StringLiteral abc
  /// gives "abc", and an int column with IntegerLiteral 5 gives 5.
  /// </summary>
  internal static object GenerateScriptValue(ScalarExpression se, Type t)
  {
    if(se == null) return null;
    // Any other expression on a string column gives null, which makes writeDatabaseMetadata fall
    // back to the type default.
    if(t == typeof(string))
    {
      if(se is StringLiteral) return ((StringLiteral)se).Value;
      return null;
    }
    if(t == typeof(int))
    {
      if(se is IntegerLiteral) return Convert.ToInt32(((IntegerLiteral)se).Value);
      // A binary literal's text is read as base 16.
      if(se is BinaryLiteral) return Convert.ToInt32(((BinaryLiteral)se).Value.ToString(), 16);
      return null;
    }
    // Byte and short defaults other than an integer literal give null.
    if(t == typeof(byte) && se is IntegerLiteral)
      return Convert.ToByte(((IntegerLiteral)se).Value);
    if(t == typeof(int))
      return Convert.ToInt32(((IntegerLiteral)se).Value);
    if(t == typeof(short) && se is IntegerLiteral)
      return Convert.ToInt16(((IntegerLiteral)se).Value);
    // The invariant culture makes "0.5" parse with a dot separator whatever the current culture
    // is.
    if(t == typeof(decimal))
    {
      if(se is NumericLiteral) return decimal.Parse(((NumericLiteral)se).Value, CultureInfo.InvariantCulture);
      if(se is IntegerLiteral) return decimal.Parse(((IntegerLiteral)se).Value, CultureInfo.InvariantCulture);
    }
    // For a bit-like column, literal 0 or '0' gives false and any other value gives true.
    if(t == typeof(bool))
    {
      if(se is IntegerLiteral)
        return ((IntegerLiteral)se).Value != "0";
      if(se is StringLiteral)
        return ((StringLiteral)se).Value != "0";
    }
    if(t == typeof(DateTime))
    {
      // Only the two date shapes ParseDate accepts give a value; other strings give null.
      if(se is StringLiteral)
        return ParseDate(((StringLiteral)se).Value);
    }
    // Every Guid default gives Guid.Empty, whatever its expression.
    if(t == typeof(Guid))
      return Guid.Empty;
    return null;
  }

  /// <summary>
  /// Accepts eight digits or dash-separated year-month-day, splitting 4, 2 and 2 digits; any other
  /// text gives null. A month or day out of range makes the DateTime constructor throw instead of
  /// returning null.
  /// </summary>
  internal static DateTime? ParseDate(string value)
  {
    // Match YYYYMMDD
    if(Regex.IsMatch(value, @"^\d{8}$"))
    {
      int year = int.Parse(value.Substring(0, 4));
      int month = int.Parse(value.Substring(4, 2));
      int day = int.Parse(value.Substring(6, 2));
      return new DateTime(year, month, day);
    }

    // Match YYYY-MM-DD
    if(Regex.IsMatch(value, @"^\d{4}-\d{2}-\d{2}$"))
    {
      int year = int.Parse(value.Substring(0, 4));
      int month = int.Parse(value.Substring(5, 2));
      int day = int.Parse(value.Substring(8, 2));
      return new DateTime(year, month, day);
    }

    return null;
  }
  #endregion

  #region Private Query

  /// <summary>
  /// Writes one object under the lowercase table name with an entry per queryInfo column, each
  /// looked up in metadata by its source table and column and filled by writeDatabaseMetadata plus
  /// whichever display settings the column sets.
  /// </summary>
  private static void serializeMetaToJson_Query(this DataTable table, Utf8JsonWriter writer, QueryDataForSerialize queryInfo = null)
  {
    // Only string columns get Search; every other type, including unknown ones, gets NoNull.
    int buildFilterMode(ColumnInfo col)
    {
      if(col == null) throw new Exception("Cannot build filter mode if column is null");
      if(col.Type == typeof(string))
        return (int)FilterMode.Search;
      if(col.Type == typeof(bool))
        return (int)FilterMode.NoNull;
      if(col.Type == typeof(int))
        return (int)FilterMode.NoNull;
      if(col.Type == typeof(decimal))
        return (int)FilterMode.NoNull;
      if(col.Type == typeof(DateTime))
        return (int)FilterMode.NoNull;
      return (int)FilterMode.NoNull;
    }

    if(queryInfo == null || queryInfo.Columns == null || queryInfo.Columns.Count == 0) throw new Exception("Columns cannot be null in query definition");
    if(CacheDefinition.DatabaseMetadata == null) throw new Exception("Database metadata cannot be null in query definition");

    writer.WritePropertyName(table.tableNameLowerWithoutSchema());
    writer.WriteStartObject();
    foreach(var item in queryInfo.Columns)
    {
      var metaCol = CacheDefinition.DatabaseMetadata.AllColumns.Where(e => e.Table.TableFullName == item.Source_TableName && e.Name == item.Source_ColumnName).FirstOrDefault();
      // Alias wins, then the text after the first dot of Expression, then the whole Expression,
      // then the source column name; Expression "o.Total" without alias gives "Total".
      var propertyName = item.Alias ?? (item.Expression != null && item.Expression.IndexOf(".") != -1
                                          ? item.Expression[(item.Expression.IndexOf(".") + 1)..]
                                          : item.Expression) ?? item.Source_ColumnName ?? throw new Exception("Cannot set propertyName");
      writer.WritePropertyName(propertyName);
      writer.WriteStartObject();
      {
        // This throws after the property name and start object are written, so the writer is left
        // inside an open object.
        if(metaCol == null) throw new Exception("Metadata of column " + item.Source_ColumnName + " cannot be null");
        writeDatabaseMetadata(writer, metaCol);
        if(item.Caption != null)
        {
          writer.WritePropertyName("caption");
          writer.WriteStringValue(item.Caption);
        }
        if(item.Expression != null)
        {
          writer.WritePropertyName("expression");
          writer.WriteStringValue(item.Expression);
        }
        if(item.Alias != null)
        {
          writer.WritePropertyName("alias");
          writer.WriteStringValue(item.Alias);
        }
        if(item.Align != null)
        {
          writer.WritePropertyName("align");
          writer.WriteNumberValue(item.Align.Value);
        }
        if(item.Template != null)
        {
          writer.WritePropertyName("template");
          writer.WriteStringValue(item.Template);
        }
        if(item.ForeColor != null)
        {
          writer.WritePropertyName("forecolor");
          writer.WriteStringValue(item.ForeColor);
        }

        if(item.OrderByIndex != null)
        {
          writer.WritePropertyName("orderbyindex");
          writer.WriteNumberValue(item.OrderByIndex.GetValueOrDefault());
        }
        writer.WritePropertyName("filtermode");
        // Auto is resolved from the column's metadata type; any explicit filter mode is written as
        // given.
        writer.WriteNumberValue((int)(item.Filter == FilterMode.Auto ? (FilterMode)buildFilterMode(metaCol) : item.Filter));
      }
      writer.WriteEndObject();
    }
    writer.WriteEndObject();
  }
  #endregion

  #region Model

  /// <summary>
  /// Writes metadata for the table's columns found in metadata, skipping skipColumns, which for a
  /// child table are the relation's child columns. Each child relation gets an empty array, and
  /// after the table's object is closed, serializeChildRel writes each child table's meta as a
  /// sibling property, so nested tables appear beside their parent in "meta".
  /// </summary>
  private static void serializeMetaToJson_Model(this DataTable table, Utf8JsonWriter writer, string tablePropertyName = null, DataColumn[] skipColumns = null)
  {
    if(CacheDefinition.DatabaseMetadata == null) throw new Exception("Database metadata cannot be null during serializeMetaToJson_Model");
    var sk = skipColumns ?? [];
    writer.WritePropertyName(tablePropertyName ?? table.tableNameLowerWithoutSchema());
    // An empty table uses a new detached row, which only drives the child relation loop below.
    var row = table.Rows.Count > 0 ? table.Rows[0] : table.NewRow();

    writer.WriteStartObject();
    foreach(DataColumn col in table.Columns.Cast<DataColumn>().Except(sk))
    {
      var metaCol = CacheDefinition.DatabaseMetadata.AllColumns.Where(e => e.Table.TableFullName == table.TableName && e.Name == col.ColumnName).FirstOrDefault();
      var isGetdate = metaCol?.Default is Microsoft.SqlServer.TransactSql.ScriptDom.FunctionCall && metaCol?.Default?.GenerateTSql() == "getdate()";
      if(metaCol != null)
      {
        writer.WritePropertyName(col.ColumnName.ToLower() ?? "");
        writer.WriteStartObject();

        writeDatabaseMetadata(writer, metaCol);

        // First throws when the table is missing from metadata. For a key whose child columns are
        // CustomerId and SiteId, column CustomerId gets related ["customerid","siteid"].
        var currentFkColumnsInvolved = CacheDefinition.DatabaseMetadata.AllTables.Where(e => e.TableFullName == table.TableName).Select(e => e.ForeingKeys).First()
                                                      .Where(e => e.ChildColumns.Select(y => y.Name).ContainsIcIc(col.ColumnName)).ToList();
        List<string> relatedPkInvolved = [];
        if(currentFkColumnsInvolved != null)
          for(int k = 0; k < currentFkColumnsInvolved.Count; k++)
            foreach(var iten in currentFkColumnsInvolved[k].ChildColumns)
              if(!relatedPkInvolved.Contains(iten.Name.ToLower()))
                relatedPkInvolved.Add(iten.Name.ToLower());

        if(relatedPkInvolved.Count > 0)
        {
          writer.WritePropertyName("related");
          JsonSerializer.Serialize(writer, relatedPkInvolved.ToArray());
        }
        writer.WriteEndObject();
      }
    }

    foreach(DataRelation rel in table.ChildRelations)
    {
      row.GetChildRows(rel);
      // "dbo.OrderLines" becomes "set_orderlines"; names under other schemas are only lowercased.
      var propNameCh = rel.ChildTable.TableName.Replace("dbo.", "set_").ToLower();
      writer.WritePropertyName(propNameCh);
      writer.WriteStartArray();
      writer.WriteEndArray();
    }

    writer.WriteEndObject();
    serializeChildRel(writer, row, table, true);
  }

  /// <summary>
  /// Writes an array of row objects with lowercase column names, DBNull as null and child rows
  /// nested by serializeChildRel. When rows is given, only those rows are written, which lets a
  /// parent pass just its related child rows.
  /// </summary>
  private static void serializeDataToJson_Model(this DataTable table, Utf8JsonWriter writer, string tablePropertyName = null, DataColumn[] skipColumns = null, DataRow[] rows = null)
  {
    var sk = skipColumns ?? [];
    writer.WritePropertyName(tablePropertyName ?? table.tableNameLowerWithoutSchema());
    writer.WriteStartArray();
    foreach(DataRow row in rows ?? table.Rows.Cast<DataRow>())
    {
      writer.WriteStartObject();

      // Removing the skip columns keeps a nested child from repeating the key that links it to its
      // parent.
      foreach(DataColumn col in table.Columns.Cast<DataColumn>().Except(sk))
      {
        if(col.ColumnName.IsIn(ExcludedColumns)) continue;
        var value = row[col];
        if(value is DBNull)
        {
          writer.WriteNull(col.ColumnName.ToLower());
          continue;
        }
        writer.WritePropertyName(col.ColumnName.ToLower());
        // The column's DataType is passed as the declared type so the value is written by that
        // type's converter.
        JsonSerializer.Serialize(writer, value, col.DataType);
      }
      serializeChildRel(writer, row, table, false);

      writer.WriteEndObject();
    }
    writer.WriteEndArray();
  }

  /// <summary>
  /// Same as the model data writer but keeps column names in their original case, writes every row
  /// and, in suggest mode, omits the property name so the array stands alone; nested child rows
  /// still go through the model writer.
  /// </summary>
  private static void serializeDataToJson_Query(this DataTable table, Utf8JsonWriter writer, string tablePropertyName = null, DataColumn[] skipColumns = null, bool isSuggest = false)
  {
    var sk = skipColumns ?? [];
    if(!isSuggest)
    {
      writer.WritePropertyName(tablePropertyName ?? table.tableNameLowerWithoutSchema());
    }
    writer.WriteStartArray();
    foreach(DataRow row in table.Rows)
    {
      writer.WriteStartObject();

      foreach(DataColumn col in table.Columns.Cast<DataColumn>().Except(sk))
      {
        if(col.ColumnName.IsIn(ExcludedColumns)) continue;
        var value = row[col];
        if(value is DBNull)
        {
          writer.WriteNull(col.ColumnName);
          continue;
        }
        writer.WritePropertyName(col.ColumnName);
        JsonSerializer.Serialize(writer, value, col.DataType);
      }
      serializeChildRel(writer, row, table, false);

      writer.WriteEndObject();
    }
    writer.WriteEndArray();
  }

  /// <summary>
  /// For each child relation, meta mode always writes the child table's meta, while data mode
  /// writes the related child rows or, when there are none, an empty array under the same set_
  /// name. Each call recurses into the child's own relations.
  /// </summary>
  private static void serializeChildRel(Utf8JsonWriter writer, DataRow row, DataTable table, bool meta)
  {
    if(meta && CacheDefinition.DatabaseMetadata == null) throw new Exception("Database metadata cannot be null during serializeChildRel for meta");
    foreach(DataRelation rel in table.ChildRelations)
    {
      // In meta mode the rows are fetched but only the child table's columns matter.
      var ch = row.GetChildRows(rel);
      var propNameCh = rel.ChildTable.TableName.Replace("dbo.", "set_").ToLower();

      if((ch.Length != 0) || meta)
      {
        if(meta)
          rel.ChildTable.serializeMetaToJson_Model(writer, propNameCh, rel.ChildColumns);
        else
          rel.ChildTable.serializeDataToJson_Model(writer, propNameCh, rel.ChildColumns, ch);
      }
      else
      {
        writer.WritePropertyName(propNameCh);
        writer.WriteStartArray();
        writer.WriteEndArray();
      }
    }
  }
  #endregion

  #endregion
}
