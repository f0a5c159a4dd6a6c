using System.Text;
using Tornenix.Sme.Core.SqlBuilder;
using Tornenix.Sme.Core.SqlBuilder.Items;

namespace Vallarex.Calbenix.Dranotra.SqlBuilder.Items
{
    /// <summary>
    /// One condition of a WHERE: a column compared with a value written as SQL text (a parameter, a literal) or an item
    /// (a subquery).
    /// </summary>
    public class WhereItem : ISqlItem
    {
        public WhereItem(string column, Comparison comparison, string value) : this(column, comparison, new StringItem(value))
        {
        }

        public WhereItem(string column, Comparison comparison, ISqlItem value)
        {
            Column = column;
            Comparison = comparison;
            Value = value;
        }

        public string Column { get; }
        public Comparison Comparison { get; }
        public ISqlItem Value { get; }

        public void AppendSql(StringBuilder builder)
        {
            builder.Append(Column);
            EnumUtils.Append(Comparison, builder);
            Value.AppendSql(builder);
        }
    }
}
