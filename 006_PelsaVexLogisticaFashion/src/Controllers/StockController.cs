/*
 * MVC actions for browsing stock. Each action builds new cruds over the controller's ADB database
 * handle and puts the warehouse and/or item record into ViewBag. It then passes stock rows from
 * ItemsStockCrud to the view as the model.
 */
namespace PelsaVex.LogisticaFashion.Controllers
{
    using System.Web.Mvc;
    using PelsaVex.LogisticaFashion.Cruds;
    using Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries;

    [HandleError]
    public class StockController : MvcController
    {
        public ActionResult Index()
        {
            // Reads a single page of up to 1000 warehouses, so any warehouses beyond that are not
            // shown.
            var list = new WarehousesCrud(this.ADB).List(new Page(1, 1000));
            return View(list);
        }

        public ActionResult Warehouse(string id, string item, int? page, string q)
        {
            ViewBag.Warehouse = new WarehousesCrud(this.ADB).Read(id);

            // A missing page number falls back to page 1. A null item or q adds no filter for it
            // in CreateSearchQuery.
            var model = new ItemsStockCrud(this.ADB).Search(id, item, page ?? 1, q);
            return View(model);
        }

        public ActionResult WarehouseItem(string id, string item)
        {
            ViewBag.Warehouse = new WarehousesCrud(this.ADB).Read(id);
            ViewBag.Item = new ItemDetailsCrud(this.ADB).Read(item);
            var model = new ItemsStockCrud(this.ADB).Search(id, item, 1);

            return View(model);
        }

        public ActionResult Item(string id)
        {
            ViewBag.Item = new ItemDetailsCrud(this.ADB).Read(id);
            var model = new ItemsStockCrud(this.ADB).Search(id);

            return View(model);
        }
    }
}
