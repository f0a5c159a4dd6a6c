/*
 * A comma-separated list of SQL items written without brackets, such as a,b; an empty set writes
 * nothing.
 */
using Vallarex.Calbenix.Dranotra.SqlBuilder;
using System.Text;


namespace Tornenix.Sme.Core.SqlBuilder.Items
{
    public class OrderSet : ListItem<ISqlItem>
    {
        public override void AppendSql(StringBuilder builder)
        {
            Aggregate(builder, ",");
        }


    }
}
