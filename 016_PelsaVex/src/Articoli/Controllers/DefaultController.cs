/*
 * Returns the area's default view; DC creates its DataContext through ADB on first use.
 */
using System.Web.Mvc;
using PelsaVex.Articoli.Models;

namespace PelsaVex.Articoli.Controllers
{
  public class DefaultController: MvcController
  {
    private DataContext _dc;

    protected DataContext DC
    {
      get { return (_dc ?? (_dc = ADB.CreateDataContext<DataContext>(false))); }
    }

    //
    // GET: /Articoli/

    public ActionResult Index()
    {
      return View();
    }
  }
}
