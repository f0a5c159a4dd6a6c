/*
 * Serves GPIstanzaAttivitaEx_Managers data under the Query/GPIstanzaAttivitaEx_Managers route
 * prefix. GetData projects each row of dc.GPIstanzaAttivitaEx_Managers into a new object of the
 * same type, and QueryControllerBase receives that query.
 */
using System.Linq;
using System.Web;
using System.Web.Http;
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.QDM.Controllers
{
  [RoutePrefix("Query/GPIstanzaAttivitaEx_Managers")]
  public class QueryGPIstanzaAttivitaEx_ManagersController : Tornenix.Web.WebApi.QueryControllerBase<GPIstanzaAttivitaEx_Managers, DC>
  {
    protected override IQueryable<GPIstanzaAttivitaEx_Managers> GetData(DC dc)
    {
      // Both the activity's own id and Id_GPIstanzaAttivita_Parent are copied, as are both
      // Id_Operatore and Id_Operatore_Manager, so callers can relate activities and operators.
      // Properties left out of this initializer come back with default values.
      return dc.GPIstanzaAttivitaEx_Managers.Select(e => new GPIstanzaAttivitaEx_Managers { RagioneSociale = e.RagioneSociale, DescrizioneAttivita = e.DescrizioneAttivita, DataInizio = e.DataInizio, DataFine = e.DataFine, Cd_OperatoreIns = e.Cd_OperatoreIns, Cd_Operatore = e.Cd_Operatore, Chiuso = e.Chiuso, Cd_CF = e.Cd_CF, Id_GPIstanza = e.Id_GPIstanza, Id_GPIstanzaAttivita = e.Id_GPIstanzaAttivita, Chiusura = e.Chiusura, Id_GPIstanzaAttivita_Parent = e.Id_GPIstanzaAttivita_Parent, Id_Operatore = e.Id_Operatore, Id_Operatore_Manager = e.Id_Operatore_Manager, Cd_DoSottoCommessa = e.Cd_DoSottoCommessa, Cd_DoSottoCommessa_Desc = e.Cd_DoSottoCommessa_Desc, DescrizioneProcesso = e.DescrizioneProcesso});
    }
  }
}
