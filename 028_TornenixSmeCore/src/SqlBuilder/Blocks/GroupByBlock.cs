/*
 * A GROUP BY clause held as a list of SQL items; the string overloads wrap each column in a
 * StringItem before storing it.
 */
using Vallarex.Calbenix.Dranotra.SqlBuilder;
using Tornenix.Sme.Core.SqlBuilder.Items;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Tornenix.Sme.Core.SqlBuilder.Blocks
{
    public class GroupByBlock : List<ISqlItem>, ISqlItem
    {
        public void Add(string item)
        {
            Add(new StringItem(item));
        }

        public void Add(IEnumerable<string> columns)
        {
            foreach (string column in columns)
                Add(column);

        }

        #region ISqlItem Members

        public virtual void AppendSql(StringBuilder builder)
        {
            // An empty list writes nothing, so the clause can be appended unconditionally. Columns
            // a and b render as GROUP BY a, b with a leading space.
            if (Count <= 0)
                return;

            builder.Append(" GROUP BY ");
            for (int ix = 0; ix < Count; ix++)
            {
                this[ix].AppendSql(builder);

                if (ix < Count - 1)
                    builder.Append(", ");
            }
        }
        #endregion
    }
}
