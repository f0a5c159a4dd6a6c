/*
 * Reads customers from the Customers table and narrows the base list query to codes that start
 * with C, returning each page as a Customers collection.
 */
using PelsaVex.Areas.WebServiceDemo.Models;
using PelsaVex.Mvc.Crud;
using Vallarex.Calbenix.Dranotra.SqlBuilder;
using Vallarex.Calbenix.Dranotra.SqlBuilder.Items;
using Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries;

namespace PelsaVex.Areas.WebServiceDemo.Crud {
	public class CustomersCrud : ModelCrud<Customer, string> {
		public CustomersCrud(DranotraAdbDB database)
			: base("Customers", database) { }

		protected override SelectQuery CreateListStatement(Page page, string tableAlias = null) {
			var query = base.CreateListStatement(page, tableAlias);

			query.Where.Add(new WhereItem("Cd_CF", Comparison.Like, "'C%'"));

			return query;
		}

		/// <summary>
		/// Hides the base List so that callers get the Customers type the services return.
		/// </summary>
		public new Customers List(Page page) {
			return new Customers(base.List(page).ResultSet);
		}
	}
}
