/*
 * Supplies the base query controller at route Query/RAMovT with a query over dc.RAMovT, turning
 * each row into a flat RAMovT.
 */
using System.Linq;

namespace Tornenix.ERP.QDM.Controllers
{
  [System.Web.Http.RoutePrefix("Query/RAMovT")]
  public class QueryRAMovTController : Tornenix.Web.WebApi.QueryControllerBase<RAMovT, Tornenix.ERP.DBM.DC>
  {
    protected override IQueryable<RAMovT> GetData(Tornenix.ERP.DBM.DC dc)
    {
            // Ref_CF_Descrizione is read through the Ref_CF navigation property, so the related
            // record's description arrives as one field.
            return dc.RAMovT.Select(e => new RAMovT { Cd_CF = e.Cd_CF, Ref_CF_Descrizione = e.Ref_CF.Descrizione, Cd_Tributo = e.Cd_Tributo, NumeroDocumento = e.NumeroDocumento, DataRegistrazione = e.DataRegistrazione, Tot_Compenso = e.Tot_Compenso, Tot_Ritenuta = e.Tot_Ritenuta, Id_RAMovT = e.Id_RAMovT });
    }
  }
}
