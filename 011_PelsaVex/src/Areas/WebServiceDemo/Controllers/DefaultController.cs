/*
 * Exposes one page of customers as XML or JSON, with each action reading it through a
 * CustomersCrud built on the controller's ADB.
 */
using System.Web.Mvc;
using PelsaVex.Areas.WebServiceDemo.Crud;
using PelsaVex.Mvc.Controllers;
using Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries;

namespace PelsaVex.Areas.WebServiceDemo.Controllers {
	/// <summary>
	/// Demo 
	/// </summary>
	public class DefaultController : MvcController {
		public ActionResult Index() {
			return View();
		}
		
		[NoCache]
		public XmlResult Customers(int? page) {
			// A null page becomes page 1, and any other value is passed through unchanged.
			return new XmlResult(new CustomersCrud(ADB).List(new Page(page ?? 1)));
		}
		[NoCache]
		public JsonResult CustomersJson(int? page) {
			return Json(new CustomersCrud(ADB).List(new Page(page ?? 1)), JsonRequestBehavior.AllowGet);
		}
	}
}
