/*
 * Three actions, AR, ARContabilita and ARProduzione, each return the view named after the action
 * and take no input; all three carry the NoCache attribute.
 */
using System.Web;
using System.Web.Mvc;

using PelsaVex.Mvc.Controllers;

namespace AWF.Areas.AWF.Controllers
{
    public class EditController : Controller
    {
        [NoCache]
        public ActionResult AR()
        {
            return View();
        }
        [NoCache]
        public ActionResult ARContabilita() 
        {
            return View();
        }
        [NoCache]
        public ActionResult ARProduzione()
        {
            return View();
        }
    }
}
