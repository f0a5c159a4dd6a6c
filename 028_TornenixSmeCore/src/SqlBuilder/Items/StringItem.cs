using System.Text;
using Vallarex.Calbenix.Dranotra.SqlBuilder;

namespace Tornenix.Sme.Core.SqlBuilder.Items
{
    /// <summary>
    /// SQL text written as it is given.
    /// </summary>
    public class StringItem : ISqlItem
    {
        public StringItem(string text)
        {
            this.Text = text;
        }

        public string Text { get; }

        public void AppendSql(StringBuilder builder)
        {
            builder.Append(Text);
        }
    }
}
