/*
 * Queries DoTes records, ordered newest DataDoc first by default. Records can be fetched by
 * integer keys, given as an array or as a string parsed by ParseIds. They can also be fetched
 * through optional partner and Do filters, with an option to keep only rows with
 * RigheMerceEvadibili above zero whose Do is linked in DoDoPrel.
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

    public class DoTesCrud : ModelCrud<DoTes, int>
    {
        public DoTesCrud(DranotraAdbDB database)
            : base("DoTes", database)
        {
            this.DefaultOrderBy = "DataDoc DESC";
        }

        public Resultset<DoTes> List(string ids)
        {
            return this.List(this.ParseIds(ids));
        }

        public Resultset<DoTes> List(int[] ids)
        {
            // All ids are read as one page of 1024 rows, so matches beyond the 1024th are not
            // returned.
            Page page = new Page(1, 1024);

            WhereInItem<int> wi = new WhereInItem<int>(this.KeyField);
            wi.Items.AddRange(ids);

            SelectQuery q = CreateListStatement(page);
            q.Where.Add(wi);
            return this.CreateResultset(q, page);
        }

        public Resultset<DoTes> List(
            string partnerCode,
            string doCode,
            bool onlyEvadibili,
            Page page)
        {
            SelectQuery q = this.CreateListStatement(page, "D");

            // A null or empty code adds no filter. Passing both empty with onlyEvadibili false
            // pages through every DoTes.
            if (!string.IsNullOrEmpty(partnerCode))
            {
                q.Where.Add(new WhereItem("D.Cd_CF", Comparison.Equals, "@CdCF"));
                q.Parameters.Add(partnerCode.ToSqlParameter("CdCF"));
            }

            if (!string.IsNullOrEmpty(doCode))
            {
                q.Where.Add(new WhereItem("D.Cd_Do", Comparison.Equals, "@CdDo"));
                q.Parameters.Add(doCode.ToSqlParameter("CdDo"));
            }

            if (onlyEvadibili)
            {
                // The subquery groups DoDoPrel by Cd_DO_Prelevabile, exposed as Cd_DO, so each Do
                // appears once and the inner join cannot multiply DoTes rows.
                SelectQuery sq = new SelectQuery("DoDoPrel");
                sq.Select.Add("Cd_DO_Prelevabile", "Cd_DO");
                sq.GroupBy.Add("Cd_DO_Prelevabile");

                q.Where.Add(new WhereItem("RigheMerceEvadibili", Comparison.GreaterThan, "0"));
                q.From.Joins.Add(new JoinItem(
                    JoinType.InnerJoin,
                    new TableItem(sq, "DoPrel"),
                    new WhereItem("D.Cd_DO", Comparison.Equals, "DoPrel.Cd_DO")));
            }

            return this.CreateResultset(q, page);
        }
    }
}
