/*
 * Publishes dc.VBReparto under Query/VBReparto. GetData returns a deferred projection into new
 * VBReparto objects that copies the local columns. It also pulls Descrizione from the related
 * Ref_Aliquota row into Ref_Aliquota_Descrizione, so the result carries that text without a second
 * query.
 */
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Web.WebApi;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.QDM.Controllers
{
    [System.Web.Http.RoutePrefix("Query/VBReparto")]
    public class QueryVBRepartoController: Tornenix.Web.WebApi.QueryControllerBase<VBReparto, Tornenix.ERP.DBM.DC>
    {
        protected override IQueryable<VBReparto> GetData(Tornenix.ERP.DBM.DC dc)
        {
            return dc.VBReparto.Select(e => new VBReparto {
                Cd_VBReparto = e.Cd_VBReparto
                , Descrizione = e.Descrizione
                , Cd_Aliquota = e.Cd_Aliquota
                , Ref_Aliquota_Descrizione = e.Ref_Aliquota.Descrizione
                , NoteVBReparto = e.NoteVBReparto
            });
        }
    }
}
