/*
 * WHERE and HAVING clauses share one rendering that differs only in the keyword stored in Prefix.
 */
using Tornenix.Sme.Core.SqlBuilder.Items;
using System.Text;

namespace Tornenix.Sme.Core.SqlBuilder.Blocks
{
    public class WhereSetBlock : WhereSet
    {
        /// <summary>
        /// Protected, so the keyword is set only by WhereBlock, HavingBlock or another subclass.
        /// </summary>
        protected WhereSetBlock(string prefix) { this.Prefix = prefix; }
        public string Prefix { get; protected set; }

        public override void AppendSql(StringBuilder builder)
        {
            // Unlike the base WhereSet, an empty block writes nothing, not even brackets.
            // Conditions go one per tab-indented line, each but the last followed by a space and
            // the padded Operator description.
            if (Count <= 0)
                return;

            builder.Append("\n" + this.Prefix + "\n");

            for (int i = 0; i < Count; i++)
            {

                builder.Append("\t");
                this[i].AppendSql(builder);

                if (i < Count - 1)
                {
                    builder.Append(' ');
                    EnumUtils.Append(Operator, builder);
                    builder.Append("\n");
                }
            }

        }
    }

    public class WhereBlock : WhereSetBlock
    {
        public WhereBlock(): base("WHERE") { }
    }

    public class HavingBlock: WhereSetBlock
    {
        public HavingBlock() : base("HAVING") { }
    }
}
