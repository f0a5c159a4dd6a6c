using System.Text;
using Tornenix.Sme.Core.SqlBuilder;

namespace Vallarex.Calbenix.Dranotra.SqlBuilder.Items
{
    /// <summary>
    /// One condition of a WHERE: a column compared with a value written as SQL text (a parameter, a literal).
    /// </summary>
    public class WhereItem : ISqlItem
    {
        public WhereItem(string column, Comparison comparison, string value)
        {
            Column = column;
            Comparison = comparison;
            Value = value;
        }

        public string Column { get; }
        public Comparison Comparison { get; }
        public string Value { get; }

        public void AppendSql(StringBuilder builder)
        {
            builder.Append(Column);
            EnumUtils.Append(Comparison, builder);
            builder.Append(Value);
        }
    }
}
