/*
 * Supplies the base query controller at Query/Regione with every dc.Regione row projected to its
 * region code, description and nation code.
 */
using System.Linq;

namespace Tornenix.ERP.QDM.Controllers
{
  [System.Web.Http.RoutePrefix("Query/Regione")]
  public class QueryRegioneController : Tornenix.Web.WebApi.QueryControllerBase<Regione, Tornenix.ERP.DBM.DC>
  {
    protected override IQueryable<Regione> GetData(Tornenix.ERP.DBM.DC dc)
    {
            return dc.Regione.Select(e => new Regione { Cd_Regione = e.Cd_Regione, Descrizione = e.Descrizione, Cd_Nazione = e.Cd_Nazione });
    }
  }
}
