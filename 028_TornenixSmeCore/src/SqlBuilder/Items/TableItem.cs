using System.Text;
using Vallarex.Calbenix.Dranotra.SqlBuilder;
using Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries;

namespace Tornenix.Sme.Core.SqlBuilder.Items
{
    /// <summary>
    /// A table (or view) named in FROM, JOIN or INSERT INTO.
    /// </summary>
    public class TableItem : ISqlItem
    {
        public TableItem(string tableName) : this(tableName, null)
        {
        }

        /// <summary>
        /// A table named by an alias in the rest of the query; no alias (null or empty) writes the name alone.
        /// </summary>
        public TableItem(string tableName, string alias)
        {
            this.TableName = tableName;
            this.Alias = alias;
        }

        /// <summary>
        /// A derived table: the query, in round brackets, under the alias.
        /// </summary>
        public TableItem(SelectQuery query, string alias) : this(query.ToSubquery(false), alias)
        {
        }

        /// <summary>
        /// A derived table written by the item (its brackets included) under the alias.
        /// </summary>
        public TableItem(ISqlItem source, string alias)
        {
            this.Source = source;
            this.Alias = alias;
        }

        public string TableName { get; }
        public ISqlItem Source { get; }
        public string Alias { get; }

        /// <summary>
        /// The name by which the rest of the query names the table.
        /// </summary>
        public string TableNameOrAlias => string.IsNullOrEmpty(Alias) ? TableName : Alias;

        public void AppendSql(StringBuilder builder)
        {
            if (Source != null)
                Source.AppendSql(builder);
            else
                builder.Append(TableName);
            if (!string.IsNullOrEmpty(Alias))
                builder.Append(" AS ").Append(Alias);
        }
    }
}
