using System.Collections.Generic;

namespace Dranotra.Baseline.Data;

public class QueryDefinition
{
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
