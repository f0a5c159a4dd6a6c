/*
 * Writes one SELECT-list entry into a caller's StringBuilder: the column text as given, then " AS
 * " and the alias when one is set.
 */
using System.Text;
using Vallarex.Calbenix.Dranotra.SqlBuilder;

namespace Tornenix.Sme.Core.SqlBuilder.Items
{
    /// <summary>
    /// A column (or expression) of the SELECT list, with an optional alias.
    /// </summary>
    public class SelectItem : ISqlItem
    {
        public SelectItem(string column) : this(column, null)
        {
        }

        public SelectItem(string column, string alias)
        {
            this.Column = column;
            this.Alias = alias;
        }

        public string Column { get; }
        public string Alias { get; }

        public void AppendSql(StringBuilder builder)
        {
            builder.Append(Column);
            // A null or empty alias adds nothing: ("Price", "p") writes Price AS p, while
            // ("Price") writes Price.
            if (!string.IsNullOrEmpty(Alias))
                builder.Append(" AS ").Append(Alias);
        }
    }
}
