/*
 * Supplies the base query controller at Query/SCEX with a query over dc.SCEX, filtered on Cd_CF
 * and then projected into SCEX objects with description, due date, amount, paid flag and the
 * document, movement and SC identifiers.
 */
using System.Linq;

namespace Tornenix.ERP.QDM.Controllers
{
  [System.Web.Http.RoutePrefix("Query/SCEX")]
  public class QuerySCEXController : Tornenix.Web.WebApi.QueryControllerBase<SCEX, Tornenix.ERP.DBM.DC>
  {
    protected override IQueryable<SCEX> GetData(Tornenix.ERP.DBM.DC dc)
    {
            return dc.SCEX.Where(el=> el.Cd_CF.StartsWith("")||el.Cd_CF.Equals("")).Select(e => new SCEX { Descrizione = e.Descrizione, DescCliente = e.DescCliente, DataScadenza1 = e.DataScadenza1, DescrizioneGP = e.DescrizioneGP, Cd_VL = e.Cd_VL, ImportoE = e.ImportoE, Pagata = e.Pagata, Cd_CF = e.Cd_CF, Id_DOTes = e.Id_DOTes, Id_CGMovT = e.Id_CGMovT, Id_SC = e.Id_SC });
    }
  }
}
