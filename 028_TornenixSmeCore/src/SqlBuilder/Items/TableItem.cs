using System.Text;
using Vallarex.Calbenix.Dranotra.SqlBuilder;

namespace Tornenix.Sme.Core.SqlBuilder.Items
{
    /// <summary>
    /// A table (or view) named in FROM, JOIN or INSERT INTO.
    /// </summary>
    public class TableItem : ISqlItem
    {
        public TableItem(string tableName)
        {
            this.TableName = tableName;
        }

        public string TableName { get; }

        public void AppendSql(StringBuilder builder)
        {
            builder.Append(TableName);
        }
    }
}
