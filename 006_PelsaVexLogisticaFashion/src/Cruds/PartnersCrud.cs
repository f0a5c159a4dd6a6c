/*
 * Runs a paged search over the CF table that returns partner code and description, ordered by
 * code. The search can be narrowed by partner type and by a text match. Each filter becomes a
 * parameterised WHERE entry, and the query and page are handed to the inherited CreateResultset.
 */
using System;
using System.Web;
using System.Web.Mvc;
using PelsaVex.LogisticaFashion.Cruds;
using PelsaVex.LogisticaFashion.Model;

using PelsaVex.Mvc.Crud;
using Vallarex.Calbenix;
using Vallarex.Calbenix.Dranotra.SqlBuilder;

namespace PelsaVex.LogisticaFashion.Cruds
{
    /// <summary>
    /// Manipola i dati dei soggetti dell'applicazione.
    /// </summary>
    public class PartnersCrud : ModelCrud<Partner, String>
    {
        public PartnersCrud(DranotraAdbDB database)
            : base("Partners", database)
        {

        }

        public Resultset<Partner> Search(int page, string q = null, char? partnerType = null)
        {
            var selectQuery = new Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries.SelectQuery() { };
            // Pages hold 10 rows, and the page number is passed through as given.
            var myPage = new Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries.Page(page, 10);

            selectQuery.Select.Add("CF.Cd_CF");
            selectQuery.Select.Add("CF.Descrizione");
            selectQuery.From.Table= new Tornenix.Sme.Core.SqlBuilder.Items.TableItem("CF","CF");
            selectQuery.OrderBy.Add("CF.Cd_CF");

            // A null partnerType adds no condition. When both filters apply, the type condition
            // and the OR group are separate entries in Where.
            if (partnerType != null)
            {
                selectQuery.Where.Add(new Vallarex.Calbenix.Dranotra.SqlBuilder.Items.WhereItem("CF.TipoCF", Vallarex.Calbenix.Dranotra.SqlBuilder.Comparison.Equals, "@tipoCF"));
                selectQuery.Parameters.Add(partnerType.ToSqlParameter("tipoCF"));
            }

            // A null or empty q adds no text filter.
            if (!string.IsNullOrEmpty(q))
            {
                // Cd_CF and Descrizione are joined with OR, so a match in either column keeps the
                // row.
                var whereSet = new Tornenix.Sme.Core.SqlBuilder.Items.WhereSet() { Operator = Vallarex.Calbenix.Dranotra.SqlBuilder.LogicOperator.Or };
                whereSet.Add(new Vallarex.Calbenix.Dranotra.SqlBuilder.Items.WhereItem("CF.Cd_CF", Vallarex.Calbenix.Dranotra.SqlBuilder.Comparison.Like, "@q"));
                whereSet.Add(new Vallarex.Calbenix.Dranotra.SqlBuilder.Items.WhereItem("CF.Descrizione", Vallarex.Calbenix.Dranotra.SqlBuilder.Comparison.Like, "@q"));
                selectQuery.Where.Add(whereSet);
                // Wrapping q in % lets LIKE match it anywhere: q "ros" becomes "%ros%". Both LIKE
                // items read this single @q parameter.
                selectQuery.Parameters.Add(('%' + q + '%').ToSqlParameter("q"));
            }

            return this.CreateResultset(selectQuery, myPage);
        }
    }
}
