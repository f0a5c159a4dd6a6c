/*
 * Renders popup picker views for choosing records, one action per picker. Each action copies its
 * paging, filter and sort query values into ViewBag and returns the view named after the action,
 * which reads those values itself; no data is loaded here. The actions that take an id also pass
 * it on as ParentId.
 */
using System.Dynamic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Tornenix.Sme.Web.Mvc.Controllers;

namespace Tornenix.Sme.Web.Areas.Logistica.Controllers
{
    /// <summary>
    /// When custom errors are enabled, unhandled exceptions from these actions render the shared
    /// Error view.
    /// </summary>
    [HandleError]
    public class PickersController : BaseController
    {
    	#region Popup (Choose/Pick)

	    public ActionResult PickARMisura(int? page, string where = null, string orderBy = null)
	    {
		    // A missing page becomes 0, so a request without ?page starts the view at 0, while
		    // ?page=3 gives 3.
		    this.ViewBag.Page = page ?? 0;
		    // The where and orderBy strings are passed to the view unchanged; null when absent.
		    this.ViewBag.Where = where;
		    this.ViewBag.OrderBy = orderBy;

		    return View();
	    }

	    public ActionResult PickCFDest(string id, int? page, string where = null, string orderBy = null)
	    {
		    this.ViewBag.Page = page ?? 0;
		    this.ViewBag.Where = where;
		    this.ViewBag.OrderBy = orderBy;
	        // The id route value is stored as ParentId without checks and may be null.
	        this.ViewBag.ParentId = id;

		    return View();
	    }

	    public ActionResult PickCF(int? page, string where = null, string orderBy = null)
	    {
		    this.ViewBag.Page = page ?? 0;
		    this.ViewBag.Where = where;
		    this.ViewBag.OrderBy = orderBy;

		    return View();
	    }

	    public ActionResult PickDO(int? page, string where = null, string orderBy = null)
	    {
		    this.ViewBag.Page = page ?? 0;
		    this.ViewBag.Where = where;
		    this.ViewBag.OrderBy = orderBy;

		    return View();
	    }

	    public ActionResult PickARLotto(string id, int? page, string where = null, string orderBy = null)
	    {
		    this.ViewBag.Page = page ?? 0;
		    this.ViewBag.Where = where;
		    this.ViewBag.OrderBy = orderBy;
	        this.ViewBag.ParentId = id;

		    return View();
	    }

	    /// <summary>
	    /// The filter values start empty, and showFilter is false unless the request sets it.
	    /// </summary>
	    public ActionResult PickAR(int? page, string where = null, string orderBy = null, bool showFilter = false, string cdArFilter = null, string descrizioneFilter = null)
	    {
		    this.ViewBag.Page = page ?? 0;
		    this.ViewBag.Where = where;
		    this.ViewBag.OrderBy = orderBy;
		    this.ViewBag.ShowFilter = showFilter;
		    this.ViewBag.CdArFilter = cdArFilter;
		    this.ViewBag.DescrizioneFilter = descrizioneFilter;

		    return View();
	    }

	    public ActionResult PickMG(int? page, string where = null, string orderBy = null)
	    {
		    this.ViewBag.Page = page ?? 0;
		    this.ViewBag.Where = where;
		    this.ViewBag.OrderBy = orderBy;

		    return View();
	    }

	    public ActionResult PickMGUbicazione(string id, int? page, string where = null, string orderBy = null)
	    {
		    this.ViewBag.Page = page ?? 0;
		    this.ViewBag.Where = where;
		    this.ViewBag.OrderBy = orderBy;
	        // ParentId is passed on the same way as in PickCFDest and PickARLotto.
	        this.ViewBag.ParentId = id;

		    return View();
	    }

        #endregion
	}
}
