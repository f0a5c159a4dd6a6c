/*
 * The SELECT list: SelectItem entries plus a TopItem written directly after the SELECT keyword.
 */
using Vallarex.Calbenix.Dranotra.SqlBuilder;
using Tornenix.Sme.Core.SqlBuilder.Items;
using System.Collections.Generic;
using System.Text;

namespace Tornenix.Sme.Core.SqlBuilder.Blocks
{
    public class SelectBlock : List<SelectItem>, ISqlItem
    {

        /// <summary>
        /// Starts as TopItem(0); what appears after SELECT is decided by TopItem's own rendering.
        /// </summary>
        TopItem _top = new TopItem(0);
        public  TopItem Top
        {
            get { return _top; }
            set { _top = value; }
        }

        public void Add(string column)
        {
            Add(new SelectItem(column));
        }

        public void Add(IEnumerable<string> columns)
        {
            foreach (string column in columns)
                Add(column);

        }

        /// <summary>
        /// Column and alias are both handed to SelectItem, which renders the pair.
        /// </summary>
        public void Add(string column, string alias)
        {
            Add(new SelectItem(column, alias));
        }

        public void AppendSql(StringBuilder builder)
        {
            builder.Append("SELECT");
            Top.AppendSql(builder);
            builder.Append("\n");


            // An empty list renders a single tab-indented *, so a block with no columns selects
            // every column; otherwise each item gets its own tab-indented line, comma-terminated
            // except the last.
            if (Count <= 0)
                builder.Append("\t*");

            for (int ix = 0; ix < Count; ix++)
            {
                builder.Append("\t");
                this[ix].AppendSql(builder);

                if (ix < Count - 1)
                    builder.Append(",\n");
            }
        }
    }
}
