/*
 * A generic list that renders itself as a separated SQL list, bracketed by default.
 */
using Vallarex.Calbenix.Dranotra.SqlBuilder;
using System.Collections.Generic;
using System.Text;

namespace Tornenix.Sme.Core.SqlBuilder.Items
{
    public class ListItem<T> : List<T>, ISqlItem
    {

        public ListItem() { }
        public ListItem(IEnumerable<T> list)
        {
            this.AddRange(list);
        }

        #region ISqlItem Members

        /// <summary>
        /// A ListItem&lt;int&gt; holding 1, 2 and 3 renders (1,2,3); an empty list renders ().
        /// </summary>
        public virtual void AppendSql(StringBuilder builder)
        {
            builder.Append("(");
            Aggregate(builder, ",");
            builder.Append(")");
        }

        protected void Aggregate(StringBuilder builder, string separator)
        {
            if (Count <= 0)
                return;

            // Decided once from the type argument, not from each element: a ListItem<object>
            // holding SQL items writes their ToString text, not their AppendSql output.
            bool isSqlItem = typeof(ISqlItem).IsAssignableFrom(typeof(T));

            // Writes every item but the last followed by the separator, then the last item without
            // one.
            for (int i = 0; i < Count - 1; i++)
            {
                if (isSqlItem)
                    ((ISqlItem)this[i]).AppendSql(builder);
                else
                    builder.Append(this[i].ToString());

                builder.Append(separator);
            }

            if (isSqlItem)
            {
                ((ISqlItem)this[Count - 1]).AppendSql(builder);
                return;
            }

            builder.Append(this[Count - 1].ToString());

        }
        #endregion


    }
}
