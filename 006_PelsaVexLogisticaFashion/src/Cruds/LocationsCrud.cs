/*
 * Lists locations in a warehouse. Optionally, it keeps only those that appear together with a
 * given item in MGGiacEx for the configured stock year.
 */
namespace PelsaVex.LogisticaFashion.Cruds
{
    using System.Collections.Generic;
    using PelsaVex.LogisticaFashion.Model;
    using PelsaVex.Mvc.Crud;
    using Vallarex.Calbenix;
    using Vallarex.Calbenix.Dranotra.SqlBuilder;
    using Vallarex.Calbenix.Dranotra.SqlBuilder.Items;
    using Tornenix.Sme.Core.SqlBuilder;
    using Tornenix.Sme.Core.SqlBuilder.Items;
    using Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries;

    public class LocationsCrud : ModelCrud<Location, string, string>
    {
        public LocationsCrud(DranotraAdbDB database)
            : base("Location", database)
        {
        }

        public Resultset<Location> List(
            Page page,
            string warehouseCode,
            string itemCode)
        {
            SelectQuery q = this.CreateListStatement(page, warehouseCode, "L");

            if (!string.IsNullOrEmpty(itemCode))
            {
                // Grouping by location and item gives one row per pair, so the inner join adds at
                // most one row per location for the chosen item.
                SelectQuery stockQuery = new SelectQuery("MGGiacEx(@year)");
                stockQuery.Select.Add(new[] { "Cd_MGUbicazione", "Cd_AR" });
                stockQuery.GroupBy.Add(new[] { "Cd_MGUbicazione", "Cd_AR" });

                // The join refers to the main table by its alias or name, so it matches whatever
                // the base statement produced.
                q.From.Joins.Add(
                    new JoinItem(
                        JoinType.InnerJoin,
                        new TableItem(stockQuery, "G"),
                        new WhereItem("G.Cd_MGUbicazione", Comparison.Equals, q.From.Table.TableNameOrAlias + ".Cd_MGUbicazione")));

                q.Where.Add(new WhereItem("G.Cd_AR", Comparison.Equals, "@itemCode"));
                q.Parameters.Add(itemCode.ToSqlParameter("itemCode"));
                // @year is added only here, because only the stock subquery references it.
                q.Parameters.Add(AppConfig.Shared.StockYear.ToSqlParameter("year"));
            }

            return this.CreateResultset(q, page);
        }
    }
}
