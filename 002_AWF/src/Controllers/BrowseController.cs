/*
 * Serves a data browser for entities chosen by name. Index and Editor render pages, and the other
 * actions return JSON: column layouts, a sorted and paged row list, distinct values for filter
 * dropdowns, and the entity definition and standard columns, which can be read or saved. Each
 * action builds a fresh EntityHelper from the entity name and the current user, so no state is
 * kept between requests except the static logger. Failures are caught, logged, and returned as
 * JSON with result "ERROR" rather than as an HTTP error status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Web;
using System.Web.Mvc;

using log4net;

using PelsaVex.Mvc.Controllers;
using AWF.DataModel;
using PelsaVex.Mvc;
using PelsaVex.Mvc.Crud;

namespace AWF.Controllers
{

    public class BrowseController : PelsaVex.MvcController
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(BrowseController));

        /// <summary>
        /// The entity is put into ViewData before the validity check, so both the normal view and
        /// EntityNotFound can read it.
        /// </summary>
        public ActionResult Index(string entity)
        {
            EntityHelper helper = new EntityHelper(entity, User.ADB, User);
            ViewData["entity"] = helper.Entity;
            if (!helper.IsValidEntity) return View("EntityNotFound");
            return View();
        }

        public ActionResult Editor(string entity)
        {
            EntityHelper helper = new EntityHelper(entity, User.ADB, User);
            ViewData["entity"] = helper.Entity;
            if (!helper.IsValidEntity) return View("EntityNotFound");
            return View();
        }

        /// <summary>
        /// The client sends order as a column's field, but sorting uses that column's dataField; an
        /// unknown or empty order falls back to the helper's DefaultOrderBy.
        /// </summary>
        public ActionResult List(string entity, int offset = 0, int count = 25, string order = "", string direction = "asc", DataFilter[] filters = null)
        {
            try
            {
                EntityHelper helper = new EntityHelper(entity, User.ADB, User);
                SlickColumn orderColumn = null;
                if (!string.IsNullOrEmpty(order))
                    orderColumn = helper.EntityColumns.Where(column => column.field == order).FirstOrDefault();                
                // Returns an empty page when the entity has no visible columns, before any query
                // is built.
                if (helper.EntityColumns.Count() <= 0)
                    return Json(new { result = "OK", total = 0, data = new object[0] }, JsonRequestBehavior.AllowGet);
                // Only "desc" in any letter case sorts descending; null, empty or any other text
                // sorts ascending.
                bool desc = !string.IsNullOrEmpty(direction) ? direction.ToLowerInvariant().Equals("desc") : false;
                // For example, order "Qty" with direction "DESC" on a column whose dataField is
                // "Quantita" gives the dynamic LINQ clause "Quantita DESC".
                string realOrder = orderColumn == null ? helper.DefaultOrderBy : orderColumn.dataField + (desc ? " DESC" : " ASC");

                var data = helper.CreateQuery(filters).OrderBy(realOrder).Select(EntityHelper.CreateSelectStatement(helper.EntityColumns));

                // total counts the whole filtered set before paging, so the client can size its
                // grid while receiving only count rows from offset.
                return Json(new { result = "OK", total = data.Count(), data = data.Skip(offset).Take(count) }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                Logger.Error("List error", ex);
                return JsonError(ex);
            }
        }

        [NoCache]
        public ActionResult Columns(string entity)
        {
            try
            {
                EntityHelper helper = new EntityHelper(entity, User.ADB, User);
                return Json(new { result = "OK", data = helper.EntityColumns }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                Logger.Error("Columns error", ex);
                return JsonError(ex);
            }
        }

        [HttpPost]
        public ActionResult SaveColumns(string entity, SlickColumn[] columns)
        {
            try
            {
                EntityHelper helper = new EntityHelper(entity, User.ADB, User);
                helper.SaveColumns(columns);
                return Json(new { result = "OK" });
            }
            catch (Exception ex)
            {
                Logger.Error("Columns error", ex);
                return JsonError(ex);
            }
        }
        /// <summary>
        /// Ignores entity and field and always describes the single Codice column, which matches
        /// the row shape that FilterData returns.
        /// </summary>
        public ActionResult FilterColumns(string entity, string field)
        {
            var columns = new SlickColumn[] { 
                new SlickColumn() { dataField = "Codice", name = "Codice", width = 200, sortable = true, fieldType = "String", filterMode = PelsaVex.FilterMode.Dropdown},
            };
            return Json(new { result = "OK", data = columns }, JsonRequestBehavior.AllowGet);
        }

        public ActionResult FilterData(string entity, string field, int offset = 0, int count = 25, DataFilter[] filters = null)
        {
            try
            {
                EntityHelper helper = new EntityHelper(entity, User.ADB, User);
                // First throws when field matches no column; the catch below turns that into a
                // JSON error.
                string qfield = helper.EntityColumns.Where(column => column.field == field).First().dataField;
                // OfType<string> drops null and non-string values before Distinct, so only text
                // values reach the dropdown.
                var data = helper.CreateQuery(filters).Select(qfield).OfType<string>().Distinct();

                // A blank row is placed ahead of the real values and takes up one slot on the
                // first page.
                var result = new[] { new { Codice = string.Empty } };
                // With count 25, offset 0 gives the blank row plus 24 values; offset 25 skips 24
                // values, which keeps later pages aligned. Union compares rows by value, so an
                // empty-string value from the data merges into the blank row.
                result = offset == 0 ?
                    result.Union(data.Take(count - 1).Select(item => new { Codice = item })).ToArray() :
                    data.Skip(offset - 1).Take(count).Select(item => new { Codice = item }).ToArray();
            
                // The +1 in total accounts for the blank row.
                return Json(new { result = "OK", total = data.Count() + 1, data = result }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                Logger.Error("FilterData error", ex);
                return JsonError(ex);
            }
        }

        /// <summary>
        /// The GET and POST overloads together read and replace the whole entity definition through
        /// the helper.
        /// </summary>
        [NoCache, HttpGet]
        public ActionResult EntityDefinition(string entity)
        {
            try
            {
                EntityHelper helper = new EntityHelper(entity, User.ADB, User);
                return Json(new { result = "OK", entity = helper.GetEntity() },JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                Logger.Error("Columns error", ex);
                return JsonError(ex);
            }
        }

        [HttpPost]
        public ActionResult EntityDefinition(string entity, BrowserEntity data)
        {
            try
            {
                EntityHelper helper = new EntityHelper(entity, User.ADB, User);
                helper.SetEntity(data);
                return Json(new { result = "OK" });
            }
            catch (Exception ex)
            {
                Logger.Error("Columns error", ex);
                return JsonError(ex);
            }
        }

        /// <summary>
        /// As with EntityDefinition, GET returns the entity's standard columns and POST replaces
        /// them.
        /// </summary>
        [NoCache, HttpGet]
        public ActionResult StandardColumns(string entity)
        {
            try
            {
                EntityHelper helper = new EntityHelper(entity, User.ADB, User);
                return Json(new { result = "OK", data = helper.GetStandardColumns() }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                Logger.Error("Columns error", ex);
                return JsonError(ex);
            }
        }

        [HttpPost]
        public ActionResult StandardColumns(string entity, BrowserColumn[] columns)
        {
            try
            {
                EntityHelper helper = new EntityHelper(entity, User.ADB, User);
                helper.SetStandardColumns(columns);
                return Json(new { result = "OK" });
            }
            catch (Exception ex)
            {
                Logger.Error("Columns error", ex);
                return JsonError(ex);
            }
        }

        [NoCache]
        public ActionResult AllColumns(string entity)
        {
            try
            {
                EntityHelper helper = new EntityHelper(entity, User.ADB, User);
                // Columns are ordered by depth; the query is enumerated twice, once for total and
                // once for data.
                var columns = helper.GetAllEntityColumns("").OrderBy(item => item.depth);
                return Json(new { result = "OK", total = columns.Count(), data = columns.ToList() }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                Logger.Error("Columns error", ex);
                return JsonError(ex);
            }
        }
        /// <summary>
        /// Appends only the first inner exception's message, on its own line; any deeper inner
        /// exceptions are not included.
        /// </summary>
        protected JsonResult JsonError(Exception ex)
        {
            return JsonError(ex.Message + (ex.InnerException != null ? "\n" + ex.InnerException.Message : string.Empty));
        }

        /// <summary>
        /// Permits GET so that errors from GET actions can be returned; the response uses the keys
        /// result and Message.
        /// </summary>
        protected JsonResult JsonError(string message)
        {
            return Json(new { result = "ERROR", Message = message }, JsonRequestBehavior.AllowGet);
        }

    }
}
