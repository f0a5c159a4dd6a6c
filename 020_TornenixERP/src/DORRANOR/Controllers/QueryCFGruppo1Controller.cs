/*
 * Returns every CFGruppo1 row, unfiltered, mapped to the query model under the Query/CFGruppo1
 * route.
 */
using Tornenix.ERP.DBM;
using CFGruppo1 = Tornenix.ERP.QDM.CFGruppo1;
using Tornenix.Web.WebApi;
using System.Linq;
using System.Web.Http;

namespace Tornenix.ERP.DORRANOR.Controllers
{
    [RoutePrefix("Query/CFGruppo1")]
    public class QueryCFGruppo1Controller : QueryControllerBase<CFGruppo1, DC>
    {
        protected override IQueryable<CFGruppo1> GetData(DC dc)
        {
            return dc.CFGruppo1.Select(e => new CFGruppo1()
            {
                Cd_CFGruppo1 = e.Cd_CFGruppo1,
                Descrizione = e.Descrizione,
                Sconto = e.Sconto,
                Provvigione = e.Provvigione
            });
        }
    }
}
