/*
 * Lists the CFStato entries whose TipoCF is exactly "F", projected into CFForStato under the
 * Query/CFForStato route.
 */
using Tornenix.ERP.DBM;
using Tornenix.ERP.QDM;
using Tornenix.Web.WebApi;
using System.Linq;
using System.Web.Http;

namespace Tornenix.ERP.DORRANOR.Controllers
{
    [RoutePrefix("Query/CFForStato")]
    public class QueryCFForStatoController : QueryControllerBase<CFForStato, DC>
    {
        protected override IQueryable<CFForStato> GetData(DC dc)
        {
            // Unlike the CFFor query, states with TipoCF "S" are not included, and TipoCF is still
            // copied, so each result carries "F".
            return dc.CFStato.Where(el => el.TipoCF.Equals("F")).Select(e => new CFForStato()
            {
                Cd_CFStato = e.Cd_CFStato,
                Descrizione = e.Descrizione,
                Contabilita = e.Contabilita,
                Documenti = e.Documenti,
                TipoCF = e.TipoCF
            });
        }
    }
}
