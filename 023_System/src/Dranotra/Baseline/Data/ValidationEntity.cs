/*
 * Loads a single row of a table by its key values, using cached database metadata and a per-type
 * SQL literal converter. GetVE resolves the table name against CacheDefinition.DatabaseMetadata
 * and picks the key whose column count matches the values. It then builds a where clause,
 * formatting each non-null value with eu, and fills a DataTable through
 * CacheDefinition.ConnectionString. It returns the one matching row or null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Linq;
using Dranotra.Data.SqlServer;
using Tornenix.Extensions;

namespace Dranotra.Baseline.Data;

public static class ValidationEntity
{
    public static DataRow? GetVE(string tableName, params object[] pkValues)
    {
        if (pkValues == null)
        {
            throw new ArgumentNullException(nameof(pkValues));
        }

        // A name without a schema gets dbo, so "Orders" is looked up as "dbo.Orders".
        if (!tableName.Contains('.'))
        {
            tableName = "dbo." + tableName;
        }

        if (!CacheDefinition.DatabaseMetadata.Tables.ContainsKey(tableName))
        {
            throw new ArgumentException("Unknown table name " + tableName);
        }
        var Table = CacheDefinition.DatabaseMetadata.Tables[tableName];
        // Later steps use the metadata's own full name rather than the caller's spelling.
        tableName = Table.TableFullName;
        // Views and tables without a primary key give null instead of an error.
        if (Table.IsView)
            return null;
        if (Table.PrimaryKey == null)
        {
            return null;
        }

        // The values must match the column count of some key; otherwise the list is empty and
        // PKeys[0] throws.
        var PKeys = Table.PrimaryKeys.Where(a => a.ColumnNames.Length == pkValues.Length).ToList();
        if (PKeys.Count > 1)
        {
            // When several keys fit, an integer first value selects keys whose column list starts
            // with "Id_", and any other type selects the rest.
            PKeys = pkValues[0].GetType().IsIntegerType(false)
                        ? PKeys.Where(l => l.ColumnList.StartsWithIcIc("Id_")).ToList()
                        : PKeys.Where(m => !m.ColumnList.StartsWithIcIc("Id_")).ToList();
        }

        var PK = PKeys[0];

        // For columns Id_A, Id_B and values 5, null, this gives "Id_A = " plus eu's literal for 5,
        // then " and Id_B Is Null".
        var whereClause = pkValues.Select(
            (v, i) => PK.ColumnNames[i] + " " + (v == null ? "Is Null" : "= " + eu(v))).Aggregate(" and ");
        var query = "Select * From " + tableName + " Where " + whereClause;
        var da = new SqlDataAdapter(query, CacheDefinition.ConnectionString);
        var dt = da.Fill("VE 4 " + tableName); //an SQL exceptions may be thrown
        foreach (DataColumn dtCol in dt.Columns)
        {
            // Lowercasing lets callers index the row by lowercase column names whatever the
            // database casing is.
            dtCol.ColumnName = dtCol.ColumnName.ToLower();
        }

        switch (dt.Rows.Count)
        {
            case 0:
                return null;
            // A match on more than one row, for example through an Is Null condition, is rejected
            // rather than returning an arbitrary row.
            case > 1:
                throw new ArgumentException("VE load: more than 1 record for '" + query + "'.");
        }

        return dt.Rows[0];
    }

    private static readonly Dictionary<Type, Func<object, string>> ToSqlLiteralConverter = new Dictionary<Type, Func<object, string>>
        {
            { typeof(string),         v => ((string)v).ToSqlLiteral() },
            { typeof(bool),           v => ((bool)v).ToSqlLiteral() },
            { typeof(DateTime),       v => ((DateTime)v).ToSqlLiteral() },
            { typeof(TimeSpan),       v => ((TimeSpan)v).ToSqlLiteral() },
            { typeof(DateTimeOffset), v => ((DateTimeOffset)v).ToSqlLiteral() },
            { typeof(Guid),           v => ((Guid)v).ToSqlLiteral() },
            { typeof(byte),           v => ((byte)v).ToSqlLiteral() },
            { typeof(short),          v => ((short)v).ToSqlLiteral() },
            { typeof(int),            v => ((int)v).ToSqlLiteral() },
            { typeof(long),           v => ((long)v).ToSqlLiteral() },
            { typeof(decimal),        v => ((decimal)v).ToSqlLiteral() },
            { typeof(float),          v => ((float)v).ToSqlLiteral() },
            { typeof(double),         v => ((double)v).ToSqlLiteral() },
            { typeof(XElement),       v => ((XElement)v).ToSqlLiteral() },
        };

    internal static string eu(object v)
    {
        if (v == null) return "Null";
        // The lookup uses the exact runtime type, so enums, char or unsigned values throw
        // NotSupportedException.
        if (!ToSqlLiteralConverter.TryGetValue(v.GetType(), out var toSqlLiteral)) // by type
        {
            throw new NotSupportedException(string.Format("Tipo dati non (ancora) supportato: {0}", v.GetType()));
        }
        return toSqlLiteral(v);
    }
}
