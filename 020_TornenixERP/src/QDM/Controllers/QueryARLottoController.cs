/*
 * Publishes ARLotto records at the Query/ARLotto route by projecting each row of the ARLotto set
 * of the data context.
 */
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;
using System.Linq;
using System.Web.Http;

namespace Tornenix.ERP.QDM.Controllers
{
    [RoutePrefix(@"Query/ARLotto")]
    public class QueryARLottoController : QueryControllerBase<ARLotto, Tornenix.ERP.DBM.DC>
    {
        protected override IQueryable<ARLotto> GetData(Tornenix.ERP.DBM.DC dc){
			// Four fields are copied: Cd_AR and Cd_ARLotto, with Descrizione and DataScadenza.
			return from e in dc.ARLotto select new ARLotto{ Cd_AR = e.Cd_AR, Cd_ARLotto = e.Cd_ARLotto, Descrizione = e.Descrizione, DataScadenza = e.DataScadenza}
;
		}
	}
}
