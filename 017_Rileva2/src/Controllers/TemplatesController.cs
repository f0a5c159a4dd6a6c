/*
 * Returns markup templates for a phase, operator details, a resource and a password prompt. Each
 * is rendered by the view of the same name, with no model.
 */
using System.Web;
using System.Web.Mvc;

namespace Rileva2.Controllers
{
    /// <summary>
    /// Derives from the plain MVC Controller, not from MvcController like the area's other
    /// controllers.
    /// </summary>
    public class TemplatesController : Controller
    {
        //
        // GET: /Rileva2/Templates/Fase

        [PelsaVex.Mvc.Controllers.NoCacheDebug]
        public ActionResult Fase()
        {
            return View();
        }

        //
        // GET: /Rileva2/Templates/OperatoreDettagli

        [PelsaVex.Mvc.Controllers.NoCacheDebug]
        public ActionResult OperatoreDettagli()
        {            
            return View();
        }

        //
        // GET: /Rileva2/Templates/Risorsa

        [PelsaVex.Mvc.Controllers.NoCacheDebug]
        public ActionResult Risorsa()
        {
            return View();
        }

        //
        // GET: /Rileva2/Templates/Password

        [PelsaVex.Mvc.Controllers.NoCacheDebug]
        public ActionResult Password()
        {
            return View();
        }
    }
}
