/*
 * Reads stock rows from the SqlQueries.ItemsStock text, wrapped in round brackets as derived table
 * T and given the configured stock year as @year. Three Search overloads feed CreateSearchQuery.
 * The first takes a warehouse and a set of item codes and returns all rows ordered by Cd_AR. The
 * second takes a warehouse, an item and text and returns one page. The third takes an item alone
 * and returns up to 1024 rows. Rows are mapped to ItemStock through a lazily built
 * ModelFieldsCollection.
 */
namespace PelsaVex.LogisticaFashion.Cruds
{
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using PelsaVex.LogisticaFashion.Model;
    using PelsaVex.Mvc.Crud;
    using Vallarex.Calbenix;
    using Vallarex.Calbenix.Dranotra.SqlBuilder;
    using Vallarex.Calbenix.Dranotra.SqlBuilder.Items;
    using Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries;
    using Tornenix.Sme.Core.SqlBuilder.Items;

    public class ItemsStockCrud : BaseCrud<ItemStock>
    {
        /// <summary>
        /// Cached field map, built on first use by the ModelFields property.
        /// </summary>
        private ModelFieldsCollection _modelFields;

        public ItemsStockCrud(DranotraAdbDB database)
            : base("ItemsStock", database)
        {
        }

        public List<ItemStock> Search(
            string warehouseCode,
            IEnumerable<string> itemCodes)
        {
            // A null or empty code list returns an empty list without querying. Otherwise
            // CreateSearchQuery would skip the IN filter and return every row of the warehouse.
            if (itemCodes == null || !itemCodes.Any())
            {
                return new List<ItemStock>();
            }

            var q = this.CreateSearchQuery(warehouseCode, null, null, itemCodes);
            // Replaces the default Quantita DESC order with Cd_AR.
            q.OrderBy.Clear();
            q.OrderBy.Add("Cd_AR");

            return this.CreateResultset(q, Page.AllPages).ResultSet.ToList();
        }

        public Resultset<ItemStock> Search(
            string warehouseCode,
            string itemCode,
            int page,
            string q = null)
        {
            var sq = this.CreateSearchQuery(warehouseCode, itemCode, q);
            return this.CreateResultset(sq, new Page(page));
        }

        public Resultset<ItemStock> Search(string itemCode)
        {
            // Empty strings disable the warehouse and text filters, so the item's stock in every
            // warehouse is returned.
            var sq = this.CreateSearchQuery(string.Empty, itemCode, string.Empty);
            return this.CreateResultset(sq, new Page(1, 1024));
        }

        protected virtual SelectQuery CreateSearchQuery(
            string warehouseCode,
            string itemCode,
            string q,
            IEnumerable<string> itemCodes = null)
        {
            SelectQuery sq = new SelectQuery();
            sq.Select.Add("*");
            sq.From.Table = new TableItem(
                new ContainerItem(SqlQueries.ItemsStock, SqlBrackets.Round),
                "T");

            sq.OrderBy.Add("Quantita DESC");
            // The year parameter is added on every query, whichever filters follow.
            sq.Parameters.Add(AppConfig.Shared.StockYear.ToSqlParameter("year"));

            if (!string.IsNullOrEmpty(q))
            {
                // The Or group is nested so that code-or-description stays one condition beside
                // the warehouse and item filters.
                WhereSet qItems = new WhereSet { Operator = LogicOperator.Or };
                qItems.AddRange(new[]
                {
                    new WhereItem("Cd_AR", Comparison.Like, "@q"),
                    new WhereItem("Descrizione", Comparison.Like, "@q"),
                });

                sq.Where.Add(qItems);
                sq.Parameters.Add(("%" + q + "%").ToSqlParameter("q"));
            }

            if (!string.IsNullOrEmpty(warehouseCode))
            {
                sq.Where.Add(new WhereItem("Cd_MG", Comparison.Equals, "@pCd_MG"));
                sq.Parameters.Add(warehouseCode.ToSqlParameter("pCd_MG"));
            }

            if (!string.IsNullOrEmpty(itemCode))
            {
                sq.Where.Add(new WhereItem("Cd_AR", Comparison.Equals, "@pCd_AR"));
                sq.Parameters.Add(itemCode.ToSqlParameter("pCd_AR"));
            }

            // Codes become string values in an IN list on Cd_AR. For example, a warehouse code
            // with codes A and B filters on Cd_MG = @pCd_MG plus Cd_AR IN (A, B).
            if (itemCodes != null && itemCodes.Any())
            {
                WhereInItem<StringValueItem> wiItemCodes = new WhereInItem<StringValueItem>("Cd_AR");
                wiItemCodes.Items.AddRange(itemCodes.Select(item => new StringValueItem(item)));
                sq.Where.Add(wiItemCodes);
            }

            return sq;
        }

        protected override ItemStock CreateModelInstance(DataRow dr)
        {
            // Rows are mapped with the cached field map built for ItemStock.
            return ModelFields.CreateModelInstance<ItemStock>(dr);
        }

        protected virtual ModelFieldsCollection ModelFields 
        {
            get
            {
                return this._modelFields 
                    ?? (this._modelFields = new ModelFieldsCollection(typeof(ItemStock)));
            }
        }
    }
}
