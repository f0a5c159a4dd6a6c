/*
 * JSON controller for ARMarca rows built on the shared base, adding Search, which returns the
 * codes that match a text fragment.
 */
using System.Data.Linq;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Web.Mvc;
using PelsaVex.Areas.Articoli.Controllers;
using PelsaVex.Articoli.Models;

namespace PelsaVex.Articoli.Controllers
{
  public class ARMarcaController: JsonController<ARMarca, string>
  {
    private Models.DataContext _dc;

    protected Models.DataContext DataContext
    {
      get { return (_dc ?? (_dc = new Models.DataContext(ADB))); }
    }

    protected override Table<ARMarca> Table
    {
      get { return DataContext.ARMarca; }
    }

    #region GET actions

    public ActionResult Search(string term)
    {
      // Terms shorter than two characters get an empty array without a query. Otherwise up to 100
      // codes are returned whose code or description contains the term, which LINQ to SQL
      // translates into LIKE.
      if (string.IsNullOrEmpty(term) || term.Length < 2)
        return Json(new string[] { }, JsonRequestBehavior.AllowGet);

      var items = Table
        .Where(item => item.Codice.Contains(term) || item.Descrizione.Contains(term))
        .Select(item => item.Codice).Take(100);

      return Json(items, JsonRequestBehavior.AllowGet);
    }

    #endregion
  }
}
