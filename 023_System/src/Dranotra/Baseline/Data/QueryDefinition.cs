using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.OData.Edm;
using Microsoft.OData.UriParser;
using Tornenix.Extensions;
using Tornenix.OData.Visitors.v4;

namespace Dranotra.Baseline.Data;

/// <summary>
/// A query read from its definition file (Queries/&lt;name&gt;/&lt;name&gt;.query.xml): the source of
/// its rows and its columns, each with the table and column it reads and how the client shows it
/// (the attributes are QueryColumn's members):
/// <code>
/// &lt;Query&gt;
///   &lt;From&gt;dbo.Item i Left Join dbo.ItemGroup g On g.Id_ItemGroup = i.Id_ItemGroup&lt;/From&gt;
///   &lt;Columns&gt;
///     &lt;Column Source_TableName="dbo.Item" Source_ColumnName="Id_Item" Expression="i.Id_Item" PrimaryKey="true" /&gt;
///     &lt;Column Source_TableName="dbo.Item" Source_ColumnName="Code" Expression="i.Code" Caption="Code" Suggest="true" /&gt;
///     &lt;Column Source_TableName="dbo.ItemGroup" Source_ColumnName="Name" Expression="g.Name" Alias="GroupName" Filter="Search" /&gt;
///   &lt;/Columns&gt;
/// &lt;/Query&gt;
/// </code>
/// A column is named in the rows, in $filter and in $orderby as the serializer names it: its alias,
/// else its expression after the first dot, else its source column. $filter and $orderby are
/// OData's, on the columns typed as the database metadata types their source columns.
/// </summary>
public class QueryDefinition
{
    private string name;
    private string from;
    private List<QueryColumn> columns;

    public static QueryDefinition LoadDef(string fileName)
    {
        var root = XDocument.Load(fileName).Root;
        var fileTitle = Path.GetFileName(fileName);
        return new QueryDefinition
        {
            name = fileTitle.Substring(0, fileTitle.IndexOf('.')),
            from = (string)root.Element("From") ?? throw new Exception("From section missing in query " + fileName),
            columns = root.Element("Columns").Elements("Column").Select(c => new QueryColumn
            {
                Source_TableName = (string)c.Attribute("Source_TableName"),
                Source_ColumnName = (string)c.Attribute("Source_ColumnName"),
                Expression = (string)c.Attribute("Expression"),
                Alias = (string)c.Attribute("Alias"),
                Caption = (string)c.Attribute("Caption"),
                Align = (int?)c.Attribute("Align"),
                Template = (string)c.Attribute("Template"),
                ForeColor = (string)c.Attribute("ForeColor"),
                OrderByIndex = (int?)c.Attribute("OrderByIndex"),
                Filter = c.Attribute("Filter") == null ? FilterMode.Auto : (FilterMode)Enum.Parse(typeof(FilterMode), (string)c.Attribute("Filter"), true),
                PrimaryKey = (bool?)c.Attribute("PrimaryKey") ?? false,
                Suggest = (bool?)c.Attribute("Suggest") ?? false,
            }).ToList(),
        };
    }

    /// <summary>
    /// The query's rows (the table "dbo.&lt;query name&gt;"), filtered and ordered by the OData
    /// $filter and $orderby given (either may be null).
    /// </summary>
    public DataSet LoadData(string filter, string orderby)
    {
        var dataSet = new DataSet();
        dataSet.LoadData("Select * From " + source() + where(filter) + orderBy(orderby), name);
        return dataSet;
    }

    /// <summary>
    /// At most top rows of the query, filtered by $filter, whose suggest columns contain the text
    /// searched for.
    /// </summary>
    public DataSet LoadDataForSuggest(string search, string filter, int top)
    {
        var searched = columns.Where(c => c.Suggest).Select(c => "CharIndex(@search, q.[" + propertyName(c) + "]) > 0").ToList();
        if (searched.Count == 0) throw new Exception("Query " + name + " has no suggest column.");
        var condition = where(filter);
        var sql = "Select Top (@top) * From " + source() + (condition.Length == 0 ? " Where " : condition + " And ") + "(" + string.Join(" Or ", searched) + ")";
        var dataSet = new DataSet();
        var dataTable = dataSet.Tables.Add("dbo." + name);
        using (var da = new SqlDataAdapter(sql, CacheDefinition.SqlConnectionFactory.Invoke()))
        {
            da.SelectCommand.Parameters.AddWithValue("@search", search ?? "");
            da.SelectCommand.Parameters.AddWithValue("@top", top);
            da.Fill(dataTable);
        }
        return dataSet;
    }

    public string SerializeToJson_Data(DataSet dataSet)
        => dataSet.SerializeToJson(new QueryDataForSerialize { Columns = columns, SerializeOption = SerializeQueryOption.Data });

    public string SerializeToJson_Meta(DataSet dataSet)
        => dataSet.SerializeToJson(new QueryDataForSerialize { Columns = columns, SerializeOption = SerializeQueryOption.Meta });

    public SuggestData SerializeToJson_Suggest(DataSet dataSet)
        => dataSet.Tables[0].SerializeDataForSuggest(new QueryDataForSerialize { Columns = columns });

    /// <summary>
    /// The columns under their names, so that the conditions and the order name them so.
    /// </summary>
    private string source()
        => "(Select " + string.Join(", ", columns.Select(c => (c.Expression ?? c.Source_ColumnName) + " As [" + propertyName(c) + "]")) + " From " + from + ") As q";

    private static string propertyName(QueryColumn column)
        => column.Alias ?? (column.Expression != null && column.Expression.IndexOf(".") != -1
                               ? column.Expression[(column.Expression.IndexOf(".") + 1)..]
                               : column.Expression) ?? column.Source_ColumnName;

    private string where(string filter)
    {
        if (string.IsNullOrWhiteSpace(filter)) return "";
        var condition = new FilterClauseToTSqlWhereTranslator().Translate(parser("$filter", filter).ParseFilter());
        return condition == null ? "" : " Where " + condition;
    }

    private string orderBy(string orderby)
    {
        if (string.IsNullOrWhiteSpace(orderby)) return "";
        var items = new List<string>();
        for (var clause = parser("$orderby", orderby).ParseOrderBy(); clause != null; clause = clause.ThenBy)
        {
            var property = clause.Expression as SingleValuePropertyAccessNode ?? throw new NotSupportedException("$orderby on an expression");
            items.Add("q.[" + property.Property.Name + "]" + (clause.Direction == OrderByDirection.Descending ? " Desc" : ""));
        }
        return " Order By " + string.Join(", ", items);
    }

    /// <summary>
    /// OData's parser of a query option on the query's columns, each of the type the database
    /// metadata gives its source column.
    /// </summary>
    private ODataQueryOptionParser parser(string option, string text)
    {
        var (model, type, set) = edm ??= buildModel();
        return new ODataQueryOptionParser(model, type, set, new Dictionary<string, string> { [option] = text });
    }

    /// <summary>
    /// The model of the query's columns, built at the first option parsed.
    /// </summary>
    private (IEdmModel, IEdmEntityType, IEdmEntitySet)? edm;

    private (IEdmModel, IEdmEntityType, IEdmEntitySet) buildModel()
    {
        var model = new EdmModel();
        var type = new EdmEntityType("Dranotra.Baseline.Data", name);
        foreach (var column in columns)
        {
            var metaCol = CacheDefinition.DatabaseMetadata.AllColumns.FirstOrDefault(e => e.Table.TableFullName == column.Source_TableName && e.Name == column.Source_ColumnName)
                          ?? throw new Exception("Metadata of column " + column.Source_ColumnName + " cannot be null");
            var clrType = Nullable.GetUnderlyingType(metaCol.Type) ?? metaCol.Type;
            type.AddStructuralProperty(propertyName(column), Tornenix.OData.EdmPrimitiveKinds.OfClrType.TryGetValue(clrType, out var kind) ? kind : EdmPrimitiveTypeKind.String, metaCol.Nullable);
        }
        var container = new EdmEntityContainer("Dranotra.Baseline.Data", "Container");
        var set = container.AddEntitySet(name, type);
        model.AddElement(type);
        model.AddElement(container);
        return (model, type, set);
    }

    /// <summary>
    /// Which parts of a query the JSON serializer writes.
    /// </summary>
    public enum SerializeQueryOption
    {
        Data,
        Meta,
        DataAndMeta
    }

    /// <summary>
    /// How the client filters a column; Auto is resolved from the column type when the meta is
    /// written.
    /// </summary>
    public enum FilterMode
    {
        Auto,
        Search,
        NoNull
    }

    /// <summary>
    /// A column of a query: the source table and column it reads, and how the client shows it.
    /// </summary>
    public class QueryColumn
    {
        public string Source_TableName { get; set; }
        public string Source_ColumnName { get; set; }
        public string Expression { get; set; }
        public string Alias { get; set; }
        public string Caption { get; set; }
        public int? Align { get; set; }
        public string Template { get; set; }
        public string ForeColor { get; set; }
        public int? OrderByIndex { get; set; }
        public FilterMode Filter { get; set; }
        public bool PrimaryKey { get; set; }
        public bool Suggest { get; set; }
    }

    /// <summary>
    /// What the serializer needs to know of a query: its columns and what to write.
    /// </summary>
    public class QueryDataForSerialize
    {
        public List<QueryColumn> Columns { get; set; }
        public SerializeQueryOption SerializeOption { get; set; }
    }

    /// <summary>
    /// The suggest payload: the columns the client shows, the key columns and the rows as a JSON
    /// array.
    /// </summary>
    public class SuggestData
    {
        public string[] UIColumns { get; set; }
        public string[] PKColumns { get; set; }
        public string Data { get; set; }
    }

    /// <summary>
    /// A field of a generated TypeScript type: its name and TypeScript type.
    /// </summary>
    public class TSField
    {
        public string PropName { get; set; }
        public string TSType { get; set; }
    }
}
