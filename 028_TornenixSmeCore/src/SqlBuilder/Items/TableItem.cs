using System.Text;
using Vallarex.Calbenix.Dranotra.SqlBuilder;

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

        public string TableName { get; }
        public string Alias { get; }

        public void AppendSql(StringBuilder builder)
        {
            builder.Append(TableName);
            if (!string.IsNullOrEmpty(Alias))
                builder.Append(" AS ").Append(Alias);
        }
    }
}
