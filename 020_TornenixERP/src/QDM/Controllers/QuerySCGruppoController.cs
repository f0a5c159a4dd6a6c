/*
 * Supplies the base query controller at Query/SCGruppo with each dc.SCGruppo row reduced to its
 * description and Id_SCGruppo.
 */
using System.Linq;

namespace Tornenix.ERP.QDM.Controllers
{
  [System.Web.Http.RoutePrefix("Query/SCGruppo")]
  public class QuerySCGruppoController : Tornenix.Web.WebApi.QueryControllerBase<SCGruppo, Tornenix.ERP.DBM.DC>
  {
    protected override IQueryable<SCGruppo> GetData(Tornenix.ERP.DBM.DC dc)
    {
            return dc.SCGruppo.Select(e => new SCGruppo { Descrizione = e.Descrizione, Id_SCGruppo = e.Id_SCGruppo });
    }
  }
}
