/*
 * Wraps another SQL item in a pair of brackets chosen by SqlBrackets. The string constructor wraps
 * raw text as a StringItem.
 */
using System.Text;
using Vallarex.Calbenix.Dranotra.SqlBuilder;
using Vallarex.Calbenix.Dranotra.SqlBuilder.Items;

namespace Tornenix.Sme.Core.SqlBuilder.Items
{
    /// <summary>
    /// An item written inside brackets, such as a subquery inside round brackets.
    /// </summary>
    public class ContainerItem : ISqlItem
    {
        public ContainerItem(ISqlItem item, SqlBrackets brackets)
        {
            this.Item = item;
            this.Brackets = brackets;
        }

        public ContainerItem(string text, SqlBrackets brackets) : this(new StringItem(text), brackets)
        {
        }

        public ISqlItem Item { get; }
        public SqlBrackets Brackets { get; }

        public void AppendSql(StringBuilder builder)
        {
            // The enum's integer value indexes both strings, so one value picks a matching open
            // and close character. Position 0 holds a space.
            const string open = " ([{", close = " )]}";
            if (Brackets != SqlBrackets.None)
                builder.Append(open[(int)Brackets]);
            Item.AppendSql(builder);
            if (Brackets != SqlBrackets.None)
                builder.Append(close[(int)Brackets]);
        }
    }
}
