/*
 * Lists Do rows linked through the DODOPrel table to a given Cd_DO_Prelevabile value, returning
 * every match in one resultset.
 */
namespace PelsaVex.LogisticaFashion.Cruds
{
    using PelsaVex.LogisticaFashion.Model;
    using PelsaVex.Mvc.Crud;
    using Vallarex.Calbenix;
    using Vallarex.Calbenix.Dranotra.SqlBuilder;
    using Vallarex.Calbenix.Dranotra.SqlBuilder.Items;
    using Tornenix.Sme.Core.SqlBuilder;
    using Tornenix.Sme.Core.SqlBuilder.Items;
    using Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries;

    public class DoCrud : ModelCrud<Do, string>
    {
        public DoCrud(DranotraAdbDB database) 
            : base("Do", database)
        {
        }

        public Resultset<Do> List(string doSource)
        {
            SelectQuery q = this.CreateListStatement(Page.AllPages, "D");
            // The right side of the join is raw SQL text, so D.Cd_DO names the column of the
            // aliased Do table. Only the Where filter below goes through a parameter.
            q.From.Joins.Add(new JoinItem(JoinType.InnerJoin, new TableItem("DODOPrel", "P"), new WhereItem("P.Cd_DO", Comparison.Equals, "D.Cd_DO")));
            q.Where.Add(new WhereItem("P.Cd_DO_Prelevabile", Comparison.Equals, "@doSource"));
            q.Parameters.Add(doSource.ToSqlParameter("doSource"));
            return this.CreateResultset(q, Page.AllPages);
        }
    }
}
