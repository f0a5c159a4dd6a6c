/*
 * Reads unit-of-measure rows. The list search can also match an article by one of its aliases, and
 * SearchArticles fetches every unit for a set of article codes. CreateListStatement extends the
 * inherited list query, while SearchArticles builds an unpaged query from the base list statement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelsaVex.LogisticaFashion.Model;
using PelsaVex.Mvc.Crud;

using SelectQueries = Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries;
using Vallarex.Calbenix.Dranotra.SqlBuilder.Items;
using System.Data;
using Vallarex.Calbenix.Dranotra.SqlBuilder;
using Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries;

namespace PelsaVex.LogisticaFashion.Cruds
{
    /// <summary>
    /// Consente la manipolazione dell'unità di misura degli articoli dell'applicazione.
    /// </summary>
    public class UnitOfMeasureCrud : ModelCrud<UnitOfMeasure, String, String>
    {
        /// <summary>
        /// Units flagged DefaultMisura sort first, then rows are ordered by Riga.
        /// </summary>
        public UnitOfMeasureCrud(DranotraAdbDB database) : base("UnitOfMeasure", database) { DefaultOrderBy = "DefaultMisura DESC, Riga"; }

        protected override SelectQuery CreateListStatement(Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries.Page page, string filter, string tableAlias = null)
        {

            // Subquery that yields the Cd_AR of ARAlias rows whose Alias equals the same @filter
            // parameter the base filter uses.
            var aliasQuery = new SelectQuery("ARAlias", "Cd_AR", new WhereItem("Alias", Comparison.Equals, "@filter"));

            var query = base.CreateListStatement(page, filter, tableAlias);
            // With OR at the top level, a row passes if it meets any condition the base query put
            // in Where, or if its article owns the alias.
            query.Where.Operator = LogicOperator.Or;
            query.Where.Add(new WhereItem("Cd_AR", Comparison.Equals, aliasQuery.ToSubquery(false)));
            return query;
        }

        public IEnumerable<UnitOfMeasure> SearchArticles(IEnumerable<String> articleCodes)
        {

            // AllPages with a null filter selects every row; the IN condition below then keeps
            // only the given article codes.
            SelectQuery query = CreateBaseListStatement(Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries.Page.AllPages, null);
            query.Where.Add(new WhereInItem<StringValueItem>("Cd_AR", articleCodes.Select(code => new StringValueItem(code))));
            return this.CreateResultset(query, Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries.Page.AllPages).ResultSet;

        }

    }
}
