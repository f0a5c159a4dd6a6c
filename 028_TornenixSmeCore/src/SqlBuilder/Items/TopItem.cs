using System.Text;
using Vallarex.Calbenix.Dranotra.SqlBuilder;

namespace Tornenix.Sme.Core.SqlBuilder.Items
{
    /// <summary>
    /// The TOP clause of a SELECT; a count of 0 or less writes nothing, so every row is returned.
    /// </summary>
    public class TopItem : ISqlItem
    {
        public TopItem(int count)
        {
            this.Value = count;
        }

        public int Value { get; set; }

        public void AppendSql(StringBuilder builder)
        {
            if (Value > 0)
                builder.Append(" TOP ").Append(Value);
        }
    }
}
