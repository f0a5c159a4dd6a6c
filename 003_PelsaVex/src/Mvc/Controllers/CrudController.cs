/*
 * MVC controllers for CRUD actions. The abstract generic base declares the action set and keeps
 * the ICrud data-access object given to its constructor. The DataRow subclass implements only the
 * paged List action, which returns the current page's rows as JSON along with the total row count;
 * every other action throws NotImplementedException.
 */
using System;
using System.Web;
using System.Web.Mvc;
using PelsaVex.Mvc.Crud;

namespace PelsaVex.Mvc.Controllers
{
    public class CrudController<TKey> : CrudControllerBase<System.Data.DataRow, TKey>   {
        #region OPERAZIONI DI BASE

        /// <summary>
        /// Protected, so a derived controller must supply the ICrud instance for its table.
        /// </summary>
        protected CrudController(ICrud<System.Data.DataRow, TKey> crud) : base(crud) {
            
        }

        public override ActionResult Index() {
            throw new NotImplementedException();
        }

        public override ActionResult List(int? page) {
            // A missing page number means page 1.
            var rs = Crud.List(new Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries.Page(page??1));
            var js = Serializers.JsonSerializer.Serialize(rs.ResultSet);

            // The JSON is built by concatenating strings. TotalRowCount is the rows of the whole
            // query, counted before paging.
            return Content("{ \"Items\": " + js.ToString() + ", \"TotalRowCount\": " + rs.RecordsCount + " }", "application/json", System.Text.Encoding.UTF8);
        }

        public override ActionResult Read(TKey id) {
            throw new NotImplementedException();
        }

        public override ActionResult Create() {
            throw new NotImplementedException();
        }

        public override ActionResult Create(System.Data.DataRow model) {
            throw new NotImplementedException();
        }

        public override ActionResult Edit(TKey id) {
            throw new NotImplementedException();
        }

        public override ActionResult Edit(TKey id, System.Data.DataRow model) {
            throw new NotImplementedException();
        }

        public override ActionResult Delete(TKey id) {
            throw new NotImplementedException();
        }

        #endregion OPERAZIONI DI BASE
    }

    public abstract class CrudControllerBase<TRow, TKey> : Controller {
        #region OPERAZIONI DI BASE ASTRATTE

        public abstract ActionResult Index();

        public abstract ActionResult List(int? page);

        public abstract ActionResult Read(TKey id);

        public abstract ActionResult Create();
        /// <summary>
        /// Only the POST overload carries HttpPost, which lets MVC tell the form display and the
        /// form submission apart when both are called Create.
        /// </summary>
        [HttpPost]
        public abstract ActionResult Create(TRow model);

        public abstract ActionResult Edit(TKey id);
        [HttpPost]
        public abstract ActionResult Edit(TKey id, TRow model);

        public abstract ActionResult Delete(TKey id);

        #endregion OPERAZIONI DI BASE ASTRATTE

        protected CrudControllerBase(ICrud<TRow, TKey> crud) {
            // The base keeps this reference and does nothing else with it; derived actions reach
            // the data only through Crud.
            Crud = crud;
        }

        protected ICrud<TRow, TKey> Crud { get; set; }
    }
}
