/*
 * Item data access. ItemsCrud reads one item by code or alias and searches the AR table in pages
 * of ten. ItemDetailsCrud is a plain crud over ItemDetails. ItemNeddedCrud groups ItemDetails rows
 * by Cd_AR for a set of DoTes ids, keeping rows whose QtaEvadibile is not zero.
 */
namespace PelsaVex.LogisticaFashion.Cruds
{
    using System.Linq;
    using PelsaVex.LogisticaFashion.Model;
    using PelsaVex.Mvc.Crud;
    using Vallarex.Calbenix;
    using Vallarex.Calbenix.Dranotra.SqlBuilder;
    using Vallarex.Calbenix.Dranotra.SqlBuilder.Items;
    using Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries;
    using Tornenix.Sme.Core.SqlBuilder.Items;

    public class ItemsCrud : ModelCrud<Item, string>
    {
        public ItemsCrud(DranotraAdbDB database)
            : base("Items", database)
        {
        }

        /// <summary>
        /// Create the select statement to read one item.
        /// <remarks>
        /// Reading an item don't discrims about the actual code of item
        /// (<see cref="Item.Code"/>) and its alias (<see cref="Item.Alias"/>):
        /// if <paramref name="id"/> match with the code or the alias, return
        /// the line of current item.
        /// </remarks>
        /// </summary>
        /// <param name="id">The code of item.</param>
        /// <returns>Return a <see cref="SelectQuery"/>.</returns>
        protected override SelectQuery CreateReadStatement(string id)
        {
            // No parameter is added here, so the alias subquery relies on the @id parameter
            // carried by the base read statement.
            SelectQuery aliasq = new SelectQuery(
                "ARAlias",
                "Cd_AR",
                new WhereItem("Alias", Comparison.Equals, "@id"));

            SelectQuery q = base.CreateReadStatement(id);
            // Switching to Or lets either the base key condition or the alias subquery select the
            // row. An id equal to the code, or to one of its aliases, therefore finds the same
            // item.
            q.Where.Operator = LogicOperator.Or;
            q.Where.Add(new WhereItem("Cd_AR", Comparison.Equals, aliasq.ToSubquery()));

            return q;
        }

        /// <summary>
        /// Page size is fixed at ten rows ordered by Cd_AR. With no search text, the whole AR table
        /// is paged.
        /// </summary>
        public Resultset<Item> Search(int page, string q = null)
		{
			SelectQuery sq = new SelectQuery();
			Page p = new Page(page, 10);

			sq.Select.Add("AR.Cd_AR");
			sq.Select.Add("AR.Descrizione");
			sq.From.Table = new TableItem("AR", "AR");
			sq.OrderBy.Add("AR.Cd_AR");

			if (string.IsNullOrEmpty(q))
            {
				return this.CreateResultset(sq, p);
            }

			// Both conditions share the single @q parameter, wrapped in % for a contains match.
			// For example, q = "red" is sent as "%red%" and matches either code or description.
			sq.Where.Operator = LogicOperator.Or;
			sq.Where.Add(new WhereItem("AR.Cd_AR", Comparison.Like, "@q"));
			sq.Where.Add(new WhereItem("AR.Descrizione", Comparison.Like, "@q"));
			sq.Parameters.Add(("%" + q + "%").ToSqlParameter("q"));

			return this.CreateResultset(sq, p);
		}
	}

    public class ItemDetailsCrud : ModelCrud<ItemDetails, string>
	{
		public ItemDetailsCrud(DranotraAdbDB database) 
            : base("ItemDetails", database)
		{
		}
	}

    public class ItemNeddedCrud : ModelCrud<ItemNeeded, int>
    {
        /// <summary>
        /// Uses the same source name as ItemDetailsCrud, but maps rows to ItemNeeded with int keys.
        /// </summary>
        public ItemNeddedCrud(DranotraAdbDB database)
            : base("ItemDetails", database)
        {
        }

        protected override SelectQuery CreateListStatement(Page page, string tableAlias = null)
        {
            SelectQuery q = base.CreateListStatement(page, tableAlias);
            // Every list query from this crud is grouped by Cd_AR, which Search relies on to get
            // one row per item.
            q.GroupBy.Add("Cd_AR");
            return q;
        }

        public System.Collections.Generic.List<ItemNeeded> Search(System.Collections.Generic.IEnumerable<int> ids)
        {
            var q = this.CreateListStatement(Page.AllPages);

            q.Where.Add(new WhereInItem<int>("Id_DoTes", ids));
            q.Where.Add(new WhereItem("QtaEvadibile", Comparison.NotEquals, "0"));

            return this.CreateResultset(q, Page.AllPages).ResultSet.ToList();
        }
    }
}
