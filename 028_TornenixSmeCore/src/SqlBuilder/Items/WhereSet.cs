/*
 * A bracketed group of conditions joined by one logic operator; a WhereSet placed inside another
 * gives a nested group.
 */
using Vallarex.Calbenix.Dranotra.SqlBuilder;
using System.Collections.Generic;
using System.Text;

namespace Tornenix.Sme.Core.SqlBuilder.Items
{
    public class WhereSet : List<ISqlItem>, ISqlItem
    {
        LogicOperator _operator;
        public LogicOperator Operator
        {
            get { return _operator; }
            set { _operator = value; }
        }

        public virtual void AppendSql(StringBuilder builder)
        {
            // Brackets are written even when empty, giving (). Each join adds a space on both
            // sides on top of EnumUtils' own padding, so two spaces surround the operator keyword.
            builder.Append('(');

            for (int i = 0; i < Count; i++)
            {
                this[i].AppendSql(builder);

                if (i < Count - 1)
                {
                    builder.Append(' ');
                    EnumUtils.Append(Operator, builder);
                    builder.Append(' ');
                }
            }

            builder.Append(')');
        }
    }
}
