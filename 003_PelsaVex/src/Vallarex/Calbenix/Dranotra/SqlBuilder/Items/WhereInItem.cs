using System.Collections.Generic;
using System.Text;
using Tornenix.Sme.Core.SqlBuilder;
using Tornenix.Sme.Core.SqlBuilder.Items;

namespace Vallarex.Calbenix.Dranotra.SqlBuilder.Items
{
    /// <summary>
    /// A column IN a list of values, written as "column IN (1,2,3)": items that are SQL items write themselves, others their
    /// text.
    /// </summary>
    public class WhereInItem<T> : ISqlItem
    {
        public WhereInItem(string column)
        {
            Column = column;
        }

        public WhereInItem(string column, IEnumerable<T> items) : this(column)
        {
            Items.AddRange(items);
        }

        public string Column { get; }
        public ListItem<T> Items { get; } = new ListItem<T>();

        public void AppendSql(StringBuilder builder)
        {
            builder.Append(Column);
            EnumUtils.Append(Comparison.In, builder);
            Items.AppendSql(builder);
        }
    }

    /// <summary>
    /// A string written as an SQL literal (N'...', its quotes doubled).
    /// </summary>
    public class StringValueItem : ISqlItem
    {
        public StringValueItem(string value)
        {
            Value = value;
        }

        public string Value { get; }

        public void AppendSql(StringBuilder builder)
        {
            builder.Append("N'").Append(Value.Replace("'", "''")).Append('\'');
        }
    }
}
