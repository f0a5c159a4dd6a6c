/*
 * Publishes ARGruppo3 records at the Query/ARGruppo3 route; GetData builds a deferred query over
 * the ARGruppo3 set of the data context.
 */
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;
using System.Linq;
using System.Web.Http;

namespace Tornenix.ERP.QDM.Controllers
{
    [RoutePrefix(@"Query/ARGruppo3")]
    public class QueryARGruppo3Controller : QueryControllerBase<ARGruppo3, Tornenix.ERP.DBM.DC>
    {
        protected override IQueryable<ARGruppo3> GetData(Tornenix.ERP.DBM.DC dc){
			// Cd_ARGruppo1 and Cd_ARGruppo2 are copied along with Cd_ARGruppo3, plus Descrizione,
			// Sconto and Provvigione.
			return from e in dc.ARGruppo3 select new ARGruppo3{ Cd_ARGruppo1 = e.Cd_ARGruppo1, Cd_ARGruppo2 = e.Cd_ARGruppo2, Cd_ARGruppo3 = e.Cd_ARGruppo3, Descrizione = e.Descrizione, Sconto = e.Sconto, Provvigione = e.Provvigione}
;
		}
	}
}
