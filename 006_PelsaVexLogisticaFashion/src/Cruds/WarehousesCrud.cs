/*
 * Finds the warehouse for a set of documents. It picks the destination warehouse on their rows
 * that carries the largest total quantity. The id list is turned into integers by the inherited
 * ParseIds, and the single resulting row is mapped by CreateResult.
 */
using System;
using System.Collections.Generic;
using PelsaVex.LogisticaFashion.Model;

using PelsaVex.Mvc.Crud;

namespace PelsaVex.LogisticaFashion.Cruds
{
    /// <summary>
    /// Manipola i dati relativi ai magazzini dell'applicazione.
    /// </summary>
    public class WarehousesCrud : ModelCrud<Warehouse, string>
    {
        public WarehousesCrud(DranotraAdbDB database) :
            base("Warehouses", database) { }


        /// <summary>
        /// Cerca il magazzino per id documento
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public Warehouse FindByIdDoc(string list)
        {
            var selectQuery = new Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries.SelectQuery();
            // Only the top group is returned, aliased Cd_MG so that it maps onto Warehouse.
            selectQuery.Select.Top.Value = 1;
            selectQuery.Select.Add("Cd_MG_A","Cd_MG");
            selectQuery.From.Table = new Tornenix.Sme.Core.SqlBuilder.Items.TableItem("DoRig");

            var whereIn = new Vallarex.Calbenix.Dranotra.SqlBuilder.Items.WhereInItem<Int32>("Id_DoTes");
            whereIn.Items.AddRange(ParseIds(list));
            selectQuery.Where.Add(whereIn);
            // Rows with no destination warehouse are dropped before grouping.
            selectQuery.Where.Add(new Tornenix.Sme.Core.SqlBuilder.Items.StringItem("Cd_MG_A IS NOT NULL"));
            selectQuery.GroupBy.Add("Cd_MG_A");
            // Example: quantities 5 and 3 on warehouse A and 6 on warehouse B sum to 8 against 6,
            // so A is returned.
            selectQuery.OrderBy.Add("SUM(DoRig.Qta) DESC");
            return CreateResult(selectQuery);
           
        }

    }
}
