/*
 * An ORDER BY clause built on OrderSet, adding string overloads and its own rendering with a
 * header line.
 */
using System.Text;
using Tornenix.Sme.Core.SqlBuilder.Items;

namespace Tornenix.Sme.Core.SqlBuilder.Blocks
{

    public class OrderByBlock : OrderSet
    {

        public void Add(string orderClause)
        {
            Add(new StringItem(orderClause));
        }

        public void AddRange(string[] orderClauses)
        {
            foreach(string orderClause in orderClauses)
                Add(orderClause);

        }

        public override void AppendSql(StringBuilder builder)
        {
            // Empty writes nothing. Columns x and y render as a newline, ORDER BY, a newline, then
            // tab x, a comma and tab y, with no newline between the items.
            if (Count <= 0)
                return;

            builder.Append("\nORDER BY\n");
            for (int ix = 0; ix < Count; ix++)
            {
                builder.Append("\t");
                this[ix].AppendSql(builder);

                if (ix < Count - 1)
                    builder.Append(",");
            }
        }

    }
}
