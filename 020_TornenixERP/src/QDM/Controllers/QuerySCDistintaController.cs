/*
 * Supplies the base query controller at Query/SCDistinta with a query over dc.SCDistinta, mapping
 * each row to an SCDistinta that carries its own columns plus the linked bank's description.
 */
using System.Linq;

namespace Tornenix.ERP.QDM.Controllers
{
  [System.Web.Http.RoutePrefix("Query/SCDistinta")]
  public class QuerySCDistintaController : Tornenix.Web.WebApi.QueryControllerBase<SCDistinta, Tornenix.ERP.DBM.DC>
  {
    protected override IQueryable<SCDistinta> GetData(Tornenix.ERP.DBM.DC dc)
    {
            return dc.SCDistinta.Select(e => new SCDistinta { NumeroDistinta = e.NumeroDistinta, DataEmissione = e.DataEmissione, Descrizione = e.Descrizione, Cd_CGConto = e.Cd_CGConto, Ref_Banca_Descrizione = e.Ref_Banca.Descrizione, Id_SCDistinta = e.Id_SCDistinta });
    }
  }
}
