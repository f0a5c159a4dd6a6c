/*
 * Writes a join clause: the join keyword, then the table with its alias, then " ON " and the
 * condition item.
 */
using System.Text;
using Vallarex.Calbenix.Dranotra.SqlBuilder;

namespace Tornenix.Sme.Core.SqlBuilder.Items
{
    /// <summary>
    /// A joined table with its condition, written as "INNER JOIN table ON condition".
    /// </summary>
    public class JoinItem : ISqlItem
    {
        public JoinItem(JoinType joinType, TableItem table, ISqlItem condition)
        {
            this.JoinType = joinType;
            this.Table = table;
            this.Condition = condition;
        }

        public JoinType JoinType { get; }
        public TableItem Table { get; }
        public ISqlItem Condition { get; }

        public void AppendSql(StringBuilder builder)
        {
            // The table is appended right after what EnumUtils.Append writes, and no space is
            // added here.
            EnumUtils.Append(JoinType, builder);
            Table.AppendSql(builder);
            builder.Append(" ON ");
            Condition.AppendSql(builder);
        }
    }
}
