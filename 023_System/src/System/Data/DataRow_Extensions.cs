/*
 * Serializes a DataRow to JSON as an object of column name to value, writing DBNull as null; a
 * null row gives null.
 */
using System.Linq;
using System.Text.Json;

namespace System.Data;

public static class DataRow_Extensions
{
    public static string? ToJson(this DataRow dataRow) => dataRow.ToJson(
        new JsonSerializerOptions {WriteIndented = true});

    public static string? ToJson(this DataRow dataRow, JsonSerializerOptions jsonSerializerOptions)
        => dataRow == null ? null : JsonSerializer.Serialize(
            dataRow.Table.Columns.Cast<DataColumn>().Select(c => new {Name = c.ColumnName, Value = dataRow[c]})
                .ToDictionary(e => e.Name, e => e.Value is not DBNull ? e.Value : null), jsonSerializerOptions);

    /// <summary>
    /// Counts the rows of the row's whole table, not this row's columns.
    /// </summary>
    public static int Count(this DataRow dataRow) => dataRow.Table.Rows.Count;
}
