/*
 * Serves Query/SCNota from the shared dc.Nota table, keeping only notes whose UsedBy is "SC" and
 * projecting each to its code, description and id.
 */
using System.Linq;

namespace Tornenix.ERP.QDM.Controllers
{
  [System.Web.Http.RoutePrefix("Query/SCNota")]
  public class QuerySCNotaController : Tornenix.Web.WebApi.QueryControllerBase<SCNota, Tornenix.ERP.DBM.DC>
  {
    protected override IQueryable<SCNota> GetData(Tornenix.ERP.DBM.DC dc)
    {
            return dc.Nota.Where(el=> el.UsedBy.Equals("SC")).Select(e => new SCNota { Cd_Nota = e.Cd_Nota, Descrizione = e.Descrizione, Id_Nota = e.Id_Nota });
    }
  }
}
