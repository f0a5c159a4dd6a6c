/*
 * Publishes ARGruppo2 records at the Query/ARGruppo2 route by overriding GetData to project the
 * ARGruppo2 set of the data context passed in.
 */
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;
using System.Linq;
using System.Web.Http;

namespace Tornenix.ERP.QDM.Controllers
{
    [RoutePrefix(@"Query/ARGruppo2")]
    public class QueryARGruppo2Controller : QueryControllerBase<ARGruppo2, Tornenix.ERP.DBM.DC>
    {
        protected override IQueryable<ARGruppo2> GetData(Tornenix.ERP.DBM.DC dc){
			// Each row becomes a new ARGruppo2 carrying only these five fields.
			return from e in dc.ARGruppo2 select new ARGruppo2{ Cd_ARGruppo1 = e.Cd_ARGruppo1, Cd_ARGruppo2 = e.Cd_ARGruppo2, Descrizione = e.Descrizione, Sconto = e.Sconto, Provvigione = e.Provvigione}
;
		}
	}
}
