/*
 * Extension methods that move data between a DataSet and SQL Server or JSON. LoadData reads each
 * result set of a batch into a table named after its base schema and table. InitializeAndFillTable
 * builds each of those tables from the open reader, and relations are added once all result sets
 * are read. LoadFromJson rebuilds rows with their row states and original values, walking into
 * child tables through the DataSet's relations. Update writes changes back in one transaction,
 * using the level lists that the _Set methods store in ExtendedProperties, so nothing is saved
 * unless TopDownTableLevels_Set was called first.
 */
using static Dranotra.Baseline.Data.CacheDefinition;
using static Dranotra.Baseline.Data.ModelDefinition;
using static Dranotra.Data.SqlServer.DatabaseMetadata;
using Tornenix.Extensions;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.Json;

namespace System.Data;

public static class DataSet_Extesions
{
  /// <summary>
  /// Keys under which the level dictionaries are kept in the DataSet's ExtendedProperties.
  /// </summary>
  private const string TopDownTableLevels = nameof(TopDownTableLevels);
  private const string BottomUpTableLevels = nameof(BottomUpTableLevels);


  public static void TopDownTableLevels_Set(this DataSet ds, Dictionary<int, IEnumerable<DataTable>> tables)
  {
    // ExtendedProperties is a hashtable, so calling this twice on the same DataSet throws on the
    // duplicate key.
    ds.ExtendedProperties.Add(TopDownTableLevels, tables);
  }

  public static void BottomUpTableLevels_Set(this DataSet ds, Dictionary<int, IEnumerable<DataTable>> tables)
  {
    ds.ExtendedProperties.Add(BottomUpTableLevels, tables);
  }

  /// <summary>
  /// A missing key yields null from the indexer, and Update then saves no table at all.
  /// </summary>
  public static Dictionary<int, IEnumerable<DataTable>>? TopDownTableLevels_Get(this DataSet ds)
    => ds.ExtendedProperties[TopDownTableLevels] as Dictionary<int, IEnumerable<DataTable>>;

  public static Dictionary<int, IEnumerable<DataTable>>? BottomUpTableLevels_Get(this DataSet ds)
    => ds.ExtendedProperties[BottomUpTableLevels] as Dictionary<int, IEnumerable<DataTable>>;

  /// <summary>
  /// Get a table in the DataSet, with or without its schema.
  /// </summary>
  /// <param name="tableName">"Invoice" or "sales.Invoice"</param>
  public static DataTable? GetTable(this DataSet ds, string tableName)
  {
    // The exact name is tried first; only a name without a schema gets a second try with "dbo.",
    // so "Invoice" can find "dbo.Invoice" but "sales.Invoice" is never retried.
    var tbl = ds.Tables[tableName];
    if (tbl != null)
      return tbl;
    else if (!tableName.Contains('.'))
      return ds.Tables["dbo." + tableName];
    else return null;
  }

  public static DataTable InitializeAndFillTable(this DataSet dataSet, string tableName, DataTable schemaTable, SqlDataReader dr,
    ConflictOption conflictOption = ConflictOption.OverwriteChanges)
  {
    DataTable dataTable = new DataTable(tableName);
    var da = dataTable.AddDataAdapter(schemaTable, SqlConnectionFactory.Invoke(), conflictOption);
    // FillSchema and Fill both read from the same reader, so the table gets its columns and keys
    // and then the rows of the current result set.
    da.FillSchema(dataTable, dr);
    da.Fill(dataTable, dr);
    // Only columns listed in the filtered schema table are kept; removing ordinals from highest to
    // lowest keeps the remaining ordinals valid during the loop.
    var schemaTableCols = schemaTable.Rows.ToList<DataRow>().Select(e => e["ColumnName"]).ToList();
    var ordinalsToRemove = dataTable.Columns.ToList<DataColumn>() // ALIAS (compatibilità)
                            .Where(e => !schemaTableCols.Contains(e.ColumnName))
                            .Select(e => e.Ordinal)
                            .OrderByDescending(e => e).ToList();
    foreach (var ordinal in ordinalsToRemove)
      dataTable.Columns.RemoveAt(ordinal);
    dataSet.Tables.Add(dataTable);
    return dataTable;
  }

  public static int LoadData(this DataSet model, string batch, string name)
  {
    try
    {
      var da = new SqlDataAdapter(batch, SqlConnectionFactory.Invoke());
      return da.Fill(model, "dbo." + name);
    }
    catch
    {
      throw new Exception("batch: " + batch);
    }
  }

  public static int LoadData(this DataSet model, string batch, string[] ignoreFks, CommandBehavior commandBehavior, params SqlParameter[] sqlParameters)
  {
    int n = 0;
    // KeyInfo is always added so the schema table reports base table names and key columns,
    // including hidden key columns not in the projection.
    using (var dr = SqlConnectionFactory.Invoke().ExecReader(batch, CommandBehavior.KeyInfo | commandBehavior, sqlParameters))
    {
      n = 0;
      while (true)
      {
        DataTable schemaTable = dr.GetSchemaTable();
        // The first column's base schema and table decide the name of the whole result set, with
        // "dbo" when the schema is null.
        var sourceRow = schemaTable.Rows[0];
        var baseSchemaName = sourceRow.Field<string>("BaseSchemaName");
        var baseTableName = sourceRow.Field<string>("BaseTableName") ?? throw new Exception("BaseTableName null!");
        var tableName = (baseSchemaName ?? "dbo") + "." + baseTableName;

        // Despite its name this list holds each column's base table name; if any starts with
        // "ors", the identity flags are taken from DatabaseMetadata instead of the reader.
        var columnNames = schemaTable.Rows.ToList<DataRow>().Select(e => e["BaseTableName"] as string ?? "").ToList();
        if (columnNames.Any(e => e.StartsWith("ors")))
        {
          // Schema table columns are read-only, so they are unlocked before IsIdentity and
          // IsAutoincrement are overwritten.
          foreach (DataColumn column in schemaTable.Columns)
            column.ReadOnly = false;
          // First throws if the table is not in DatabaseMetadata.AllTables.
          var columns = DatabaseMetadata.AllTables.Where(e => e.TableFullName == tableName).Select(e => e.Columns).First();
          foreach (DataRow row in schemaTable.Rows)
          {
            var column = columns.Where(e => e.Name == (string)row["ColumnName"]).FirstOrDefault();
            if (column != null)
            {
              row["IsIdentity"] = column.IsIdentity;
              row["IsAutoincrement"] = column.IsIdentity;
            }
          }

        }

        // Schema rows of columns from other base tables, such as joined columns, are deleted so
        // the loaded table only holds the first table's columns.
        var filter = baseSchemaName != null ? "BaseSchemaName <> '" + baseSchemaName + "' or BaseTableName <> '" + baseTableName + "'" :
                              "BaseTableName  <> '" + baseTableName + "'";
        var rows = schemaTable.Select(filter);
        foreach (var row in rows) row.Delete();
        schemaTable.AcceptChanges();
        // After filtering, any row still marked hidden is a key column that KeyInfo added but the
        // query did not select, so the batch is rejected.
        rows = schemaTable.Select("IsHidden = true");
        if (rows.Any())
        {
          var colNames = rows.Select(r => r.Field<string>("ColumnName")).Aggregate(',');
          throw new Exception("Nella query " + tableName + " manca(no) in projection la(e) colonna(e): " + colNames);
        }
        model.InitializeAndFillTable(tableName, schemaTable, dr);
        // n counts result sets that have another one after them: with two result sets both are
        // loaded and 1 is returned.
        if (!dr.NextResult())
          break;
        n++;
      }
      //--- aggiungi relations(usa ignoreFKs)
      DatabaseMetadata.FillSchema(model, ignoreFks ?? Array.Empty<string>());
      return n;
    }
  }

  public static void LoadFromJson(this DataSet dataSet, string jsonData)
  {
    // Trailing commas and comments in the JSON are tolerated.
    var readerOptions = new JsonReaderOptions { AllowTrailingCommas = true, CommentHandling = JsonCommentHandling.Skip };
    var reader = new Utf8JsonReader(Encoding.UTF8.GetBytes(jsonData), readerOptions);
    loadFromJson(ref reader, dataSet);
  }

  public static int Update(this DataSet dataset, List<string>? procedureBegin = null, List<string>? procedureEnd = null, Parameter[]? Parameter = null, params object[] paramValues)
  {
    SqlConnectionFactory.Invoke().OpenIfClosed();
    var transaction = SqlConnectionFactory.Invoke().BeginTransaction();
    var cmd = SqlConnectionFactory.Invoke().CreateCommand();
    // Tables are saved level by level in top-down order, so parent rows are written before the
    // child rows that reference them; deleted rows go first, level by level bottom-up.
    var dataTableLevels = dataset.TopDownTableLevels_Get()?.OrderBy(e => e.Key).Select(e => e.Value).ToList();


    try
    {
      int n = 0;
      // Constraints stay off while rows are written in separate passes, and are turned back on
      // only when levels were saved.
      dataset.EnforceConstraints = false;
      if (procedureBegin != null)
      {
        foreach (var item in procedureBegin)
        {
          if (Parameter != null)
          {
            SqlParameter[] Test;
            if (paramValues != null && paramValues.Length > 0)
            {
              // Values are matched to Parameter by position, so paramValues needs at least as many
              // items as Parameter.
              Test = Parameter.Select((p, i) => new SqlParameter(p.Name, paramValues[i])).ToArray();
            }
            else
            {
              Test = Parameter.Select((p, i) => new SqlParameter(p.Name, p.Type.GetDefaultValue())).ToArray();
            }
            SqlConnectionFactory.Invoke().ExecNonQuery(item, Test);
          }
          else
          {
            SqlConnectionFactory.Invoke().ExecNonQuery(item, Array.Empty<SqlParameter>());
          }
        }
      }
      if (dataTableLevels != null)
      {
        // First pass sends only deleted rows, children before parents; the second pass, top-down,
        // writes parents before the children that reference them.
        foreach (var level in Enumerable.Reverse(dataTableLevels))
          foreach (var t in level)
            n = n + t.Update(transaction, t.Select(null, null, DataViewRowState.Deleted));
        foreach (var level in dataTableLevels)
        {
          foreach (var t in level)
          {
            n = n + (t.Update(transaction));
          }
        }

        dataset.EnforceConstraints = true;
      }
      if (procedureEnd != null)
      {
        foreach (var item in procedureEnd)
        {
          List<SqlParameter> sqlParameters = new List<SqlParameter>();
          if (Parameter != null)
          {
            foreach (var item2 in Parameter)
            {
              // Each end procedure parameter takes its value from the first row of the first
              // table, in the column named like the parameter without "@".
              var sqlParameter = new SqlParameter(item2.Name, dataset.Tables[0].Rows[0][item2.Name.Replace("@", "") ?? ""] ?? null);

              sqlParameters.Add(sqlParameter);
            }
            SqlConnectionFactory.Invoke().ExecNonQuery(item, sqlParameters.Where(e => e.Value != null).ToArray());
          }
          else
          {
            SqlConnectionFactory.Invoke().ExecNonQuery(item, Array.Empty<SqlParameter>());
          }
        }
      }
      transaction.Commit();
      return n;
    }
    catch (Exception)
    {
      // Any failure in the begin procedures, table updates or end procedures undoes the whole
      // transaction before the exception is rethrown.
      transaction.Rollback();
      throw;
    }
  }

  internal static void loadFromJson(ref Utf8JsonReader reader, DataSet dataSet)
  {
    // The JSON must be one object whose property names are table names, each holding an array of
    // rows.
    reader.Read();
    reader.EnsureToken(JsonTokenType.StartObject);
    reader.Read();
    // reader.TokenType == tableName
    while (reader.TokenType != JsonTokenType.EndObject)
    {
      var tableName = reader.ReadPropertyName();
      reader.Read();
      // The recursive call leaves the reader past the table's EndArray, on the next property name
      // or the closing EndObject.
      LoadFromJson(ref reader, GetTableMandatory(dataSet, tableName), null);
    }
  }

  internal static void LoadFromJson(ref Utf8JsonReader reader, DataTable dataTable,
                                    Dictionary<string, object?>? parentColValues = null)
  {
    reader.EnsureToken(JsonTokenType.StartArray);
    // BeginLoadData suspends constraints and index upkeep while rows, including child rows, are
    // added out of order.
    dataTable.BeginLoadData(); //performance
    var tableCols = dataTable.Columns.Cast<DataColumn>().ToArray();
    reader.Read();
    while (reader.TokenType == JsonTokenType.StartObject)
    {
      var row = dataTable.NewRow();
      // Child rows receive the parent's relation column values before their own properties are
      // read.
      if (parentColValues != null)
        foreach (var parentColValue in parentColValues)
          row[parentColValue.Key] = parentColValue.Value;
      Dictionary<string, object?>? originalRow = new();
      DataRowState? rowState = DataRowState.Unchanged;
      reader.Read();
      while (reader.TokenType != JsonTokenType.EndObject)
      {
        var propertyName = reader.ReadPropertyName();
        reader.Read();
        if (propertyName.EqualsIcIc("$rowstate"))
        {
          // Only Added, Deleted or Modified are accepted; rows without $rowstate start as
          // Unchanged.
          rowState = (DataRowState)Enum.Parse(typeof(DataRowState), reader.GetString()!);
          if (!rowState.Value.IsIn(DataRowState.Added, DataRowState.Deleted, DataRowState.Modified))
            throw new Exception($"Invalid $rowstate: {rowState}");
          reader.Read();
        }
        else if (propertyName.EqualsIcIc("$originalvalues"))
        {
          reader.EnsureToken(JsonTokenType.StartObject);
          reader.Read();
          while (reader.TokenType != JsonTokenType.EndObject)
          {
            propertyName = reader.ReadPropertyName();
            reader.Read();
            var column = dataTable.Columns[propertyName] ?? throw new Exception("Non esiste la colonna " + propertyName + " nella tabella " + dataTable.TableName);
            var colValue = reader.GetTypedValue(column.DataType, column.AllowDBNull);
            originalRow[column.ColumnName] = colValue;
            reader.Read();
          }
          reader.Read();
        }
        else if (reader.TokenType == JsonTokenType.StartArray)
        {
          // The first four characters of the property name are dropped to get the child table
          // name.
          var childTableName = propertyName[4..];
          var tableChild = GetTableMandatory(dataTable.DataSet, childTableName);
          var columns = tableChild.ParentRelations.Cast<DataRelation>().First(t => t.ParentTable == dataTable).ParentColumns;
          // Parent key values are read from the row as filled so far, so they must appear in the
          // JSON before the child array, or children get whatever the row holds at that point.
          var foreignColToValue = columns.ToDictionary(c => c.ColumnName, c => row[c.ColumnName]);
          LoadFromJson(ref reader, tableChild, foreignColToValue);
        }
        else
        {
          if (propertyName.EndsWithIcIc("$Original"))
          {
            propertyName = propertyName[..^"$Original".Length];
            var column = dataTable.Columns[propertyName] ?? throw new Exception("Non esiste la colonna " + propertyName +
                                " nella tabella " + dataTable.TableName);
            var colValue = reader.GetTypedValue(column.DataType, column.AllowDBNull);
            originalRow[column.ColumnName] = colValue;
          }
          else
          {
            var column = dataTable.Columns[propertyName] ?? throw new Exception("Non esiste la colonna " + propertyName +
              " nella tabella " + dataTable.TableName);
            // For the audit columns the JSON value is not read; instead each of the four still
            // holding DBNull gets the current time or "8004".
            if (column.ColumnName.IsIn("TimeIns", "TimeUpd", "UserIns", "UserUpd"))
            {
              if (row["TimeIns"] == DBNull.Value)
                row["TimeIns"] = DateTime.Now;
              if (row["TimeUpd"] == DBNull.Value)
                row["TimeUpd"] = DateTime.Now;
              if (row["UserUpd"] == DBNull.Value)
                row["UserUpd"] = "8004";
              if (row["UserIns"] == DBNull.Value)
                row["UserIns"] = "8004";
            }
            else
            {
              var colValue = reader.GetTypedValue(column.DataType, column.AllowDBNull);
              row[column] = colValue;
            }
          }
          reader.Read();
        }
      }
      if (rowState == DataRowState.Modified && originalRow.Keys.Count == 0)
        throw new Exception("$rowstate is DataRowState.Modified with empty $OriginalValues");
      // A row without $rowstate is therefore handled as Modified.
      if (rowState == DataRowState.Unchanged && originalRow.Keys.Count >= 0)
        rowState = DataRowState.Modified;
      if (rowState == DataRowState.Modified)
      {
        // Example: {"Id":5,"Qty":3,"Qty$Original":2} adds a row with Id 5 and Qty 2, accepts it,
        // then sets Qty to 3, giving a Modified row whose original Qty is 2. With no original
        // values nothing is rewritten and the row stays Unchanged.
        var originalDataRow = dataTable.NewRow();
        foreach (DataColumn col in tableCols)
          originalDataRow[col] = originalRow.ContainsKey(col.ColumnName) ? originalRow[col.ColumnName] : row[col];
        dataTable.Rows.Add(originalDataRow);
        originalDataRow.AcceptChanges();
        foreach (var colName in originalRow.Keys)
          originalDataRow[colName] = row[colName];
      }
      else if (rowState == DataRowState.Deleted)
      {
        // Adding and accepting first makes the values the row's original version, so Delete leaves
        // a Deleted row that still holds its key.
        dataTable.Rows.Add(row);
        row.AcceptChanges();
        row.Delete();
      }
      else if (rowState == DataRowState.Added)
      {
        // Added rows get the current time or "8004" in audit columns that exist and were left
        // empty.
        if (dataTable.Columns.Contains("TimeIns") && row["TimeIns"] == DBNull.Value)
          row["TimeIns"] = DateTime.Now;
        if (dataTable.Columns.Contains("TimeUpd") && row["TimeUpd"] == DBNull.Value)
          row["TimeUpd"] = DateTime.Now;
        if (dataTable.Columns.Contains("UserUpd") && row["UserUpd"] == DBNull.Value)
          row["UserUpd"] = "8004";
        if (dataTable.Columns.Contains("UserIns") && row["UserIns"] == DBNull.Value)
          row["UserIns"] = "8004";
        dataTable.Rows.Add(row);
      }
      reader.Read();
    }
    reader.EnsureToken(JsonTokenType.EndArray);
    reader.Read();
    // Exceptions from EndLoadData are caught here and not rethrown.
    try
    {
      dataTable.EndLoadData();
    }
    catch (Exception)
    {
      dataTable.GetErrors();
    }
  }

  internal static DataTable GetTableMandatory(DataSet dataSet, string tableName)
  {
    // Names without a schema default to "dbo", as in GetTable, but a missing table throws instead
    // of returning null.
    if (!tableName.Contains('.'))
      tableName = "dbo." + tableName;
    return dataSet.Tables[tableName] ?? throw new Exception("Unkwnown table " + tableName + " for dataset.");
  }
}
