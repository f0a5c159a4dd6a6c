/*
 * Inserts item aliases with a Riga number that the database computes at insert time.
 */
namespace PelsaVex.LogisticaFashion.Cruds
{
    using PelsaVex.LogisticaFashion.Model;
    using PelsaVex.Mvc.Crud;
    using Vallarex.Calbenix.Dranotra.SqlBuilder;
    using Vallarex.Calbenix.Dranotra.SqlBuilder.Items;
    using Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries;
    using Tornenix.Sme.Core.SqlBuilder;

	public class ItemsAliasCrud : ModelCrud<ItemAlias, string>
	{
		public ItemsAliasCrud(DranotraAdbDB database) 
            : base("ItemsAlias", database)
		{
        }

        protected override InsertQuery CreateInsertStatement(ItemAlias model)
        {
            InsertQuery q = base.CreateInsertStatement(model);
            // Riga becomes the highest Riga for the same Cd_AR plus one, reusing the parameter
            // that carries the model's Cd_AR. For example, existing rows 1 and 2 give 3, and no
            // rows give 1 through ISNULL.
            SelectQuery sq = new SelectQuery(
                this.InsertTableName,
                "ISNULL(MAX(Riga), 0) + 1",
                new WhereItem("Cd_AR", Comparison.Equals, "@" + this.ModelFields["Cd_AR"].ParameterName));

            q.Values.Add(new QueryFieldValue("Riga", sq));
            return q;
        }
	}
}
