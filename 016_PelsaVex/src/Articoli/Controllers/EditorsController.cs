/*
 * Returns the view for the AR action, which is marked NoCache.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Web.Mvc;
using PelsaVex.Mvc.Controllers;
using log4net;

namespace PelsaVex.Articoli.Controllers
{
  public class EditorsController : Controller
  {
    //
    // GET: /Articoli/Editors/AR/

    [NoCache]
    public ActionResult AR()
    {
      return View();
    }
  }
}
