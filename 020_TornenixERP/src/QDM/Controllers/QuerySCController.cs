/*
 * Serves dc.SC under the Query/SC route prefix. GetData builds a deferred LINQ projection into new
 * SC objects instead of returning the source rows. It copies the scalar columns and flattens
 * related rows into the Ref_*_Descrizione and NumeroDistinta properties.
 */
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Web.WebApi;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.QDM.Controllers
{
    [System.Web.Http.RoutePrefix("Query/SC")]
    public class QuerySCController: Tornenix.Web.WebApi.QueryControllerBase<SC, Tornenix.ERP.DBM.DC>
    {
        protected override IQueryable<SC> GetData(Tornenix.ERP.DBM.DC dc)
        {
            return dc.SC.Select(e => new SC {
                Ref_SCTipoRata_Descrizione = e.Ref_SCTipoRata.Descrizione
                , DataScadenza = e.DataScadenza
                , Cd_VL = e.Cd_VL
                , ImportoV = e.ImportoV
                , Cd_CF = e.Cd_CF
                , Ref_CF_Descrizione = e.Ref_CF.Descrizione
                , Pagata = e.Pagata
                , Id_SC_P_Ins = e.Id_SC_P_Ins
                , Compensata = e.Compensata
                , DataPagamento = e.DataPagamento
                , Ref_SCDistinta_NumeroDistinta = (int?)e.Ref_SCDistinta.NumeroDistinta
                , TipoGruppo = e.TipoGruppo
                , Cd_PG = e.Cd_PG
                , Protocollo = e.Protocollo
                , PartNum = e.PartNum
                , Provvisorio = e.Provvisorio
                , Contabilizzata = e.Contabilizzata
                , RiemessaSuInsoluto = e.RiemessaSuInsoluto
                , Id_SC = e.Id_SC
            });
        }
    }
}
