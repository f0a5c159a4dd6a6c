/*
 * Seven actions serve the Logistica info pages, and each one works the same way: it copies the
 * optional paging, filter and sort values from the request into ViewBag and renders the view that
 * MVC convention resolves from the action's name. No data is loaded here, so the views read
 * ViewBag.Page, ViewBag.Where and ViewBag.OrderBy to build their own queries.
 */
using System.Web;
using System.Web.Mvc;
using Tornenix.Sme.Web.Mvc.Controllers;
using Tornenix.Sme.Core;
using System.Web.Routing;
using System.ComponentModel.DataAnnotations;

namespace Tornenix.Sme.Web.Areas.Logistica.Controllers
{
    /// <summary>
    /// With custom errors enabled, unhandled exceptions from these actions render the shared error
    /// view.
    /// </summary>
    [HandleError]
    public class InfoController : BaseController
    {
        public ActionResult InfoARLotto(int? page, string where = null, string orderBy = null)
        {
            // A missing page becomes 0, so a request with no page opens the first page and page=3
            // stays 3.
            ViewBag.Page = !page.HasValue ? 0 : page.Value;
            // Where and orderBy pass through as given and stay null when they are absent.
            ViewBag.Where = where;
            ViewBag.OrderBy = orderBy;
            return View();
        }

        public ActionResult InfoCF(int? page, string where = null, string orderBy = null)
        {
            ViewBag.Page = !page.HasValue ? 0 : page.Value;
            ViewBag.Where = where;
            ViewBag.OrderBy = orderBy;
            return View();
        }

        public ActionResult InfoCFDest(int? page, string where = null, string orderBy = null)
        {
            ViewBag.Page = !page.HasValue ? 0 : page.Value;
            ViewBag.Where = where;
            ViewBag.OrderBy = orderBy;
            return View();
        }

        public ActionResult InfoDO(int? page, string where = null, string orderBy = null)
        {
            ViewBag.Page = !page.HasValue ? 0 : page.Value;
            ViewBag.Where = where;
            ViewBag.OrderBy = orderBy;
            return View();
        }

        public ActionResult InfoMGUbicazione(int? page, string where = null, string orderBy = null)
        {
            ViewBag.Page = !page.HasValue ? 0 : page.Value;
            ViewBag.Where = where;
            ViewBag.OrderBy = orderBy;
            return View();
        }

        public ActionResult InfoMG(int? page, string where = null, string orderBy = null)
        {
            ViewBag.Page = !page.HasValue ? 0 : page.Value;
            ViewBag.Where = where;
            ViewBag.OrderBy = orderBy;
            return View();
        }

        /// <summary>
        /// The action's name picks its view, so renaming it also needs the matching view renamed.
        /// </summary>
        public ActionResult InfoAR(int? page, string where = null, string orderBy = null)
        {
            ViewBag.Page = !page.HasValue ? 0 : page.Value;
            ViewBag.Where = where;
            ViewBag.OrderBy = orderBy;
            return View();
        }
    }
}
