/*
 * Serves the Rileva2 HTML pages. The entry action redirects to the operator list, and the length
 * of that list is capped by a license value. The detection page for an operator renders only when
 * that operator code exists in OperatoriRilevazione. The remaining actions each return a named
 * dialog view with no model.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Vallarex.Calbenix;
using Vallarex.Calbenix.Dranotra;
using PelsaVex;
using Vallarex.Calbenix.Dranotra.QDM;
using License = Vallarex.Calbenix.Dranotra.License_old;

namespace Rileva2.Controllers
{
    public class DefaultController : MvcController
    {
        private ADB _dataContext;

        /// <summary>
        /// Built lazily on first access by wrapping the controller's ADB, then reused for the rest
        /// of this controller instance.
        /// </summary>
        protected ADB DataContext
        {
            get
            {
                if (_dataContext == null) _dataContext = new ADB(ADB);
                return _dataContext;
            }
        }

        #region Controller actions

        // GET: /Rileva2/Default/
        public ActionResult Index()
        {
            return RedirectToAction("Operatori");
        }

        // GET: /Rileva2/Default/Operatori/
        public ActionResult Operatori()
        {
            // The licensed value for LicF_Rileva caps how many operators are listed. Ordering by
            // Id_Operatore keeps the same first ones, so a value of 5 shows the five lowest ids.
            var maxOperatori = License.Module<byte>("LicF_Rileva");

            var ope = DataContext.OperatoriRilevazione.OrderBy(o => o.Id_Operatore).Take(maxOperatori);

            return View(ope);
        }

        //
        // GET: /Rileva2/Default/Rileva/{operatore}
        public ActionResult Rileva(string id)
        {
            // An empty id, or an operator code that is not found, sends the browser back to the
            // operator list instead of rendering.
            if (string.IsNullOrEmpty(id) || !DataContext.OperatoriRilevazione.Where(o => o.Cd_Operatore == id).Any())
                return RedirectToAction("Operatori");

            // The view receives the operator code only through ViewBag.
            ViewBag.CdOperatore = id;
            
            return View();
        }
                
        //
        // GET: /Rileva2/Default/Avanza
        [PelsaVex.Mvc.Controllers.NoCacheDebug]
        public ActionResult Avanza()
        {
            return View("DialogAvanza");
        }

        //
        // GET: /Rileva2/Default/Chiudi
        [PelsaVex.Mvc.Controllers.NoCacheDebug]
        public ActionResult Chiudi()
        {
            return View("DialogChiudi");
        }

        //
        // GET: /Rileva2/Default/Riapri
        [PelsaVex.Mvc.Controllers.NoCacheDebug]
        public ActionResult Riapri()
        {
            return View("DialogRiapri");
        }

        //
        // GET: /Rileva2/Default/Nuova
        [PelsaVex.Mvc.Controllers.NoCacheDebug]
        public ActionResult Nuova()
        {
            return View("DialogNuova");
        }

        #endregion
    }
}
