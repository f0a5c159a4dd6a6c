/*
 * Renders a FROM clause: the main table on its own indented line, followed by any joins.
 */
using Vallarex.Calbenix.Dranotra.SqlBuilder;
using Tornenix.Sme.Core.SqlBuilder.Items;
using System.Collections.Generic;
using System.Text;


namespace Tornenix.Sme.Core.SqlBuilder.Blocks
{
    public class FromBlock : ISqlItem
    {
        public TableItem Table { get; set; }

        List<JoinItem> _joins = new List<JoinItem>();

        public List<JoinItem> Joins
        {
            get { return _joins; }
            protected set { _joins = value; }
        }


        public void AppendSql(StringBuilder builder)
        {
            builder.Append("\nFROM\n");
            builder.Append("\t");
            Table.AppendSql(builder);

            // With two joins the output is FROM, the tab-indented table, then each join on its own
            // tab-indented line, with a comma ending every join line but the last.
            if(Joins.Count > 0)
                builder.Append("\n");

            for (int jx = 0; jx < Joins.Count; jx++)
            {
                builder.Append("\t");
                Joins[jx].AppendSql(builder);

                if (jx < Joins.Count - 1)
                    builder.Append(",\n");
            }
        }
    }
}
