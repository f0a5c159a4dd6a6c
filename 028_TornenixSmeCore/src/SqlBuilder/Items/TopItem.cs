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
            this.Count = count;
        }

        public int Count { get; }

        public void AppendSql(StringBuilder builder)
        {
            if (Count > 0)
                builder.Append(" TOP ").Append(Count);
        }
    }
}
